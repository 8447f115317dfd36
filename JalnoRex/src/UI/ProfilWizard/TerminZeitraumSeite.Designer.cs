namespace JalnoRex.UI.ProfilWizard
{
    partial class TerminZeitraumSeite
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
            this.labelVon = new System.Windows.Forms.Label();
            this.dateTimePickerVon = new System.Windows.Forms.DateTimePicker();
            this.labelBis = new System.Windows.Forms.Label();
            this.dateTimePickerBis = new System.Windows.Forms.DateTimePicker();
            this.labelVeraendertSeit = new System.Windows.Forms.Label();
            this.dateTimePickerVeraendertSeit = new System.Windows.Forms.DateTimePicker();
            this.labelVeraendertBis = new System.Windows.Forms.Label();
            this.dateTimePickerVeraendertBis = new System.Windows.Forms.DateTimePicker();
            this.checkBoxPrivat = new System.Windows.Forms.CheckBox();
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
            this.label1.Text = "Welche Termine sollen synchronisiert werden?";
            // 
            // checkBoxAlle
            // 
            this.checkBoxAlle.AutoSize = true;
            this.checkBoxAlle.Location = new System.Drawing.Point(35, 48);
            this.checkBoxAlle.Name = "checkBoxAlle";
            this.checkBoxAlle.Size = new System.Drawing.Size(160, 17);
            this.checkBoxAlle.TabIndex = 1;
            this.checkBoxAlle.Text = "Alle Termine synchronisieren";
            this.checkBoxAlle.UseVisualStyleBackColor = true;
            this.checkBoxAlle.CheckedChanged += new System.EventHandler(this.checkBoxAlle_CheckedChanged);
            // 
            // groupBoxZeitraum
            // 
            this.groupBoxZeitraum.Controls.Add(this.labelVon);
            this.groupBoxZeitraum.Controls.Add(this.dateTimePickerVon);
            this.groupBoxZeitraum.Controls.Add(this.labelBis);
            this.groupBoxZeitraum.Controls.Add(this.dateTimePickerBis);
            this.groupBoxZeitraum.Controls.Add(this.labelVeraendertSeit);
            this.groupBoxZeitraum.Controls.Add(this.dateTimePickerVeraendertSeit);
            this.groupBoxZeitraum.Controls.Add(this.labelVeraendertBis);
            this.groupBoxZeitraum.Controls.Add(this.dateTimePickerVeraendertBis);
            this.groupBoxZeitraum.Location = new System.Drawing.Point(35, 74);
            this.groupBoxZeitraum.Name = "groupBoxZeitraum";
            this.groupBoxZeitraum.Size = new System.Drawing.Size(300, 130);
            this.groupBoxZeitraum.TabIndex = 2;
            this.groupBoxZeitraum.TabStop = false;
            this.groupBoxZeitraum.Text = "Zeitraum";
            // 
            // labelVon
            // 
            this.labelVon.AutoSize = true;
            this.labelVon.Location = new System.Drawing.Point(10, 25);
            this.labelVon.Name = "labelVon";
            this.labelVon.Text = "Termine von";
            // 
            // dateTimePickerVon
            // 
            this.dateTimePickerVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerVon.Location = new System.Drawing.Point(150, 21);
            this.dateTimePickerVon.Name = "dateTimePickerVon";
            this.dateTimePickerVon.ShowCheckBox = true;
            this.dateTimePickerVon.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerVon.TabIndex = 0;
            // 
            // labelBis
            // 
            this.labelBis.AutoSize = true;
            this.labelBis.Location = new System.Drawing.Point(10, 51);
            this.labelBis.Name = "labelBis";
            this.labelBis.Text = "Termine bis";
            // 
            // dateTimePickerBis
            // 
            this.dateTimePickerBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerBis.Location = new System.Drawing.Point(150, 47);
            this.dateTimePickerBis.Name = "dateTimePickerBis";
            this.dateTimePickerBis.ShowCheckBox = true;
            this.dateTimePickerBis.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerBis.TabIndex = 1;
            // 
            // labelVeraendertSeit
            // 
            this.labelVeraendertSeit.AutoSize = true;
            this.labelVeraendertSeit.Location = new System.Drawing.Point(10, 77);
            this.labelVeraendertSeit.Name = "labelVeraendertSeit";
            this.labelVeraendertSeit.Text = "verändert seit";
            // 
            // dateTimePickerVeraendertSeit
            // 
            this.dateTimePickerVeraendertSeit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerVeraendertSeit.Location = new System.Drawing.Point(150, 73);
            this.dateTimePickerVeraendertSeit.Name = "dateTimePickerVeraendertSeit";
            this.dateTimePickerVeraendertSeit.ShowCheckBox = true;
            this.dateTimePickerVeraendertSeit.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerVeraendertSeit.TabIndex = 2;
            // 
            // labelVeraendertBis
            // 
            this.labelVeraendertBis.AutoSize = true;
            this.labelVeraendertBis.Location = new System.Drawing.Point(10, 103);
            this.labelVeraendertBis.Name = "labelVeraendertBis";
            this.labelVeraendertBis.Text = "verändert bis";
            // 
            // dateTimePickerVeraendertBis
            // 
            this.dateTimePickerVeraendertBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerVeraendertBis.Location = new System.Drawing.Point(150, 99);
            this.dateTimePickerVeraendertBis.Name = "dateTimePickerVeraendertBis";
            this.dateTimePickerVeraendertBis.ShowCheckBox = true;
            this.dateTimePickerVeraendertBis.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerVeraendertBis.TabIndex = 3;
            // 
            // checkBoxPrivat
            // 
            this.checkBoxPrivat.AutoSize = true;
            this.checkBoxPrivat.Location = new System.Drawing.Point(35, 214);
            this.checkBoxPrivat.Name = "checkBoxPrivat";
            this.checkBoxPrivat.Size = new System.Drawing.Size(170, 17);
            this.checkBoxPrivat.TabIndex = 3;
            this.checkBoxPrivat.Text = "Private Termine einbeziehen";
            this.checkBoxPrivat.UseVisualStyleBackColor = true;
            // 
            // userControlHelp1
            // 
            this.userControlHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlHelp1.HelpTopic = "/JalnoRex/profil_konfigurieren_3.htm";
            this.userControlHelp1.Location = new System.Drawing.Point(350, 15);
            this.userControlHelp1.Name = "userControlHelp1";
            this.userControlHelp1.Size = new System.Drawing.Size(20, 20);
            this.userControlHelp1.TabIndex = 4;
            // 
            // TerminZeitraumSeite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.userControlHelp1);
            this.Controls.Add(this.checkBoxPrivat);
            this.Controls.Add(this.groupBoxZeitraum);
            this.Controls.Add(this.checkBoxAlle);
            this.Controls.Add(this.label1);
            this.Name = "TerminZeitraumSeite";
            this.Size = new System.Drawing.Size(385, 245);
            this.Titel = "Profil konfigurieren";
            this.Untertitel = "Zeitraum der Termine";
            this.WizardNext += new System.EventHandler<JalnoRex.UI.WizardBase.WizardPageEventArgs>(this.TerminZeitraumSeite_WizardNext);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.TerminZeitraumSeite_SetActive);
            this.groupBoxZeitraum.ResumeLayout(false);
            this.groupBoxZeitraum.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxAlle;
        private System.Windows.Forms.GroupBox groupBoxZeitraum;
        private System.Windows.Forms.Label labelVon;
        private System.Windows.Forms.DateTimePicker dateTimePickerVon;
        private System.Windows.Forms.Label labelBis;
        private System.Windows.Forms.DateTimePicker dateTimePickerBis;
        private System.Windows.Forms.Label labelVeraendertSeit;
        private System.Windows.Forms.DateTimePicker dateTimePickerVeraendertSeit;
        private System.Windows.Forms.Label labelVeraendertBis;
        private System.Windows.Forms.DateTimePicker dateTimePickerVeraendertBis;
        private System.Windows.Forms.CheckBox checkBoxPrivat;
        private UserControlHelp userControlHelp1;
    }
}
