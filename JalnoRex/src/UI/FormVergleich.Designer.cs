namespace JalnoRex.UI
{
    partial class FormVergleich
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.listViewVergleich1 = new JalnoRex.UI.ListViewVergleich();
            this.buttonSchliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewVergleich1
            // 
            this.listViewVergleich1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewVergleich1.Location = new System.Drawing.Point(12, 12);
            this.listViewVergleich1.Name = "listViewVergleich1";
            this.listViewVergleich1.Size = new System.Drawing.Size(470, 290);
            this.listViewVergleich1.TabIndex = 0;
            // 
            // buttonSchliessen
            // 
            this.buttonSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonSchliessen.Location = new System.Drawing.Point(407, 312);
            this.buttonSchliessen.Name = "buttonSchliessen";
            this.buttonSchliessen.Size = new System.Drawing.Size(75, 23);
            this.buttonSchliessen.TabIndex = 1;
            this.buttonSchliessen.Text = "Schließen";
            this.buttonSchliessen.UseVisualStyleBackColor = true;
            // 
            // FormVergleich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonSchliessen;
            this.ClientSize = new System.Drawing.Size(494, 347);
            this.Controls.Add(this.buttonSchliessen);
            this.Controls.Add(this.listViewVergleich1);
            this.Icon = JalnoRex.Properties.Resources.TrayIcon;
            this.MinimizeBox = false;
            this.Name = "FormVergleich";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vergleich";
            this.ResumeLayout(false);
        }

        #endregion

        private ListViewVergleich listViewVergleich1;
        private System.Windows.Forms.Button buttonSchliessen;
    }
}
