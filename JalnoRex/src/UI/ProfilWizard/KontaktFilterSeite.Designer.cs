namespace JalnoRex.UI.ProfilWizard
{
    partial class KontaktFilterSeite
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxKunde = new System.Windows.Forms.CheckBox();
            this.checkBoxLieferant = new System.Windows.Forms.CheckBox();
            this.checkBoxMitarbeiter = new System.Windows.Forms.CheckBox();
            this.checkBoxInteressent = new System.Windows.Forms.CheckBox();
            this.checkBoxPrivat = new System.Windows.Forms.CheckBox();
            this.userControlHelp1 = new JalnoRex.UI.UserControlHelp();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welche Adresskategorien sollen abgeglichen werden?";
            // 
            // checkBoxKunde
            // 
            this.checkBoxKunde.AutoSize = true;
            this.checkBoxKunde.Location = new System.Drawing.Point(35, 48);
            this.checkBoxKunde.Name = "checkBoxKunde";
            this.checkBoxKunde.TabIndex = 1;
            this.checkBoxKunde.Text = "Kunden";
            this.checkBoxKunde.UseVisualStyleBackColor = true;
            // 
            // checkBoxLieferant
            // 
            this.checkBoxLieferant.AutoSize = true;
            this.checkBoxLieferant.Location = new System.Drawing.Point(35, 71);
            this.checkBoxLieferant.Name = "checkBoxLieferant";
            this.checkBoxLieferant.TabIndex = 2;
            this.checkBoxLieferant.Text = "Lieferanten";
            this.checkBoxLieferant.UseVisualStyleBackColor = true;
            // 
            // checkBoxMitarbeiter
            // 
            this.checkBoxMitarbeiter.AutoSize = true;
            this.checkBoxMitarbeiter.Location = new System.Drawing.Point(35, 94);
            this.checkBoxMitarbeiter.Name = "checkBoxMitarbeiter";
            this.checkBoxMitarbeiter.TabIndex = 3;
            this.checkBoxMitarbeiter.Text = "Mitarbeiter";
            this.checkBoxMitarbeiter.UseVisualStyleBackColor = true;
            // 
            // checkBoxInteressent
            // 
            this.checkBoxInteressent.AutoSize = true;
            this.checkBoxInteressent.Location = new System.Drawing.Point(35, 117);
            this.checkBoxInteressent.Name = "checkBoxInteressent";
            this.checkBoxInteressent.TabIndex = 4;
            this.checkBoxInteressent.Text = "Interessenten";
            this.checkBoxInteressent.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrivat
            // 
            this.checkBoxPrivat.AutoSize = true;
            this.checkBoxPrivat.Location = new System.Drawing.Point(15, 150);
            this.checkBoxPrivat.Name = "checkBoxPrivat";
            this.checkBoxPrivat.TabIndex = 5;
            this.checkBoxPrivat.Text = "Private Outlook Kontakte einbeziehen";
            this.checkBoxPrivat.UseVisualStyleBackColor = true;
            // 
            // userControlHelp1
            // 
            this.userControlHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlHelp1.HelpTopic = "/JalnoRex/profil_konfigurieren_4.htm";
            this.userControlHelp1.Location = new System.Drawing.Point(350, 15);
            this.userControlHelp1.Name = "userControlHelp1";
            this.userControlHelp1.Size = new System.Drawing.Size(20, 20);
            this.userControlHelp1.TabIndex = 6;
            // 
            // KontaktFilterSeite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.userControlHelp1);
            this.Controls.Add(this.checkBoxPrivat);
            this.Controls.Add(this.checkBoxInteressent);
            this.Controls.Add(this.checkBoxMitarbeiter);
            this.Controls.Add(this.checkBoxLieferant);
            this.Controls.Add(this.checkBoxKunde);
            this.Controls.Add(this.label1);
            this.Name = "KontaktFilterSeite";
            this.Size = new System.Drawing.Size(385, 180);
            this.Titel = "Profil konfigurieren";
            this.Untertitel = "Kontaktfilter";
            this.WizardNext += new System.EventHandler<JalnoRex.UI.WizardBase.WizardPageEventArgs>(this.KontaktFilterSeite_WizardNext);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.KontaktFilterSeite_SetActive);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxKunde;
        private System.Windows.Forms.CheckBox checkBoxLieferant;
        private System.Windows.Forms.CheckBox checkBoxMitarbeiter;
        private System.Windows.Forms.CheckBox checkBoxInteressent;
        private System.Windows.Forms.CheckBox checkBoxPrivat;
        private UserControlHelp userControlHelp1;
    }
}
