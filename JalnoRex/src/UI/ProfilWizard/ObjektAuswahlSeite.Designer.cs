using JalnoRex.UI.WizardBase;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalnoRex.UI.ProfilWizard
{
    partial class ObjektAuswahlSeite : ProfilWizardPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;       

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxKontakt = new System.Windows.Forms.CheckBox();
            this.checkBoxTermin = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.userControlHelp1 = new JalnoRex.UI.UserControlHelp();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxKontakt
            // 
            this.checkBoxKontakt.AutoSize = true;
            this.checkBoxKontakt.Location = new System.Drawing.Point(35, 53);
            this.checkBoxKontakt.Name = "checkBoxKontakt";
            this.checkBoxKontakt.Size = new System.Drawing.Size(69, 17);
            this.checkBoxKontakt.TabIndex = 1;
            this.checkBoxKontakt.Text = "Kontakte";
            this.checkBoxKontakt.UseVisualStyleBackColor = true;
            this.checkBoxKontakt.CheckedChanged += new System.EventHandler(this.checkBoxKontakt_CheckedChanged);
            // 
            // checkBoxTermin
            // 
            this.checkBoxTermin.AutoSize = true;
            this.checkBoxTermin.Location = new System.Drawing.Point(35, 76);
            this.checkBoxTermin.Name = "checkBoxTermin";
            this.checkBoxTermin.Size = new System.Drawing.Size(64, 17);
            this.checkBoxTermin.TabIndex = 2;
            this.checkBoxTermin.Text = "Termine";
            this.checkBoxTermin.UseVisualStyleBackColor = true;
            this.checkBoxTermin.CheckedChanged += new System.EventHandler(this.checkBoxTermin_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(15, 15, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Was soll synchronisiert werden?";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // userControlHelp1
            // 
            this.userControlHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlHelp1.AutoSize = true;
            this.userControlHelp1.HelpTopic = "/JalnoRex/profil_konfigurieren_1.htm";
            this.userControlHelp1.Location = new System.Drawing.Point(205, 15);
            this.userControlHelp1.Margin = new System.Windows.Forms.Padding(15);
            this.userControlHelp1.Name = "userControlHelp1";
            this.userControlHelp1.Size = new System.Drawing.Size(20, 20);
            this.userControlHelp1.TabIndex = 3;
            // 
            // ObjektAuswahlSeite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.userControlHelp1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxTermin);
            this.Controls.Add(this.checkBoxKontakt);
            this.Name = "ObjektAuswahlSeite";
            this.Size = new System.Drawing.Size(240, 132);
            this.Titel = "Profil konfigurieren";
            this.Untertitel = "Objektauswahl";
            this.WizardNext += new System.EventHandler<JalnoRex.UI.WizardBase.WizardPageEventArgs>(this.ObjektAuswahlSeite_WizardNext);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.ObjektAuswahlSeite_SetActive);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CheckBox checkBoxKontakt;
        private CheckBox checkBoxTermin;
        private Label label1;
        private ErrorProvider errorProvider1;
        private UserControlHelp userControlHelp1;
    }
}
