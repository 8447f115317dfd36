using JalnoRex.UI.WizardBase;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalnoRex.UI.ProfilWizard
{
    partial class OrdnerAuswahlSeite : ProfilWizardPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;       
        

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
            this.panelKontaktOrdner = new System.Windows.Forms.Panel();
            this.textBoxKontaktOrdner = new System.Windows.Forms.TextBox();
            this.labelKontaktOrdner = new System.Windows.Forms.Label();
            this.buttonKontaktOrdnerAuswaehlen = new System.Windows.Forms.Button();
            this.panelTerminOrdner = new System.Windows.Forms.Panel();
            this.textBoxTerminOrdner = new System.Windows.Forms.TextBox();
            this.labelTerminOrdner = new System.Windows.Forms.Label();
            this.buttonTerminOrdnerAuswaehlen = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.userControlHelp1 = new JalnoRex.UI.UserControlHelp();
            this.panelKontaktOrdner.SuspendLayout();
            this.panelTerminOrdner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            //
            // panelKontaktOrdner
            //
            this.panelKontaktOrdner.CausesValidation = false;
            this.panelKontaktOrdner.Controls.Add(this.textBoxKontaktOrdner);
            this.panelKontaktOrdner.Controls.Add(this.labelKontaktOrdner);
            this.panelKontaktOrdner.Controls.Add(this.buttonKontaktOrdnerAuswaehlen);
            this.panelKontaktOrdner.Location = new System.Drawing.Point(18, 58);
            this.panelKontaktOrdner.Name = "panelKontaktOrdner";
            this.panelKontaktOrdner.Size = new System.Drawing.Size(210, 44);
            this.panelKontaktOrdner.TabIndex = 1;
            //
            // textBoxKontaktOrdner
            //
            this.textBoxKontaktOrdner.Location = new System.Drawing.Point(26, 16);
            this.textBoxKontaktOrdner.Name = "textBoxKontaktOrdner";
            this.textBoxKontaktOrdner.ReadOnly = true;
            this.textBoxKontaktOrdner.Size = new System.Drawing.Size(100, 20);
            this.textBoxKontaktOrdner.TabIndex = 1;
            //
            // labelKontaktOrdner
            //
            this.labelKontaktOrdner.AutoSize = true;
            this.labelKontaktOrdner.CausesValidation = false;
            this.labelKontaktOrdner.Location = new System.Drawing.Point(23, 0);
            this.labelKontaktOrdner.Name = "labelKontaktOrdner";
            this.labelKontaktOrdner.Size = new System.Drawing.Size(74, 13);
            this.labelKontaktOrdner.TabIndex = 2;
            this.labelKontaktOrdner.Text = "Kontaktordner";
            //
            // buttonKontaktOrdnerAuswaehlen
            //
            this.buttonKontaktOrdnerAuswaehlen.Location = new System.Drawing.Point(132, 14);
            this.buttonKontaktOrdnerAuswaehlen.Name = "buttonKontaktOrdnerAuswaehlen";
            this.buttonKontaktOrdnerAuswaehlen.Size = new System.Drawing.Size(75, 23);
            this.buttonKontaktOrdnerAuswaehlen.TabIndex = 2;
            this.buttonKontaktOrdnerAuswaehlen.Text = "Auswählen";
            this.buttonKontaktOrdnerAuswaehlen.UseVisualStyleBackColor = true;
            this.buttonKontaktOrdnerAuswaehlen.Click += new System.EventHandler(this.buttonKontaktOrdnerAuswaehlen_Click);
            //
            // panelTerminOrdner
            //
            this.panelTerminOrdner.CausesValidation = false;
            this.panelTerminOrdner.Controls.Add(this.textBoxTerminOrdner);
            this.panelTerminOrdner.Controls.Add(this.labelTerminOrdner);
            this.panelTerminOrdner.Controls.Add(this.buttonTerminOrdnerAuswaehlen);
            this.panelTerminOrdner.Location = new System.Drawing.Point(18, 108);
            this.panelTerminOrdner.Name = "panelTerminOrdner";
            this.panelTerminOrdner.Size = new System.Drawing.Size(210, 44);
            this.panelTerminOrdner.TabIndex = 2;
            //
            // textBoxTerminOrdner
            //
            this.textBoxTerminOrdner.Location = new System.Drawing.Point(26, 16);
            this.textBoxTerminOrdner.Name = "textBoxTerminOrdner";
            this.textBoxTerminOrdner.ReadOnly = true;
            this.textBoxTerminOrdner.Size = new System.Drawing.Size(100, 20);
            this.textBoxTerminOrdner.TabIndex = 1;
            //
            // labelTerminOrdner
            //
            this.labelTerminOrdner.AutoSize = true;
            this.labelTerminOrdner.CausesValidation = false;
            this.labelTerminOrdner.Location = new System.Drawing.Point(23, 0);
            this.labelTerminOrdner.Name = "labelTerminOrdner";
            this.labelTerminOrdner.Size = new System.Drawing.Size(69, 13);
            this.labelTerminOrdner.TabIndex = 2;
            this.labelTerminOrdner.Text = "Terminordner";
            //
            // buttonTerminOrdnerAuswaehlen
            //
            this.buttonTerminOrdnerAuswaehlen.CausesValidation = false;
            this.buttonTerminOrdnerAuswaehlen.Location = new System.Drawing.Point(132, 14);
            this.buttonTerminOrdnerAuswaehlen.Name = "buttonTerminOrdnerAuswaehlen";
            this.buttonTerminOrdnerAuswaehlen.Size = new System.Drawing.Size(75, 23);
            this.buttonTerminOrdnerAuswaehlen.TabIndex = 2;
            this.buttonTerminOrdnerAuswaehlen.Text = "Auswählen";
            this.buttonTerminOrdnerAuswaehlen.UseVisualStyleBackColor = true;
            this.buttonTerminOrdnerAuswaehlen.Click += new System.EventHandler(this.buttonTerminOrdnerAuswaehlen_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(15, 15, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Welche Outlook Ordner sollen verwendet werden?";
            // 
            // userControlHelp1
            // 
            this.userControlHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlHelp1.AutoSize = true;
            this.userControlHelp1.HelpTopic = "/JalnoRex/profil_konfigurieren_2.htm";
            this.userControlHelp1.Location = new System.Drawing.Point(282, 15);
            this.userControlHelp1.Margin = new System.Windows.Forms.Padding(15);
            this.userControlHelp1.Name = "userControlHelp1";
            this.userControlHelp1.Size = new System.Drawing.Size(20, 20);
            this.userControlHelp1.TabIndex = 4;
            // 
            // OrdnerAuswahlSeite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CausesValidation = false;
            this.Controls.Add(this.userControlHelp1);
            this.Controls.Add(this.panelTerminOrdner);
            this.Controls.Add(this.panelKontaktOrdner);
            this.Controls.Add(this.label1);
            this.Name = "OrdnerAuswahlSeite";
            this.Size = new System.Drawing.Size(317, 169);
            this.Titel = "Profil konfigurieren";
            this.Untertitel = "Ordnerauswahl";
            this.WizardNext += new System.EventHandler<JalnoRex.UI.WizardBase.WizardPageEventArgs>(this.OrdnerAuswahlSeite_WizardNext);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.OrdnerAuswahlSeite_SetActive);
            this.panelKontaktOrdner.ResumeLayout(false);
            this.panelKontaktOrdner.PerformLayout();
            this.panelTerminOrdner.ResumeLayout(false);
            this.panelTerminOrdner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox textBoxKontaktOrdner;
        private Button buttonKontaktOrdnerAuswaehlen;
        private Label labelKontaktOrdner;
        private Panel panelKontaktOrdner;
        private Panel panelTerminOrdner;
        private TextBox textBoxTerminOrdner;
        private Label labelTerminOrdner;
        private Button buttonTerminOrdnerAuswaehlen;
        private ErrorProvider errorProvider1;
        private Label label1;
        private UserControlHelp userControlHelp1;
    }
}
