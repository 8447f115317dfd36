namespace JalnoRex.UI
{
	partial class UserControlKontaktZuordnen
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.buttonRechts = new System.Windows.Forms.Button();
			this.buttonVergleich = new System.Windows.Forms.Button();
			this.userControlKontakt2 = new JalnoRex.UI.UserControlKontakt();
			this.userControlKontakt1 = new JalnoRex.UI.UserControlKontakt();
			this.buttonLinks = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonRechts
			// 
			this.buttonRechts.Image = global::JalnoRex.Properties.Resources.bearbeiten;
			this.buttonRechts.Location = new System.Drawing.Point(586, 3);
			this.buttonRechts.Name = "buttonRechts";
			this.buttonRechts.Size = new System.Drawing.Size(23, 23);
			this.buttonRechts.TabIndex = 3;
			this.buttonRechts.UseVisualStyleBackColor = true;
			this.buttonRechts.Click += new System.EventHandler(this.buttonRechts_Click);
			// 
			// buttonVergleich
			// 
			this.buttonVergleich.Location = new System.Drawing.Point(14, 4);
			this.buttonVergleich.Name = "buttonVergleich";
			this.buttonVergleich.Size = new System.Drawing.Size(23, 23);
			this.buttonVergleich.TabIndex = 2;
			this.buttonVergleich.Text = "=";
			this.buttonVergleich.UseVisualStyleBackColor = true;
			this.buttonVergleich.Click += new System.EventHandler(this.buttonVergleich_Click);
			// 
			// userControlKontakt2
			// 
			this.userControlKontakt2.QuavilioKontakt = null;
			this.userControlKontakt2.BackColor = System.Drawing.SystemColors.Control;
			this.userControlKontakt2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.userControlKontakt2.KontaktOutlook = null;
			this.userControlKontakt2.Location = new System.Drawing.Point(333, 0);
			this.userControlKontakt2.Margin = new System.Windows.Forms.Padding(0);
			this.userControlKontakt2.MinimumSize = new System.Drawing.Size(250, 30);
			this.userControlKontakt2.Name = "userControlKontakt2";
			this.userControlKontakt2.Selected = false;
			this.userControlKontakt2.Size = new System.Drawing.Size(280, 30);
			this.userControlKontakt2.TabIndex = 0;
			// 
			// userControlKontakt1
			// 
			this.userControlKontakt1.QuavilioKontakt = null;
			this.userControlKontakt1.BackColor = System.Drawing.SystemColors.Control;
			this.userControlKontakt1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.userControlKontakt1.KontaktOutlook = null;
			this.userControlKontakt1.Location = new System.Drawing.Point(0, 0);
			this.userControlKontakt1.Margin = new System.Windows.Forms.Padding(0);
			this.userControlKontakt1.MinimumSize = new System.Drawing.Size(250, 30);
			this.userControlKontakt1.Name = "userControlKontakt1";
			this.userControlKontakt1.Selected = false;
			this.userControlKontakt1.Size = new System.Drawing.Size(280, 30);
			this.userControlKontakt1.TabIndex = 0;
			// 
			// buttonLinks
			// 
			this.buttonLinks.Image = global::JalnoRex.Properties.Resources.bearbeiten;
			this.buttonLinks.Location = new System.Drawing.Point(253, 3);
			this.buttonLinks.Name = "buttonLinks";
			this.buttonLinks.Size = new System.Drawing.Size(23, 23);
			this.buttonLinks.TabIndex = 1;
			this.buttonLinks.UseVisualStyleBackColor = true;
			this.buttonLinks.Click += new System.EventHandler(this.buttonLinks_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.panel1.Controls.Add(this.buttonVergleich);
			this.panel1.Location = new System.Drawing.Point(281, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(51, 30);
			this.panel1.TabIndex = 4;
			// 
			// UserControlKontaktZuordnen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.buttonRechts);
			this.Controls.Add(this.buttonLinks);
			this.Controls.Add(this.userControlKontakt2);
			this.Controls.Add(this.userControlKontakt1);
			this.MinimumSize = new System.Drawing.Size(613, 30);
			this.Name = "UserControlKontaktZuordnen";
			this.Size = new System.Drawing.Size(613, 30);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private UserControlKontakt userControlKontakt1;
		private UserControlKontakt userControlKontakt2;
		private System.Windows.Forms.Button buttonLinks;
		private System.Windows.Forms.Button buttonRechts;
		private System.Windows.Forms.Button buttonVergleich;
		private System.Windows.Forms.Panel panel1;
	}
}
