/*
 * Wizard page for the appointment range. On activation it loads the all-appointments flag, four
 * optional dates and the private-appointments flag from the profile into its controls, and on Next
 * it writes all six back. Ticking all appointments disables the date group box but leaves the
 * private checkbox editable. It is skippable when appointment synchronisation is off.
 */
using JalnoRex.UI.WizardBase;
using System;
using System.ComponentModel;

namespace JalnoRex.UI.ProfilWizard
{
    /// <summary>
    /// Welche Termine abgerufen werden: alle, oder nur die eines Zeitraums bzw. die in einem
    /// Zeitraum veränderten.
    /// </summary>
    internal partial class TerminZeitraumSeite : ProfilWizardPage
    {
        public override bool SkipPage
        {
            get { return !Profil.TermineSynchronisieren; }
        }

        public TerminZeitraumSeite()
        {
            InitializeComponent();
        }

        private void TerminZeitraumSeite_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
            checkBoxAlle.Checked = Profil.AlleTermineSynchronisieren;
            // Needed beside the CheckedChanged handler, since setting Checked to its current value
            // fires no event.
            groupBoxZeitraum.Enabled = !checkBoxAlle.Checked;
            DatumAnzeigen(dateTimePickerVon, Profil.TerminVon);
            DatumAnzeigen(dateTimePickerBis, Profil.TerminBis);
            DatumAnzeigen(dateTimePickerVeraendertSeit, Profil.TerminVeraendertSeit);
            DatumAnzeigen(dateTimePickerVeraendertBis, Profil.TerminVeraendertBis);
            checkBoxPrivat.Checked = Profil.PrivateTermineEinbeziehen;
        }

        private void TerminZeitraumSeite_WizardNext(object sender, WizardPageEventArgs e)
        {
            Profil.AlleTermineSynchronisieren = checkBoxAlle.Checked;
            // All four dates are saved regardless of checkBoxAlle, so a disabled range keeps its
            // values.
            Profil.TerminVon = DatumLesen(dateTimePickerVon);
            Profil.TerminBis = DatumLesen(dateTimePickerBis);
            Profil.TerminVeraendertSeit = DatumLesen(dateTimePickerVeraendertSeit);
            Profil.TerminVeraendertBis = DatumLesen(dateTimePickerVeraendertBis);
            Profil.PrivateTermineEinbeziehen = checkBoxPrivat.Checked;
        }

        private void checkBoxAlle_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxZeitraum.Enabled = !checkBoxAlle.Checked;
        }
    }
}
