/*
 * Builds the wizard's start page, which shows one fixed text label and, each time the page is
 * activated, enables only the Next button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using JalnoRex.Properties;
using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.ProfilWizard
{
    internal class StartSeite : ProfilWizardPage
    {
        #region Felder
        private IContainer components;
        private Label label1;
        #endregion

        #region Konstruktoren
        public StartSeite()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Methoden
        #region Ereignisbehandlung
        /// <summary>
        /// The CancelEventArgs is left untouched, so this handler never cancels activation.
        /// </summary>
        private void StartSeite_SetActive(object sender, CancelEventArgs e)
        {
            this.SetWizardButtons(WizardButtons.Next);
        }
        #endregion

        #region Überschriebene Methoden
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps disposal from
            // failing.
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 15);
            this.label1.Margin = new Padding(15, 15, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(233, 39);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dieser Wizard unterstützt Sie beim Konfigurieren\r\nder Synchronisation von Outlook Profilen mit\r\nder Quavilio Datenbank.";
            // 
            // StartSeite
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Name = "StartSeite";
            this.Size = new Size(275, 83);
            this.Titel = "Profil konfigurieren";
            this.Untertitel = "Startseite";
            this.SetActive += new CancelEventHandler(this.StartSeite_SetActive);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
