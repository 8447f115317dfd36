/*
 * Edits the contact filter on the Profil shared by the wizard pages. On activation it splits the
 * KontaktKategorien flag value across four check boxes and loads the private-contacts box. On Next
 * it rebuilds the flag value from the boxes and writes both settings back. The page is skipped
 * whenever the profile's KontakteSynchronisieren is false.
 */
using JalnoRex.UI.WizardBase;
using System.ComponentModel;

namespace JalnoRex.UI.ProfilWizard
{
    /// <summary>
    /// Welche Adresskategorien abgeglichen werden, und ob private Outlook-Kontakte dazugehören.
    /// </summary>
    internal partial class KontaktFilterSeite : ProfilWizardPage
    {
        public override bool SkipPage
        {
            // Read from the current profile on each query, so it follows any change to
            // KontakteSynchronisieren made before the wizard asks.
            get { return !Profil.KontakteSynchronisieren; }
        }

        public KontaktFilterSeite()
        {
            InitializeComponent();
        }

        private void KontaktFilterSeite_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
            ProfilEinstellung.KontaktKategorie kategorien = Profil.KontaktKategorien;
            // Each box tests one bit with & and > 0; for Kunde | Mitarbeiter only the Kunde and
            // Mitarbeiter boxes end up checked.
            checkBoxKunde.Checked = (kategorien & ProfilEinstellung.KontaktKategorie.Kunde) > 0;
            checkBoxLieferant.Checked = (kategorien & ProfilEinstellung.KontaktKategorie.Lieferant) > 0;
            checkBoxMitarbeiter.Checked = (kategorien & ProfilEinstellung.KontaktKategorie.Mitarbeiter) > 0;
            checkBoxInteressent.Checked = (kategorien & ProfilEinstellung.KontaktKategorie.Interessent) > 0;
            checkBoxPrivat.Checked = Profil.PrivateKontakteEinbeziehen;
        }

        private void KontaktFilterSeite_WizardNext(object sender, WizardPageEventArgs e)
        {
            // Starts with no bits and ORs in one bit per checked box. Unchecked categories are
            // cleared, and any bits outside these four in the old value are dropped. With every
            // box unchecked, 0 is stored.
            ProfilEinstellung.KontaktKategorie kategorien = 0;
            if (checkBoxKunde.Checked)
                kategorien |= ProfilEinstellung.KontaktKategorie.Kunde;
            if (checkBoxLieferant.Checked)
                kategorien |= ProfilEinstellung.KontaktKategorie.Lieferant;
            if (checkBoxMitarbeiter.Checked)
                kategorien |= ProfilEinstellung.KontaktKategorie.Mitarbeiter;
            if (checkBoxInteressent.Checked)
                kategorien |= ProfilEinstellung.KontaktKategorie.Interessent;
            Profil.KontaktKategorien = kategorien;
            Profil.PrivateKontakteEinbeziehen = checkBoxPrivat.Checked;
        }
    }
}
