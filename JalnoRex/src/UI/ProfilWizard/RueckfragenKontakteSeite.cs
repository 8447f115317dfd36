/*
 * Wizard page that maps the profile's contact confirmation levels to seven checkboxes. On
 * activation each box is checked from one bit of the Outlook or Quavilio contact level. On Next
 * the checked boxes are OR-ed into fresh levels that replace the stored ones. Outlook has four
 * flags (create, synchronous overwrite, asynchronous overwrite, delete) and Quavilio the first
 * three. The page is skippable when contact synchronisation is off.
 */
using JalnoRex.UI.WizardBase;
using System.ComponentModel;

namespace JalnoRex.UI.ProfilWizard
{
    /// <summary>
    /// Wizard page for contact confirmations, the contact twin of RueckfragenTermineSeite: each
    /// checkbox is one bit of the Outlook or Quavilio confirmation level for contacts.
    /// </summary>
    internal partial class RueckfragenKontakteSeite : ProfilWizardPage
    {
        public override bool SkipPage
        {
            get { return !Profil.KontakteSynchronisieren; }
        }

        public RueckfragenKontakteSeite()
        {
            InitializeComponent();
        }

        private void RueckfragenKontakteSeite_WizardNext(object sender, WizardPageEventArgs e)
        {
            // The level is rebuilt from None rather than merged with the stored value, so an
            // unchecked box clears its bit. Example: only create and delete checked gives
            // Erstellen | Loeschen.
            ProfilEinstellung.OutlookBestaetigungLevel outlook = ProfilEinstellung.OutlookBestaetigungLevel.None;
            if (checkBoxOutlookAsynchronUeberschreiben.Checked)
                outlook |= ProfilEinstellung.OutlookBestaetigungLevel.AsynchronUeberschreiben;
            if (checkBoxOutlookErstellen.Checked)
                outlook |= ProfilEinstellung.OutlookBestaetigungLevel.Erstellen;
            if (checkBoxOutlookLoeschen.Checked)
                outlook |= ProfilEinstellung.OutlookBestaetigungLevel.Loeschen;
            if (checkBoxOutlookSynchronUeberschreiben.Checked)
                outlook |= ProfilEinstellung.OutlookBestaetigungLevel.SynchronUeberschreiben;
            Profil.OutlookLevelKontakte = outlook;

            // Only three Quavilio flags are collected. Any other bit in the stored Quavilio level
            // is dropped when the rebuilt value replaces it below.
            ProfilEinstellung.QuavilioBestaetigungLevel quavilio = ProfilEinstellung.QuavilioBestaetigungLevel.None;
            if (checkBoxQuavilioAsynchronUeberschreiben.Checked)
                quavilio |= ProfilEinstellung.QuavilioBestaetigungLevel.AsynchronUeberschreiben;
            if (checkBoxQuavilioErstellen.Checked)
                quavilio |= ProfilEinstellung.QuavilioBestaetigungLevel.Erstellen;
            if (checkBoxQuavilioSynchronUeberschreiben.Checked)
                quavilio |= ProfilEinstellung.QuavilioBestaetigungLevel.SynchronUeberschreiben;
            Profil.QuavilioLevelKontakte = quavilio;
        }

        private void RueckfragenKontakteSeite_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
            // Each line is a bit test: masking the level with one flag leaves a non-zero value
            // only if that flag is set. Example: Erstellen | Loeschen masked with Erstellen is
            // Erstellen, so the create box is checked while both overwrite boxes stay clear.
            checkBoxOutlookAsynchronUeberschreiben.Checked = (Profil.OutlookLevelKontakte & ProfilEinstellung.OutlookBestaetigungLevel.AsynchronUeberschreiben) > 0;
            checkBoxOutlookErstellen.Checked = (Profil.OutlookLevelKontakte & ProfilEinstellung.OutlookBestaetigungLevel.Erstellen) > 0;
            checkBoxOutlookLoeschen.Checked = (Profil.OutlookLevelKontakte & ProfilEinstellung.OutlookBestaetigungLevel.Loeschen) > 0;
            checkBoxOutlookSynchronUeberschreiben.Checked = (Profil.OutlookLevelKontakte & ProfilEinstellung.OutlookBestaetigungLevel.SynchronUeberschreiben) > 0;

            checkBoxQuavilioAsynchronUeberschreiben.Checked = (Profil.QuavilioLevelKontakte & ProfilEinstellung.QuavilioBestaetigungLevel.AsynchronUeberschreiben) > 0;
            checkBoxQuavilioErstellen.Checked = (Profil.QuavilioLevelKontakte & ProfilEinstellung.QuavilioBestaetigungLevel.Erstellen) > 0;
            checkBoxQuavilioSynchronUeberschreiben.Checked = (Profil.QuavilioLevelKontakte & ProfilEinstellung.QuavilioBestaetigungLevel.SynchronUeberschreiben) > 0;
        }
    }
}
