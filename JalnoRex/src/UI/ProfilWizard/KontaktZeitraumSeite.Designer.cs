namespace JalnoRex.UI.ProfilWizard
{
    partial class KontaktZeitraumSeite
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
            this.checkBoxAlle = new System.Windows.Forms.CheckBox();
            this.groupBoxZeitraum = new System.Windows.Forms.GroupBox();
            this.labelVeraendertSeit = new System.Windows.Forms.Label();
            this.dateTimePickerVeraendertSeit = new System.Windows.Forms.DateTimePicker();
            this.labelVeraendertBis = new System.Windows.Forms.Label();
            this.dateTimePickerVeraendertBis = new System.Windows.Forms.DateTimePicker();
            this.userControlHelp1 = new JalnoRex.UI.UserControlHelp();
            this.groupBoxZeitraum.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(235, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welche Kontakte sollen synchronisiert werden?";
            // 
            // checkBoxAlle
            // 
            this.checkBoxAlle.AutoSize = true;
            this.checkBoxAlle.Location = new System.Drawing.Point(35, 48);
            this.checkBoxAlle.Name = "checkBoxAlle";
            this.checkBoxAlle.Size = new System.Drawing.Size(160, 17);
            this.checkBoxAlle.TabIndex = 1;
            this.checkBoxAlle.Text = "Alle Kontakte synchronisieren";
            this.checkBoxAlle.UseVisualStyleBackColor = true;
            this.checkBoxAlle.CheckedChanged += new System.EventHandler(this.checkBoxAlle_CheckedChanged);
            // 
            // groupBoxZeitraum
            // 
            this.groupBoxZeitraum.Controls.Add(this.labelVeraendertSeit);
            this.groupBoxZeitraum.Controls.Add(this.dateTimePickerVeraendertSeit);
            this.groupBoxZeitraum.Controls.Add(this.labelVeraendertBis);
            this.groupBoxZeitraum.Controls.Add(this.dateTimePickerVeraendertBis);
            this.groupBoxZeitraum.Location = new System.Drawing.Point(35, 74);
            this.groupBoxZeitraum.Name = "groupBoxZeitraum";
            this.groupBoxZeitraum.Size = new System.Drawing.Size(300, 80);
            this.groupBoxZeitraum.TabIndex = 2;
            this.groupBoxZeitraum.TabStop = false;
            this.groupBoxZeitraum.Text = "Zeitraum";
            // 
            // labelVeraendertSeit
            // 
            this.labelVeraendertSeit.AutoSize = true;
            this.labelVeraendertSeit.Location = new System.Drawing.Point(10, 25);
            this.labelVeraendertSeit.Name = "labelVeraendertSeit";
            this.labelVeraendertSeit.Text = "verändert seit";
            // 
            // dateTimePickerVeraendertSeit
            // 
            this.dateTimePickerVeraendertSeit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerVeraendertSeit.Location = new System.Drawing.Point(150, 21);
            this.dateTimePickerVeraendertSeit.Name = "dateTimePickerVeraendertSeit";
            this.dateTimePickerVeraendertSeit.ShowCheckBox = true;
            this.dateTimePickerVeraendertSeit.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerVeraendertSeit.TabIndex = 0;
            // 
            // labelVeraendertBis
            // 
            this.labelVeraendertBis.AutoSize = true;
            this.labelVeraendertBis.Location = new System.Drawing.Point(10, 51);
            this.labelVeraendertBis.Name = "labelVeraendertBis";
            this.labelVeraendertBis.Text = "verändert bis";
            // 
            // dateTimePickerVeraendertBis
            // 
            this.dateTimePickerVeraendertBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerVeraendertBis.Location = new System.Drawing.Point(150, 47);
            this.dateTimePickerVeraendertBis.Name = "dateTimePickerVeraendertBis";
            this.dateTimePickerVeraendertBis.ShowCheckBox = true;
            this.dateTimePickerVeraendertBis.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerVeraendertBis.TabIndex = 1;
            // 
            // userControlHelp1
            // 
            this.userControlHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlHelp1.HelpTopic = "/JalnoRex/profil_konfigurieren_5.htm";
            this.userControlHelp1.Location = new System.Drawing.Point(350, 15);
            this.userControlHelp1.Name = "userControlHelp1";
            this.userControlHelp1.Size = new System.Drawing.Size(20, 20);
            this.userControlHelp1.TabIndex = 3;
            // 
            // KontaktZeitraumSeite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.userControlHelp1);
            this.Controls.Add(this.groupBoxZeitraum);
            this.Controls.Add(this.checkBoxAlle);
            this.Controls.Add(this.label1);
            this.Name = "KontaktZeitraumSeite";
            this.Size = new System.Drawing.Size(385, 180);
            this.Titel = "Profil konfigurieren";
            this.Untertitel = "Zeitraum der Kontakte";
            this.WizardNext += new System.EventHandler<JalnoRex.UI.WizardBase.WizardPageEventArgs>(this.KontaktZeitraumSeite_WizardNext);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.KontaktZeitraumSeite_SetActive);
            this.groupBoxZeitraum.ResumeLayout(false);
            this.groupBoxZeitraum.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxAlle;
        private System.Windows.Forms.GroupBox groupBoxZeitraum;
        private System.Windows.Forms.Label labelVeraendertSeit;
        private System.Windows.Forms.DateTimePicker dateTimePickerVeraendertSeit;
        private System.Windows.Forms.Label labelVeraendertBis;
        private System.Windows.Forms.DateTimePicker dateTimePickerVeraendertBis;
        private UserControlHelp userControlHelp1;
    }
}
