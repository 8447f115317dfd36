namespace JalnoRex.UI.WizardBase
{
    partial class Wizard
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.userControlHeader1 = new JalnoRex.UI.UserControlHeader();
            this.panelSeite = new System.Windows.Forms.Panel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonZurueck = new System.Windows.Forms.Button();
            this.buttonWeiter = new System.Windows.Forms.Button();
            this.buttonFertig = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlHeader1
            // 
            this.userControlHeader1.DescriptionVisible = true;
            this.userControlHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlHeader1.Location = new System.Drawing.Point(0, 0);
            this.userControlHeader1.Name = "userControlHeader1";
            this.userControlHeader1.Size = new System.Drawing.Size(424, 70);
            this.userControlHeader1.TabIndex = 0;
            // 
            // panelSeite
            // 
            this.panelSeite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSeite.Location = new System.Drawing.Point(0, 70);
            this.panelSeite.Name = "panelSeite";
            this.panelSeite.Size = new System.Drawing.Size(424, 280);
            this.panelSeite.TabIndex = 1;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonZurueck);
            this.panelButtons.Controls.Add(this.buttonWeiter);
            this.panelButtons.Controls.Add(this.buttonFertig);
            this.panelButtons.Controls.Add(this.buttonAbbrechen);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 350);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(424, 40);
            this.panelButtons.TabIndex = 2;
            // 
            // buttonZurueck
            // 
            this.buttonZurueck.Location = new System.Drawing.Point(84, 8);
            this.buttonZurueck.Name = "buttonZurueck";
            this.buttonZurueck.Size = new System.Drawing.Size(75, 23);
            this.buttonZurueck.TabIndex = 0;
            this.buttonZurueck.Text = "< Zurück";
            this.buttonZurueck.Click += new System.EventHandler(this.buttonZurueck_Click);
            // 
            // buttonWeiter
            // 
            this.buttonWeiter.Location = new System.Drawing.Point(165, 8);
            this.buttonWeiter.Name = "buttonWeiter";
            this.buttonWeiter.Size = new System.Drawing.Size(75, 23);
            this.buttonWeiter.TabIndex = 1;
            this.buttonWeiter.Text = "Weiter >";
            this.buttonWeiter.Click += new System.EventHandler(this.buttonWeiter_Click);
            // 
            // buttonFertig
            // 
            this.buttonFertig.Location = new System.Drawing.Point(246, 8);
            this.buttonFertig.Name = "buttonFertig";
            this.buttonFertig.Size = new System.Drawing.Size(85, 23);
            this.buttonFertig.TabIndex = 2;
            this.buttonFertig.Text = "Fertig stellen";
            this.buttonFertig.Click += new System.EventHandler(this.buttonFertig_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(337, 8);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 3;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // Wizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(424, 390);
            this.Controls.Add(this.panelSeite);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.userControlHeader1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = JalnoRex.Properties.Resources.TrayIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Wizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Wizard_Load);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private UserControlHeader userControlHeader1;
        private System.Windows.Forms.Panel panelSeite;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonZurueck;
        private System.Windows.Forms.Button buttonWeiter;
        private System.Windows.Forms.Button buttonFertig;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
