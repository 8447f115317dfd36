namespace JalnoRex.UI
{
    partial class OutlookProcessHandler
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
            this.label1 = new System.Windows.Forms.Label();
            this.labelProzess = new System.Windows.Forms.Label();
            this.buttonWiederholen = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Outlook läuft bereits. Bitte beenden Sie Outlook\r\nund wählen Sie dann \"Wiederholen\".";
            // 
            // labelProzess
            // 
            this.labelProzess.AutoSize = true;
            this.labelProzess.Location = new System.Drawing.Point(12, 50);
            this.labelProzess.Name = "labelProzess";
            this.labelProzess.TabIndex = 1;
            // 
            // buttonWiederholen
            // 
            this.buttonWiederholen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonWiederholen.Location = new System.Drawing.Point(116, 80);
            this.buttonWiederholen.Name = "buttonWiederholen";
            this.buttonWiederholen.Size = new System.Drawing.Size(80, 23);
            this.buttonWiederholen.TabIndex = 2;
            this.buttonWiederholen.Text = "Wiederholen";
            this.buttonWiederholen.UseVisualStyleBackColor = true;
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(202, 80);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(80, 23);
            this.buttonAbbrechen.TabIndex = 3;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // OutlookProcessHandler
            // 
            this.AcceptButton = this.buttonWiederholen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(294, 115);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.buttonWiederholen);
            this.Controls.Add(this.labelProzess);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = JalnoRex.Properties.Resources.TrayIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutlookProcessHandler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Outlook läuft";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelProzess;
        private System.Windows.Forms.Button buttonWiederholen;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
