namespace JalnoRex.UI
{
    partial class FormTerminAuswahl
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
            this.labelBeschreibung = new System.Windows.Forms.Label();
            this.labelQuavilio = new System.Windows.Forms.Label();
            this.labelOutlook = new System.Windows.Forms.Label();
            this.userControlTerminQuavilio = new JalnoRex.UI.UserControlTermin();
            this.flowLayoutPanelOutlook = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelBeschreibung
            // 
            this.labelBeschreibung.AutoSize = true;
            this.labelBeschreibung.Location = new System.Drawing.Point(12, 12);
            this.labelBeschreibung.Name = "labelBeschreibung";
            this.labelBeschreibung.TabIndex = 0;
            // 
            // labelQuavilio
            // 
            this.labelQuavilio.AutoSize = true;
            this.labelQuavilio.Location = new System.Drawing.Point(12, 40);
            this.labelQuavilio.Name = "labelQuavilio";
            this.labelQuavilio.TabIndex = 1;
            this.labelQuavilio.Text = "Quavilio:";
            // 
            // labelOutlook
            // 
            this.labelOutlook.AutoSize = true;
            this.labelOutlook.Location = new System.Drawing.Point(290, 40);
            this.labelOutlook.Name = "labelOutlook";
            this.labelOutlook.TabIndex = 2;
            this.labelOutlook.Text = "Outlook (bitte einen auswählen):";
            // 
            // userControlTerminQuavilio
            // 
            this.userControlTerminQuavilio.Location = new System.Drawing.Point(12, 58);
            this.userControlTerminQuavilio.Name = "userControlTerminQuavilio";
            this.userControlTerminQuavilio.TabIndex = 3;
            // 
            // flowLayoutPanelOutlook
            // 
            this.flowLayoutPanelOutlook.AutoScroll = true;
            this.flowLayoutPanelOutlook.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelOutlook.Location = new System.Drawing.Point(290, 58);
            this.flowLayoutPanelOutlook.Name = "flowLayoutPanelOutlook";
            this.flowLayoutPanelOutlook.Size = new System.Drawing.Size(280, 220);
            this.flowLayoutPanelOutlook.TabIndex = 4;
            this.flowLayoutPanelOutlook.WrapContents = false;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(414, 290);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(495, 290);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 6;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // FormTerminAuswahl
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(584, 325);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.flowLayoutPanelOutlook);
            this.Controls.Add(this.userControlTerminQuavilio);
            this.Controls.Add(this.labelOutlook);
            this.Controls.Add(this.labelQuavilio);
            this.Controls.Add(this.labelBeschreibung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = JalnoRex.Properties.Resources.TrayIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTerminAuswahl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelBeschreibung;
        private System.Windows.Forms.Label labelQuavilio;
        private System.Windows.Forms.Label labelOutlook;
        private UserControlTermin userControlTerminQuavilio;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOutlook;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
