/*
 * Saves one profile through the OutlookProfilManager singleton and reads it back through a second
 * manager. This checks that folder, levels, flags and the last sync time survive profil.xml in the
 * application's startup folder. Dispose deletes that file after each test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace JalnoRex.Tests.Core
{
    public class OutlookProfilManagerTests : IDisposable
    {
        /// <summary>
        /// The file the manager writes, deleted in Dispose.
        /// </summary>
        private readonly string Datei = Path.Combine(Application.StartupPath, "profil.xml");

        [Fact]
        public void ProfilWirdGespeichertUndGeladen()
        {
            ProfilEinstellung Profil = new ProfilEinstellung("Gespeichert");
            Profil.KontakteSynchronisieren = true;
            Profil.KontaktOrdner = new OutlookFolder(OutlookFolderType.Kontakt, "Kontakte", "FK", "ST1");
            Profil.OutlookLevelKontakte = ProfilEinstellung.OutlookBestaetigungLevel.Erstellen;
            Profil.LetzteSynchronisierungKontakte = new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc);

            // SaveOutlookProfileinstellung reports success as true.
            Assert.True(OutlookProfilManager.GetInstance().SaveOutlookProfileinstellung(Profil));

            // A second manager reads profil.xml afresh, as the next program start does.
            OutlookProfilManager Neu = (OutlookProfilManager)Activator.CreateInstance(typeof(OutlookProfilManager), true);
            ProfilEinstellung Geladen = Neu.GetOutlookProfileinstellung("Gespeichert");
            Assert.True(Geladen.KontakteSynchronisieren);
            Assert.Equal("FK", Geladen.KontaktOrdner.EntryID);
            Assert.True(Geladen.KontaktOrdner.IsValid());
            Assert.Equal(ProfilEinstellung.OutlookBestaetigungLevel.Erstellen, Geladen.OutlookLevelKontakte);
            // The UTC time must come back unchanged, not shifted by the local zone.
            Assert.Equal(Profil.LetzteSynchronisierungKontakte, Geladen.LetzteSynchronisierungKontakte);
            // A name that was never saved yields null rather than an empty profile.
            Assert.Null(Neu.GetOutlookProfileinstellung("Unbekannt"));
        }

        public void Dispose()
        {
            File.Delete(Datei);
        }
    }
}
