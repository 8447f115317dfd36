/*
 * A wizard page where the user picks the Outlook folders for the profile's contacts and
 * appointments. It is skipped when the global standard-folder setting is on. On activation it
 * shows the stored folder names and enables only the panels for kinds selected for sync. Each
 * Auswählen button opens OutlookOrdnerAuswahl filtered to one folder type and stores the chosen
 * folder in Profil. Next is refused while a kind selected for sync has no valid folder.
 */
using JalnoRex.UI.WizardBase;
using System;
using System.Windows.Forms;

namespace JalnoRex.UI.ProfilWizard
{
    internal partial class OrdnerAuswahlSeite : ProfilWizardPage
    {
        public override bool SkipPage
        {
            get
            {
                // Read from the global settings singleton on every query, not from the profile.
                return GlobaleEinstellungen.GetInstance().StandardordnerVerwenden;
            }
        }

        public OrdnerAuswahlSeite()
        {
            InitializeComponent();
        }

        private void OrdnerAuswahlSeite_WizardNext(object sender, WizardPageEventArgs e)
        {
            errorProvider1.Clear();
            bool validationFehler = false;
            // A folder is checked only when its kind is selected for sync, so an invalid folder
            // for an unselected kind does not block. Both checks always run, so both errors can
            // show at once.
            if (Profil.KontakteSynchronisieren && !Profil.KontaktOrdner.IsValid())
            {
                validationFehler = true;
                errorProvider1.SetError(textBoxKontaktOrdner, "Es wurde kein gültiger Ordner für Kontakte ausgewählt.");
                errorProvider1.SetIconAlignment(textBoxKontaktOrdner, ErrorIconAlignment.MiddleLeft);
            }
            if (Profil.TermineSynchronisieren && !Profil.TerminOrdner.IsValid())
            {
                validationFehler = true;
                errorProvider1.SetError(textBoxTerminOrdner, "Es wurde kein gültiger Ordner für Termine ausgewählt.");
                errorProvider1.SetIconAlignment(textBoxTerminOrdner, ErrorIconAlignment.MiddleLeft);
            }
            // One flag collects both checks, so Cancel is set once for any number of failures.
            if (validationFehler)
            {
                e.Cancel = true;
            }
        }

        private void OrdnerAuswahlSeite_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProvider1.Clear();
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
            textBoxKontaktOrdner.Text = Profil.KontaktOrdnerName;
            textBoxTerminOrdner.Text = Profil.TerminOrdnerName;
            // Disabling a panel also disables the text box and button inside it, so folders can be
            // chosen only for synced kinds.
            panelKontaktOrdner.Enabled = Profil.KontakteSynchronisieren;
            panelTerminOrdner.Enabled = Profil.TermineSynchronisieren;
        }

        private void buttonKontaktOrdnerAuswaehlen_Click(object sender, EventArgs e)
        {
            using (OutlookOrdnerAuswahl auswahlForm = new OutlookOrdnerAuswahl())
            {
                auswahlForm.ProfilName = Profil.Name;
                auswahlForm.Filter = OutlookFolderType.Kontakt;
                DialogResult result = auswahlForm.ShowDialog(this.ParentForm);
                // Any result other than OK leaves the profile and the text box unchanged; this
                // includes the dialog closing itself from its Load handler.
                if (result == DialogResult.OK)
                {
                    // OK is reachable only through the select button, which is enabled only while
                    // a node of the filtered type is selected.
                    Profil.KontaktOrdner = auswahlForm.AusgewaehlterOrdner;
                    textBoxKontaktOrdner.Text = Profil.KontaktOrdner.Name;
                }
            }
        }
        private void buttonTerminOrdnerAuswaehlen_Click(object sender, EventArgs e)
        {
            using (OutlookOrdnerAuswahl auswahlForm = new OutlookOrdnerAuswahl())
            {
                auswahlForm.ProfilName = Profil.Name;
                auswahlForm.Filter = OutlookFolderType.Termin;
                DialogResult result = auswahlForm.ShowDialog(this.ParentForm);
                if (result == DialogResult.OK)
                {
                    Profil.TerminOrdner = auswahlForm.AusgewaehlterOrdner;
                    textBoxTerminOrdner.Text = Profil.TerminOrdner.Name;
                }
            }

        }
    }
}
