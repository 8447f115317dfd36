namespace JalnoRex.UI
{
    partial class FormTerminZuordnen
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
            this.labelOutlook = new System.Windows.Forms.Label();
            this.labelQuavilio = new System.Windows.Forms.Label();
            this.flowLayoutPanelZuordnung = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // userControlHeader1
            // 
            this.userControlHeader1.DescriptionText = "Diese Quavilio Termine sind Outlook Terminen ähnlich. Bitte prüfen Sie die Zuordnung.";
            this.userControlHeader1.DescriptionVisible = true;
            this.userControlHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlHeader1.Headline = "Termine zuordnen";
            this.userControlHeader1.Name = "userControlHeader1";
            this.userControlHeader1.Size = new System.Drawing.Size(664, 70);
            this.userControlHeader1.TabIndex = 0;
            // 
            // labelOutlook
            // 
            this.labelOutlook.AutoSize = true;
            this.labelOutlook.Location = new System.Drawing.Point(12, 76);
            this.labelOutlook.Name = "labelOutlook";
            this.labelOutlook.TabIndex = 1;
            this.labelOutlook.Text = "Outlook";
            // 
            // labelQuavilio
            // 
            this.labelQuavilio.AutoSize = true;
            this.labelQuavilio.Location = new System.Drawing.Point(357, 76);
            this.labelQuavilio.Name = "labelQuavilio";
            this.labelQuavilio.TabIndex = 2;
            this.labelQuavilio.Text = "Quavilio";
            // 
            // flowLayoutPanelZuordnung
            // 
            this.flowLayoutPanelZuordnung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelZuordnung.AutoScroll = true;
            this.flowLayoutPanelZuordnung.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelZuordnung.Location = new System.Drawing.Point(12, 94);
            this.flowLayoutPanelZuordnung.Name = "flowLayoutPanelZuordnung";
            this.flowLayoutPanelZuordnung.Size = new System.Drawing.Size(640, 300);
            this.flowLayoutPanelZuordnung.TabIndex = 3;
            this.flowLayoutPanelZuordnung.WrapContents = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(496, 404);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "Weiter";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(577, 404);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 5;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // FormTerminZuordnen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(664, 439);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.flowLayoutPanelZuordnung);
            this.Controls.Add(this.labelQuavilio);
            this.Controls.Add(this.labelOutlook);
            this.Controls.Add(this.userControlHeader1);
            this.Icon = JalnoRex.Properties.Resources.TrayIcon;
            this.MinimizeBox = false;
            this.Name = "FormTerminZuordnen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Termine zuordnen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private UserControlHeader userControlHeader1;
        private System.Windows.Forms.Label labelOutlook;
        private System.Windows.Forms.Label labelQuavilio;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelZuordnung;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
