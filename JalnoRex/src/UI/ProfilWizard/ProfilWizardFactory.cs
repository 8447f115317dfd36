using System;

using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI.ProfilWizard
{
    /// <summary>
    /// Dieser Typ erstellt den ProfilWizard für die Erstellung und Bearbeitung
    /// von Profileinstellungen
    /// </summary>
    internal sealed class ProfilWizardFactory
    {

        /// <summary>
        /// Privater Konstruktor, verhindert Instanziierung
        /// </summary>
        private ProfilWizardFactory()
        {
        }

        /// <summary>
        /// Diese Methode erstellt einen ProfilWizard sowie die entsprechenden Seiten
        /// mit den Profileinstellungen
        /// </summary>
        /// <param name="AProfileName">Name des Profils</param>
        public static Wizard GetProfilWizard(String AProfileName)
        {
            //zu erstellender neuer Wizard
            Wizard wizard = new Wizard();

            //Profileinstellungen ermitteln
            ProfilEinstellung profil = OutlookProfilManager.GetInstance().GetOutlookProfileinstellung(AProfileName);

            //Wenn noch keine Profileinstellungen vorhanden sind, neue erstellen
            if (profil == null)
                profil = new ProfilEinstellung(AProfileName);

            //hinzufügen der Seiten
            ProfilWizardPage page = new StartSeite();
            // Every page gets the same profile object, so a value set on one page is what the
            // later pages and the finish page see; giving a page its own copy would drop its
            // changes.
            page.Profil = profil;
            wizard.Pages.Add(page);

            // The order of the Add calls is the order the pages are shown, from start to finish,
            // so a new page must be added at the spot where it should appear.
            page = new ObjektAuswahlSeite();
            page.Profil = profil;
            wizard.Pages.Add(page);

            page = new OrdnerAuswahlSeite();
            page.Profil = profil;
            wizard.Pages.Add(page);

            page = new TerminZeitraumSeite();
            page.Profil = profil;
            wizard.Pages.Add(page);

            page = new RueckfragenTermineSeite();
            page.Profil = profil;
            wizard.Pages.Add(page);

            page = new KontaktFilterSeite();
            page.Profil = profil;
            wizard.Pages.Add(page);

            page = new KontaktZeitraumSeite();
            page.Profil = profil;
            wizard.Pages.Add(page);

            page = new RueckfragenKontakteSeite();
            page.Profil = profil;
            wizard.Pages.Add(page);

            page = new AutoSyncSeite();
            page.Profil = profil;
            wizard.Pages.Add(page);

            // The finish page comes last so it sees the settings all earlier pages have filled in.
            page = new EndSeite();
            page.Profil = profil;
            wizard.Pages.Add(page);

            // The wizard is only built and returned here, not shown.
            return wizard;
        }
    }
}
