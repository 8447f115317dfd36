/*
 * Drives the profile wizard and the global settings wizard by clicking their buttons. It then
 * checks what was saved: the profile through a fresh OutlookProfilManager, the login data in the
 * configuration file. The constructor points Program.Config at a temporary copy of the test
 * configuration, so saving writes only to that copy. Dispose restores the previous configuration
 * and undoes the settings.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using JalnoRex.UI.GlobaleEinstellungenWizard;
using JalnoRex.UI.ProfilWizard;
using JalnoRex.UI.WizardBase;
using Xunit;

namespace JalnoRex.Tests.UI
{
    /// <summary>
    /// Drives both wizards through their buttons, as the main window opens them (needs a display).
    /// </summary>
    public class WizardTests : IDisposable
    {
        private readonly string FConfig = Path.Combine(Path.GetTempPath(), "JalnoRexUiTest-" + Guid.NewGuid().ToString("N") + ".config");
        /// <summary>
        /// The configuration in effect before the test, restored in Dispose.
        /// </summary>
        private readonly Configuration FBisher = Program.Config;

        public WizardTests()
        {
            // A copy, so the wizard's save does not alter the test configuration itself.
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, FConfig);
            Program.Config = Oeffnen(FConfig);
        }

        private static Configuration Oeffnen(string ADatei)
        {
            return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = ADatei }, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Searches all nested controls by name and clicks the first match. PerformClick raises the
        /// button's Click as a user click would.
        /// </summary>
        private static void Klicken(Wizard AWizard, string AButton)
        {
            ((Button)AWizard.Controls.Find(AButton, true)[0]).PerformClick();
        }

        /// <summary>
        /// The wizard's current page is taken to be the one that is visible.
        /// </summary>
        private static WizardPage Seite(Wizard AWizard)
        {
            return AWizard.Pages.Find(p => p.Visible);
        }

        [Fact]
        public void ProfilWizardUeberspringtSeitenBleibtBeiAbbruchUndSpeichert()
        {
            OutlookProfilManager.GetInstance().CleanUp(new string[0]);
            GlobaleEinstellungen.GetInstance().StandardordnerVerwenden = true;
            using (Wizard Wizard = ProfilWizardFactory.GetProfilWizard("UI-Test"))
            {
                Wizard.Show();
                Assert.IsType<JalnoRex.UI.ProfilWizard.StartSeite>(Seite(Wizard));
                Klicken(Wizard, "buttonWeiter");
                // From the start page, two clicks reach the object selection.
                Klicken(Wizard, "buttonWeiter");
                WizardPage Objekte = Seite(Wizard);
                Assert.IsType<ObjektAuswahlSeite>(Objekte);

                ((CheckBox)Objekte.Controls.Find("checkBoxKontakt", true)[0]).Checked = true;
                Klicken(Wizard, "buttonWeiter");
                Assert.IsType<KontaktFilterSeite>(Seite(Wizard));
                Klicken(Wizard, "buttonZurueck");
                // Going back shows the same page instance, not a new one.
                Assert.Same(Objekte, Seite(Wizard));

                // Five more clicks lead from the object selection to the end page.
                for (int i = 0; i < 5; i++)
                    Klicken(Wizard, "buttonWeiter");
                Assert.IsType<JalnoRex.UI.ProfilWizard.EndSeite>(Seite(Wizard));
                Klicken(Wizard, "buttonFertig");
                Assert.Equal(DialogResult.OK, Wizard.DialogResult);
            }

            // A fresh manager reads the saved profile from its file rather than from the
            // singleton's memory.
            OutlookProfilManager Neu = (OutlookProfilManager)Activator.CreateInstance(typeof(OutlookProfilManager), true);
            ProfilEinstellung Profil = Neu.GetOutlookProfileinstellung("UI-Test");
            Assert.True(Profil.KontakteSynchronisieren);
            Assert.False(Profil.TermineSynchronisieren);
        }

        [Fact]
        public void EinstellungenWizardSpeichertAnmeldedaten()
        {
            using (Wizard Wizard = GobaleEinstellungenWizardFactory.CreateGlobaleEinstellungenWizard())
            {
                Wizard.Show();
                Klicken(Wizard, "buttonWeiter");
                Assert.IsType<LoginDatenSeite>(Seite(Wizard));
                // The text is set directly on the controls found by name.
                Wizard.Controls.Find("textBoxBenutzername", true)[0].Text = "ui-test";
                Wizard.Controls.Find("textBoxMandant", true)[0].Text = "M1";
                // Four more clicks lead from the login page to the last page, where Fertig closes
                // the wizard.
                for (int i = 0; i < 4; i++)
                    Klicken(Wizard, "buttonWeiter");
                Klicken(Wizard, "buttonFertig");
                Assert.Equal(DialogResult.OK, Wizard.DialogResult);
            }

            // Reopened from disk, so only values actually written to the file count.
            Configuration Gespeichert = Oeffnen(FConfig);
            // The user name is saved under the key UserName and the client under Mandant.
            Assert.Equal("ui-test", Gespeichert.AppSettings.Settings["UserName"].Value);
            Assert.Equal("M1", Gespeichert.AppSettings.Settings["Mandant"].Value);
        }

        public void Dispose()
        {
            // The settings singleton is reloaded from the test configuration, dropping this test's values.
            Program.Config = FBisher ?? Oeffnen(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            GlobaleEinstellungen.GetInstance().Undo();
            // The temporary copy is removed only after Program.Config points elsewhere again.
            File.Delete(FConfig);
        }
    }
}
