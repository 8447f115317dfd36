/*
 * A wizard page where the user picks which kinds of objects the profile synchronises: contacts,
 * appointments or both, with one checkbox each. On activation the boxes are loaded from Profil.
 * Each CheckedChanged handler writes its box straight back to Profil. Next is refused while
 * neither box is checked.
 */
using JalnoRex.UI.WizardBase;
using System;
using System.Windows.Forms;

namespace JalnoRex.UI.ProfilWizard
{
    internal partial class ObjektAuswahlSeite : ProfilWizardPage
    {
        public ObjektAuswahlSeite()
        {
            InitializeComponent();
        }

        private void ObjektAuswahlSeite_WizardNext(object sender, WizardPageEventArgs e)
        {
            // Clearing first removes the marks from an earlier refused attempt, so icons stay only
            // while both boxes are still unchecked.
            errorProvider1.Clear();
            if (!this.checkBoxKontakt.Checked && !this.checkBoxTermin.Checked)
            {
                errorProvider1.SetError(this.checkBoxKontakt, "Es muss mindestenz ein Objekt ausgewält werden.");
                errorProvider1.SetError(this.checkBoxTermin, "Es muss mindestenz ein Objekt ausgewält werden.");
                errorProvider1.SetIconAlignment(this.checkBoxKontakt, ErrorIconAlignment.MiddleLeft);
                errorProvider1.SetIconAlignment(this.checkBoxTermin, ErrorIconAlignment.MiddleLeft);
                // Marks the Next step as cancelled.
                e.Cancel = true;
            }            
        }

        private void ObjektAuswahlSeite_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting Checked fires CheckedChanged only when the value differs, and that handler
            // writes the same value back to Profil, so loading changes nothing.
            this.checkBoxTermin.Checked = Profil.TermineSynchronisieren;
            this.checkBoxKontakt.Checked = Profil.KontakteSynchronisieren;
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
        }

        private void checkBoxKontakt_CheckedChanged(object sender, EventArgs e)
        {
            Profil.KontakteSynchronisieren = checkBoxKontakt.Checked;
        }

        private void checkBoxTermin_CheckedChanged(object sender, EventArgs e)
        {
            Profil.TermineSynchronisieren = checkBoxTermin.Checked;
        }
    }
}
