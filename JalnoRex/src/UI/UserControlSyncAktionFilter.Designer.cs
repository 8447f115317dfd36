namespace JalnoRex.UI
{
	partial class UserControlSyncAktionFilter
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
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBoxLinks = new System.Windows.Forms.CheckBox();
			this.checkBoxKeine = new System.Windows.Forms.CheckBox();
			this.checkBoxBenutzer = new System.Windows.Forms.CheckBox();
			this.checkBoxRechts = new System.Windows.Forms.CheckBox();
			this.checkBoxNeu = new System.Windows.Forms.CheckBox();
			this.checkBoxKonfliktLinks = new System.Windows.Forms.CheckBox();
			this.checkBoxLoeschen = new System.Windows.Forms.CheckBox();
			this.checkBoxKonfliktRechts = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.checkBoxLinks);
			this.panel1.Controls.Add(this.checkBoxKeine);
			this.panel1.Controls.Add(this.checkBoxBenutzer);
			this.panel1.Controls.Add(this.checkBoxRechts);
			this.panel1.Controls.Add(this.checkBoxNeu);
			this.panel1.Controls.Add(this.checkBoxKonfliktLinks);
			this.panel1.Controls.Add(this.checkBoxLoeschen);
			this.panel1.Controls.Add(this.checkBoxKonfliktRechts);
			this.panel1.Location = new System.Drawing.Point(17, 28);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(289, 29);
			this.panel1.TabIndex = 1;
			// 
			// checkBoxLinks
			// 
			this.checkBoxLinks.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxLinks.Checked = true;
			this.checkBoxLinks.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxLinks.Image = global::JalnoRex.Properties.Resources.arrow_left;
			this.checkBoxLinks.Location = new System.Drawing.Point(3, 3);
			this.checkBoxLinks.Name = "checkBoxLinks";
			this.checkBoxLinks.Size = new System.Drawing.Size(30, 23);
			this.checkBoxLinks.TabIndex = 0;
			this.toolTip1.SetToolTip(this.checkBoxLinks, global::JalnoRex.Properties.Resources.TooltipSynchronLinks);
			this.checkBoxLinks.UseVisualStyleBackColor = true;
			this.checkBoxLinks.CheckedChanged += new System.EventHandler(this.checkBoxLinks_CheckedChanged);
			// 
			// checkBoxKeine
			// 
			this.checkBoxKeine.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxKeine.Checked = true;
			this.checkBoxKeine.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxKeine.Image = global::JalnoRex.Properties.Resources.keine_aktion;
			this.checkBoxKeine.Location = new System.Drawing.Point(255, 3);
			this.checkBoxKeine.Name = "checkBoxKeine";
			this.checkBoxKeine.Size = new System.Drawing.Size(30, 23);
			this.checkBoxKeine.TabIndex = 7;
			this.toolTip1.SetToolTip(this.checkBoxKeine, global::JalnoRex.Properties.Resources.TooltipKeineAktion);
			this.checkBoxKeine.UseVisualStyleBackColor = true;
			this.checkBoxKeine.CheckedChanged += new System.EventHandler(this.checkBoxKeine_CheckedChanged);
			// 
			// checkBoxBenutzer
			// 
			this.checkBoxBenutzer.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxBenutzer.Checked = true;
			this.checkBoxBenutzer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxBenutzer.Image = global::JalnoRex.Properties.Resources.bearbeiten;
			this.checkBoxBenutzer.Location = new System.Drawing.Point(219, 3);
			this.checkBoxBenutzer.Name = "checkBoxBenutzer";
			this.checkBoxBenutzer.Size = new System.Drawing.Size(30, 23);
			this.checkBoxBenutzer.TabIndex = 6;
			this.toolTip1.SetToolTip(this.checkBoxBenutzer, global::JalnoRex.Properties.Resources.TooltipBenutzerdefiniert);
			this.checkBoxBenutzer.UseVisualStyleBackColor = true;
			this.checkBoxBenutzer.CheckedChanged += new System.EventHandler(this.checkBoxBenutzer_CheckedChanged);
			// 
			// checkBoxRechts
			// 
			this.checkBoxRechts.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxRechts.Checked = true;
			this.checkBoxRechts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRechts.Image = global::JalnoRex.Properties.Resources.arrow_right;
			this.checkBoxRechts.Location = new System.Drawing.Point(39, 3);
			this.checkBoxRechts.Name = "checkBoxRechts";
			this.checkBoxRechts.Size = new System.Drawing.Size(30, 23);
			this.checkBoxRechts.TabIndex = 1;
			this.toolTip1.SetToolTip(this.checkBoxRechts, global::JalnoRex.Properties.Resources.TooltipSynchronRechts);
			this.checkBoxRechts.UseVisualStyleBackColor = true;
			this.checkBoxRechts.CheckedChanged += new System.EventHandler(this.checkBoxRechts_CheckedChanged);
			// 
			// checkBoxNeu
			// 
			this.checkBoxNeu.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxNeu.Checked = true;
			this.checkBoxNeu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxNeu.Image = global::JalnoRex.Properties.Resources.new_item;
			this.checkBoxNeu.Location = new System.Drawing.Point(183, 3);
			this.checkBoxNeu.Name = "checkBoxNeu";
			this.checkBoxNeu.Size = new System.Drawing.Size(30, 23);
			this.checkBoxNeu.TabIndex = 5;
			this.toolTip1.SetToolTip(this.checkBoxNeu, global::JalnoRex.Properties.Resources.TooltipNeu);
			this.checkBoxNeu.UseVisualStyleBackColor = true;
			this.checkBoxNeu.CheckedChanged += new System.EventHandler(this.checkBoxNeu_CheckedChanged);
			// 
			// checkBoxKonfliktLinks
			// 
			this.checkBoxKonfliktLinks.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxKonfliktLinks.Checked = true;
			this.checkBoxKonfliktLinks.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxKonfliktLinks.Image = global::JalnoRex.Properties.Resources.conflict_arrow_left;
			this.checkBoxKonfliktLinks.Location = new System.Drawing.Point(75, 3);
			this.checkBoxKonfliktLinks.Name = "checkBoxKonfliktLinks";
			this.checkBoxKonfliktLinks.Size = new System.Drawing.Size(30, 23);
			this.checkBoxKonfliktLinks.TabIndex = 2;
			this.toolTip1.SetToolTip(this.checkBoxKonfliktLinks, global::JalnoRex.Properties.Resources.TooltipAsynchronLinks);
			this.checkBoxKonfliktLinks.UseVisualStyleBackColor = true;
			this.checkBoxKonfliktLinks.CheckedChanged += new System.EventHandler(this.checkBoxKonfliktLinks_CheckedChanged);
			// 
			// checkBoxLoeschen
			// 
			this.checkBoxLoeschen.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxLoeschen.Checked = true;
			this.checkBoxLoeschen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxLoeschen.Image = global::JalnoRex.Properties.Resources.delete;
			this.checkBoxLoeschen.Location = new System.Drawing.Point(147, 3);
			this.checkBoxLoeschen.Name = "checkBoxLoeschen";
			this.checkBoxLoeschen.Size = new System.Drawing.Size(30, 23);
			this.checkBoxLoeschen.TabIndex = 4;
			this.toolTip1.SetToolTip(this.checkBoxLoeschen, global::JalnoRex.Properties.Resources.TooltipLoeschen);
			this.checkBoxLoeschen.UseVisualStyleBackColor = true;
			this.checkBoxLoeschen.CheckedChanged += new System.EventHandler(this.checkBoxLoeschen_CheckedChanged);
			// 
			// checkBoxKonfliktRechts
			// 
			this.checkBoxKonfliktRechts.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxKonfliktRechts.Checked = true;
			this.checkBoxKonfliktRechts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxKonfliktRechts.Image = global::JalnoRex.Properties.Resources.conflict_arrow_right;
			this.checkBoxKonfliktRechts.Location = new System.Drawing.Point(111, 3);
			this.checkBoxKonfliktRechts.Name = "checkBoxKonfliktRechts";
			this.checkBoxKonfliktRechts.Size = new System.Drawing.Size(30, 23);
			this.checkBoxKonfliktRechts.TabIndex = 3;
			this.toolTip1.SetToolTip(this.checkBoxKonfliktRechts, global::JalnoRex.Properties.Resources.TooltipAsynchronRechts);
			this.checkBoxKonfliktRechts.UseVisualStyleBackColor = true;
			this.checkBoxKonfliktRechts.CheckedChanged += new System.EventHandler(this.checkBoxKonfliktRechts_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(14, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(116, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Aktionen / Filter";
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 20000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 100;
			// 
			// UserControlSyncAktionFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(179, 197, 232);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel1);
			this.Name = "UserControlSyncAktionFilter";
			this.Size = new System.Drawing.Size(322, 58);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.CheckBox checkBoxLinks;
		private System.Windows.Forms.CheckBox checkBoxRechts;
		private System.Windows.Forms.CheckBox checkBoxKonfliktLinks;
		private System.Windows.Forms.CheckBox checkBoxKonfliktRechts;
		private System.Windows.Forms.CheckBox checkBoxLoeschen;
		private System.Windows.Forms.CheckBox checkBoxNeu;
		private System.Windows.Forms.CheckBox checkBoxBenutzer;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxKeine;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
