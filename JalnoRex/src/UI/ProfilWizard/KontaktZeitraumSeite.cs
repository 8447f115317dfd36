/*
 * Wizard page that loads the profile's contact range settings into its controls when it becomes
 * active and writes them back on Next. The all-contacts checkbox decides whether the date-range
 * group box can be edited, both on activation and whenever the box is toggled. The page reports
 * itself skippable whenever contact synchronisation is off in the profile.
 */
using JalnoRex.UI.WizardBase;
using System;
using System.ComponentModel;

namespace JalnoRex.UI.ProfilWizard
{
    /// <summary>
    /// Welche Kontakte abgerufen werden: alle, oder nur die in einem Zeitraum veränderten.
    /// </summary>
    internal partial class KontaktZeitraumSeite : ProfilWizardPage
    {
        public override bool SkipPage
        {
            get { return !Profil.KontakteSynchronisieren; }
        }

        public KontaktZeitraumSeite()
        {
            InitializeComponent();
        }

        private void KontaktZeitraumSeite_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
            checkBoxAlle.Checked = Profil.AlleKontakteSynchronisieren;
            // Set here as well as in the CheckedChanged handler, because assigning Checked the
            // value it already has raises no event and the group box could keep a state from an
            // earlier visit.
            groupBoxZeitraum.Enabled = !checkBoxAlle.Checked;
            DatumAnzeigen(dateTimePickerVeraendertSeit, Profil.KontaktVeraendertSeit);
            DatumAnzeigen(dateTimePickerVeraendertBis, Profil.KontaktVeraendertBis);
        }

        private void KontaktZeitraumSeite_WizardNext(object sender, WizardPageEventArgs e)
        {
            // Both dates are saved whether or not all contacts are chosen, so a disabled range
            // keeps its values in the profile.
            Profil.AlleKontakteSynchronisieren = checkBoxAlle.Checked;
            Profil.KontaktVeraendertSeit = DatumLesen(dateTimePickerVeraendertSeit);
            Profil.KontaktVeraendertBis = DatumLesen(dateTimePickerVeraendertBis);
        }

        private void checkBoxAlle_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxZeitraum.Enabled = !checkBoxAlle.Checked;
        }
    }
}
