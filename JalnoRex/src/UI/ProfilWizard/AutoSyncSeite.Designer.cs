namespace JalnoRex.UI.ProfilWizard
{
  partial class AutoSyncSeite
  {
    /// <summary> 
    /// Benötigte Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.userControlHelp1 = new JalnoRex.UI.UserControlHelp();
      this.label1 = new System.Windows.Forms.Label();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // userControlHelp1
      // 
      this.userControlHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.userControlHelp1.AutoSize = true;
      this.userControlHelp1.HelpTopic = "/JalnoRex/profil_konfigurieren_7.htm";
      this.userControlHelp1.Location = new System.Drawing.Point(322, 15);
      this.userControlHelp1.Margin = new System.Windows.Forms.Padding(15);
      this.userControlHelp1.Name = "userControlHelp1";
      this.userControlHelp1.Size = new System.Drawing.Size(20, 20);
      this.userControlHelp1.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(15, 22);
      this.label1.Margin = new System.Windows.Forms.Padding(15, 15, 3, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(289, 26);
      this.label1.TabIndex = 1;
      this.label1.Text = "Das Profil kann zeitgesteuert synchronisiert werden.\r\nDazu muss Quavilio OutlookSyn" +
    "c gestartet und minimiert sein.";
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.Location = new System.Drawing.Point(43, 64);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(199, 17);
      this.checkBox1.TabIndex = 2;
      this.checkBox1.Text = "Synchronisation zeitgesteuert starten";
      this.checkBox1.UseVisualStyleBackColor = true;
      this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // 
      // comboBox1
      // 
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Location = new System.Drawing.Point(67, 58);
      this.comboBox1.Margin = new System.Windows.Forms.Padding(10);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(121, 21);
      this.comboBox1.TabIndex = 3;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.comboBox1);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Enabled = false;
      this.groupBox1.Location = new System.Drawing.Point(43, 102);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(261, 93);
      this.groupBox1.TabIndex = 4;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Intervall";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(13, 22);
      this.label2.Margin = new System.Windows.Forms.Padding(15, 15, 3, 0);
      this.label2.MaximumSize = new System.Drawing.Size(230, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(229, 26);
      this.label2.TabIndex = 1;
      this.label2.Text = "Der Zeitabstand, in dem das Profil zeitgesteuert synchronisiert werden soll.";
      // 
      // AutoSyncSeite
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.checkBox1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.userControlHelp1);
      this.Name = "AutoSyncSeite";
      this.Size = new System.Drawing.Size(357, 228);
      this.Titel = "Profil konfigurieren";
      this.Untertitel = "Automatisches Synchronisieren";
      this.WizardNext += new System.EventHandler<JalnoRex.UI.WizardBase.WizardPageEventArgs>(this.AutoSyncSeite_WizardNext);
      this.SetActive += new System.ComponentModel.CancelEventHandler(this.AutoSyncSeite_SetActive);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private UserControlHelp userControlHelp1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.ComboBox comboBox1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label2;
    
  }
}
