/*
 * Offers Back and Finish on activation. On Finish it hands the Profil object inherited from
 * ProfilWizardPage to the OutlookProfilManager singleton's SaveOutlookProfileinstellung. The
 * handler never sets e.Cancel and ignores any result, so this page does not hold the wizard open.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.ProfilWizard
{
    /// <summary>
    /// Last wizard page: Finish saves the profile all pages have edited through the profile manager.
    /// </summary>
    internal class EndSeite : ProfilWizardPage
    {
        #region Felder
        /// <summary>
        /// Released by the Dispose override below; InitializeComponent never assigns it, so it
        /// stays null and that check skips it.
        /// </summary>
        private IContainer components;
        private Label label1;
        #endregion

        #region Konstruktoren
        public EndSeite()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Methoden
        #region Ereignisbehandlung
        private void EndSeite_SetActive(object sender, CancelEventArgs e)
        {
            this.SetWizardButtons(WizardButtons.Back | WizardButtons.Finish);
        }

        /// <summary>
        /// The Profil passed here is the instance the earlier pages changed in their Next handlers.
        /// </summary>
        private void EndSeite_WizardFinish(object sender, WizardPageEventArgs e)
        {
            OutlookProfilManager.GetInstance().SaveOutlookProfileinstellung(this.Profil);
        }
        #endregion

        #region Überschriebene Methoden
        protected override void Dispose(bool disposing)
        {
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
            this.label1.Text = "Das Profil ist konfiguriert.\r\nMit \"Fertig stellen\" werden die Einstellungen gespeichert.";
            // 
            // EndSeite
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Name = "EndSeite";
            this.Size = new Size(275, 83);
            this.Titel = "Profil konfigurieren";
            this.Untertitel = "Fertigstellen";
            this.SetActive += new CancelEventHandler(this.EndSeite_SetActive);
            this.WizardFinish += new System.EventHandler<WizardPageEventArgs>(this.EndSeite_WizardFinish);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
