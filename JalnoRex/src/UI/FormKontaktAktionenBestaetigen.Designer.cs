namespace JalnoRex.UI
{
    partial class FormKontaktAktionenBestaetigen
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
            this.userControlHeader1 = new JalnoRex.UI.UserControlHeader();
            this.userControlSyncAktionFilter1 = new JalnoRex.UI.UserControlSyncAktionFilter();
            this.flowLayoutPanelAktionen = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // userControlHeader1
            // 
            this.userControlHeader1.DescriptionVisible = true;
            this.userControlHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlHeader1.Headline = "Kontaktaktionen bestätigen";
            this.userControlHeader1.Name = "userControlHeader1";
            this.userControlHeader1.Size = new System.Drawing.Size(614, 60);
            this.userControlHeader1.TabIndex = 0;
            // 
            // userControlSyncAktionFilter1
            // 
            this.userControlSyncAktionFilter1.Location = new System.Drawing.Point(12, 66);
            this.userControlSyncAktionFilter1.Name = "userControlSyncAktionFilter1";
            this.userControlSyncAktionFilter1.TabIndex = 1;
            this.userControlSyncAktionFilter1.FilterChanged += new System.EventHandler(this.Filtern);
            // 
            // flowLayoutPanelAktionen
            // 
            this.flowLayoutPanelAktionen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelAktionen.AutoScroll = true;
            this.flowLayoutPanelAktionen.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelAktionen.Location = new System.Drawing.Point(12, 130);
            this.flowLayoutPanelAktionen.Name = "flowLayoutPanelAktionen";
            this.flowLayoutPanelAktionen.Size = new System.Drawing.Size(590, 300);
            this.flowLayoutPanelAktionen.TabIndex = 2;
            this.flowLayoutPanelAktionen.WrapContents = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(422, 440);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(99, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "Synchronisieren";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(527, 440);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 4;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // FormKontaktAktionenBestaetigen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(614, 475);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.flowLayoutPanelAktionen);
            this.Controls.Add(this.userControlSyncAktionFilter1);
            this.Controls.Add(this.userControlHeader1);
            this.Icon = JalnoRex.Properties.Resources.TrayIcon;
            this.MinimizeBox = false;
            this.Name = "FormKontaktAktionenBestaetigen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontakte synchronisieren";
            this.ResumeLayout(false);
        }

        #endregion

        private UserControlHeader userControlHeader1;
        private UserControlSyncAktionFilter userControlSyncAktionFilter1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelAktionen;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
