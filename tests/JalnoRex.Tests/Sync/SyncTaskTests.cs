/*
 * Runs full manual syncs against a QuavilioServer process and the Outlook store from
 * OutlookTestBasis. Synchronisieren writes both sides, starts the server under mono on a free
 * loopback port and points GlobaleEinstellungen at it. It then enqueues the profile on
 * SyncTaskManager's queue and waits until Beendet receives the result. Meanwhile Starten lets the
 * task run and answers its questions, recording errors, progress, assignment requests and the
 * proposed actions. Each test then checks the statistics and reads both XML files back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using JalnoRex.Tests.Core;
using Xunit;

namespace JalnoRex.Tests.Synchronisierung
{
    /// <summary>
    /// Manual syncs through SyncTaskManager and SyncTask, joined as FormOutlookSync and
    /// FormSyncFortschritt join them, against the server stand-in (started per test on a free port
    /// of 127.0.0.1 with its own data file) and the Outlook stand-in's store.
    /// </summary>
    public class SyncTaskTests : OutlookTestBasis, IDisposable
    {
        /// <summary>The time the prepared pairs were last synchronised.</summary>
        private static readonly DateTime Stand = new DateTime(2024, 1, 1, 10, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Server fields for one appointment from 14:00 to 15:00 on a single day. The date and time
        /// of each end are stored as separate elements.
        /// </summary>
        private const string Termin11 = "<Beginndatum>2024-06-11T00:00:00</Beginndatum><Beginnzeit>2024-06-11T14:00:00</Beginnzeit><Endedatum>2024-06-11T00:00:00</Endedatum><Endezeit>2024-06-11T15:00:00</Endezeit>";
        /// <summary>
        /// Each test gets its own server data file, deleted in Dispose.
        /// </summary>
        private readonly string Daten = Path.Combine(Path.GetTempPath(), "JalnoRexServer-" + Guid.NewGuid().ToString("N") + ".xml");
        /// <summary>
        /// The manager is a shared singleton. Its handlers are removed in Dispose, so they do not
        /// fire for later tests.
        /// </summary>
        private readonly SyncTaskManager Manager = SyncTaskManager.GetInstance();
        private readonly ManualResetEvent Fertig = new ManualResetEvent(false);
        /// <summary>
        /// Named like the registry profile from OutlookTestBasis and syncing both contacts and
        /// appointments.
        /// </summary>
        private readonly ProfilEinstellung Einstellung = new ProfilEinstellung(Profil) { KontakteSynchronisieren = true, TermineSynchronisieren = true };
        private Process Server;
        private SyncTaskErgebnisEventArgs Ergebnis;
        /// <summary>
        /// Fortschritt keeps the last reported percentage. Zuordnungen counts contact and
        /// appointment assignment requests together.
        /// </summary>
        private int Fortschritt, Zuordnungen;
        private readonly List<Exception> Fehler = new List<Exception>();
        /// <summary>The actions shown for confirmation; the answer may change each one, as the dialog's choices do.</summary>
        private readonly List<SyncAktion> Bestaetigt = new List<SyncAktion>();
        /// <summary>
        /// By default the answer leaves every proposed action unchanged.
        /// </summary>
        private Action<KontaktAktion> Antwort = a => { };

        public SyncTaskTests()
        {
            Program.Config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            Einstellung.KontaktOrdner = new OutlookFolder(OutlookFolderType.Kontakt, "Kontakte", "FK", "ST1");
            Einstellung.TerminOrdner = new OutlookFolder(OutlookFolderType.Termin, "Kalender", "FT", "ST1");
            // The manager waits for a network; this machine may have none but the loopback.
            typeof(ConnectionState).GetField("FNetworkConnectionAvailable", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            // Fresh queues keep entries left by an earlier test from running again.
            Manager.Queue = new SyncQueueManager();
            Manager.QueueAuto = new SyncQueueManager();
            Manager.SyncTaskStarten += Starten;
            Manager.SyncTaskErgebnis += Beendet;
        }

        /// <summary>Allows the start and answers the task's questions as the dialogs' OK does; a wrong system time is left.</summary>
        private void Starten(object sender, DataCancelEventArgs<SyncTask> e)
        {
            e.Cancel = false;
            // Exceptions from the task thread are collected here, and Erfolgreich requires none.
            e.Data.ThreadException += (s, a) => Fehler.Add(a.Exception);
            e.Data.GlobalProgressChanged += (s, a) => Fortschritt = a.ProgressPercentage;
            e.Data.SystemzeitAktualisieren += (s, a) => a.Cancel = true;
            e.Data.KontaktZuordnungErforderlich += (s, a) => Zuordnungen++;
            e.Data.TerminZuordnungErforderlich += (s, a) => Zuordnungen++;
            // Each action is recorded before Antwort may change it, so Bestaetigt holds what was
            // proposed, not what was answered.
            e.Data.KontaktAktionenBestaetigen += (s, a) => { foreach (KontaktAktion k in a.Data) { Bestaetigt.Add(k.Aktion); Antwort(k); } };
            // Appointment actions are only recorded, never changed.
            e.Data.TerminAktionenBestaetigen += (s, a) => Bestaetigt.AddRange(a.Data.Select(t => t.Aktion));
        }

        private void Beendet(object sender, DataCancelEventArgs<SyncTaskErgebnisEventArgs> e)
        {
            // Ergebnis is set before the wait is released, so Synchronisieren can read it right
            // after WaitOne.
            Ergebnis = e.Data;
            Fertig.Set();
        }

        /// <summary>Prepares both sides, starts the server and syncs the profile as the main window's manual sync does.</summary>
        private SyncTaskStatistik Synchronisieren(string AKontakte, string ATermine, string AServer, string APasswort = "demo")
        {
            XmlDocument Doc = new XmlDocument();
            Doc.Load(Store);
            // Replaces the contents of the contact and calendar folders, keeping the folder
            // structure written by the base constructor.
            Doc.SelectSingleNode("//Folder[@EntryID='FK']").InnerXml = AKontakte;
            Doc.SelectSingleNode("//Folder[@EntryID='FT']").InnerXml = ATermine;
            Doc.Save(Store);
            // The server holds one user: client Demo, name demo, password demo. Any other
            // APasswort, such as "falsch", therefore fails to log in.
            File.WriteAllText(Daten, "<QuavilioDaten><Benutzer Mandant=\"Demo\" Name=\"demo\" Passwort=\"demo\" />" + AServer + "</QuavilioDaten>");

            // Binding to port 0 lets the system choose a free port. The listener is stopped once
            // the number is read, so the server can bind that port.
            TcpListener Frei = new TcpListener(IPAddress.Loopback, 0);
            Frei.Start();
            int Port = ((IPEndPoint)Frei.LocalEndpoint).Port;
            Frei.Stop();
            // Walks up from the test output folder to the first folder that contains "stubs".
            DirectoryInfo Basis = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory), Wurzel = Basis;
            while (!Directory.Exists(Path.Combine(Wurzel.FullName, "stubs")))
                Wurzel = Wurzel.Parent;
            // The name of the output folder's parent picks the server build from the matching
            // folder.
            string Exe = Path.Combine(Wurzel.FullName, "stubs", "QuavilioServer", "bin", Basis.Parent.Name, "net48", "QuavilioServer.exe");
            // Passes the exe path, the port and the data file, each path quoted. Standard output
            // is redirected so the ready line can be read.
            Server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", Exe, Port, Daten)) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reads lines until the server announces it is ready, or until the stream ends and
            // ReadLine returns null. This keeps the sync from starting before the server listens.
            for (string Zeile = ""; Zeile != null && !Zeile.StartsWith("QuavilioServer bereit"); )
                Zeile = Server.StandardOutput.ReadLine();

            GlobaleEinstellungen Einstellungen = GlobaleEinstellungen.GetInstance();
            // Points the client at the port just chosen and logs on with the server's user.
            Einstellungen.QuavilioCrmUrl = "http://127.0.0.1:" + Port + "/";
            Einstellungen.TicketAuthentifizierung = false;
            Einstellungen.Mandant = "Demo";
            Einstellungen.Benutzername = "demo";
            Einstellungen.Passwort = APasswort;

            // Enqueuing starts the sync. The wait allows up to 120000 ms before the test fails.
            Manager.Queue.Enqueue(Einstellung);
            Assert.True(Fertig.WaitOne(120000), "Die Synchronisierung endet nicht.");
            return Ergebnis.Statistik;
        }

        /// <summary>A server record last changed at Stand, or an hour later.</summary>
        private static string Quavilio(string AArt, Guid AID, string AFelder, bool AGeaendert = false)
        {
            // For example, a call with AGeaendert false gives ID, then GeaendertAm 10:00:00Z, then
            // the fields. With true the stamp is 11:00:00Z, which is newer than the last sync.
            return string.Format("<{0}><ID>{1}</ID><GeaendertAm>{2}</GeaendertAm>{3}</{0}>", AArt, AID, XmlConvert.ToString(Stand.AddHours(AGeaendert ? 1 : 0), XmlDateTimeSerializationMode.Utc), AFelder);
        }

        /// <summary>
        /// The Outlook item synchronised with that record at Stand: its ID and both sync stamps; changed,
        /// it was last modified an hour later, as after an edit in Outlook.
        /// </summary>
        private static string Outlook(string AArt, Guid AID, string AFelder, bool AGeaendert = false)
        {
            // Each Outlook item stores the server GUID and both sync stamps as Stand.Ticks in user
            // properties. Its EntryID is the same GUID without dashes.
            string Eigenschaft = "<UserProperty Name=\"{0}\">{1}</UserProperty>";
            // LastModificationTime is written in local time. Equal to Stand, the item counts as
            // unchanged in Outlook. One hour later, it counts as edited there.
            return string.Format("<{0} EntryID=\"{1:N}\" {2} LastModificationTime=\"{3}\">", AArt, AID, AFelder, XmlConvert.ToString(Stand.ToLocalTime().AddHours(AGeaendert ? 1 : 0), XmlDateTimeSerializationMode.Unspecified))
                + string.Format(Eigenschaft, "Quavilio GUID", AID) + string.Format(Eigenschaft, "Quavilio zuletzt geändert", Stand.Ticks)
                + string.Format(Eigenschaft, "QuavilioOutlook zuletzt geändert", Stand.Ticks) + "</" + AArt + ">";
        }

        /// <summary>
        /// Both helpers reload the file on each call, so they show what the sync wrote.
        /// </summary>
        private IEnumerable<XElement> AufServer(string AArt) { return XDocument.Load(Daten).Root.Elements(AArt); }

        private IEnumerable<XElement> InOutlook(string AArt) { return XDocument.Load(Store).Descendants(AArt); }

        private void Erfolgreich()
        {
            Assert.Empty(Fehler);
            Assert.Equal(SyncTask.TaskResult.OK, Ergebnis.Result);
        }

        [Fact]
        public void NeuInOutlookWirdAufDemServerAngelegt()
        {
            // Neither item has a server ID and the server holds no records, so both must be
            // created on the server.
            SyncTaskStatistik Statistik = Synchronisieren("<Contact EntryID=\"K1\" FirstName=\"Nora\" LastName=\"Neu\" Email1Address=\"a@b.de\" />",
                "<Appointment EntryID=\"T1\" Subject=\"Treffen\" Start=\"2024-06-10T09:00:00\" End=\"2024-06-10T10:00:00\" />", "");

            Erfolgreich();
            Assert.Equal(100, Fortschritt);
            Assert.Equal(1, Statistik.NeueKontakteQuavilio);
            Assert.Equal(1, Statistik.NeueTermineQuavilio);
            XElement Kontakt = Assert.Single(AufServer("Kontakt"));
            Assert.Equal("Nora", Kontakt.Element("Vorname").Value);
            Assert.Equal("Treffen", Assert.Single(AufServer("Termin")).Element("Betreff").Value);
            // The Outlook item now carries the ID the server gave it.
            Assert.Contains(InOutlook("UserProperty"), p => p.Value == Kontakt.Element("ID").Value);
        }

        [Fact]
        public void NeuAufDemServerWirdInOutlookAngelegt()
        {
            SyncTaskStatistik Statistik = Synchronisieren("", "", Quavilio("Kontakt", Guid.NewGuid(), "<Vorname>Sara</Vorname><Nachname>Server</Nachname>")
                + Quavilio("Termin", Guid.NewGuid(), "<Betreff>Planung</Betreff>" + Termin11));

            Erfolgreich();
            Assert.Equal(1, Statistik.KontakteAbgerufen);
            Assert.Equal(1, Statistik.NeueKontakteOutlook);
            Assert.Equal(1, Statistik.NeueTermineOutlook);
            Assert.Equal("Server", Assert.Single(InOutlook("Contact")).Attribute("LastName").Value);
            XElement Termin = Assert.Single(InOutlook("Appointment"));
            Assert.Equal("Planung", Termin.Attribute("Subject").Value);
            // Start joins the server's begin date and Beginnzeit's time, giving 14:00.
            Assert.Equal("2024-06-11T14:00:00", Termin.Attribute("Start").Value);
        }

        [Fact]
        public void AenderungInOutlookUeberschreibtDenServer()
        {
            Guid ID = Guid.NewGuid();
            // The Outlook side was edited after the sync and the server side was not, so Outlook's
            // surname wins.
            SyncTaskStatistik Statistik = Synchronisieren(Outlook("Contact", ID, "LastName=\"Neuer Name\" Email1Address=\"a@b.de\"", true), "", Quavilio("Kontakt", ID, "<Nachname>Alter Name</Nachname>"));

            Erfolgreich();
            Assert.Equal(1, Statistik.AktualisierteKontakteQuavilio);
            Assert.Equal("Neuer Name", Assert.Single(AufServer("Kontakt")).Element("Nachname").Value);
        }

        [Fact]
        public void AenderungAufDemServerUeberschreibtOutlook()
        {
            Guid ID = Guid.NewGuid();
            // Only the server record is newer, so its subject replaces the Outlook one.
            SyncTaskStatistik Statistik = Synchronisieren("", Outlook("Appointment", ID, "Subject=\"Alt\" Start=\"2024-06-11T14:00:00\" End=\"2024-06-11T15:00:00\""),
                Quavilio("Termin", ID, "<Betreff>Verschoben</Betreff>" + Termin11, true));

            Erfolgreich();
            Assert.Equal(1, Statistik.AktualisierteTermineOutlook);
            Assert.Equal("Verschoben", Assert.Single(InOutlook("Appointment")).Attribute("Subject").Value);
        }

        [Fact]
        public void KonfliktEntscheidetDerMaster()
        {
            // Dispose reloads the settings, so this change of master does not carry over to other
            // tests.
            JalnoRex.Properties.Settings.Default["JalnoRex_Master"] = (int)GlobaleEinstellungen.Master.Outlook;
            Guid ID = Guid.NewGuid();
            // Both sides changed after the sync, which makes a conflict decided by the master.
            Synchronisieren(Outlook("Contact", ID, "LastName=\"Aus Outlook\" Email1Address=\"a@b.de\"", true), "", Quavilio("Kontakt", ID, "<Nachname>Vom Server</Nachname>", true));

            Erfolgreich();
            // The profile's default level asks before a conflict overwrites.
            Assert.Equal(SyncAktion.KonfliktUeberschreibenQuavilio, Assert.Single(Bestaetigt));
            Assert.Equal("Aus Outlook", Assert.Single(AufServer("Kontakt")).Element("Nachname").Value);
        }

        [Fact]
        public void AufDemServerGeloeschtWirdInOutlookGeloescht()
        {
            Guid ID = Guid.NewGuid();
            // The Outlook item is unchanged and the server record was deleted later, so the
            // deletion reaches Outlook.
            SyncTaskStatistik Statistik = Synchronisieren(Outlook("Contact", ID, "LastName=\"Weg\" Email1Address=\"a@b.de\""), "", Quavilio("Kontakt", ID, "<Nachname>Weg</Nachname><Geloescht>true</Geloescht>", true));

            Erfolgreich();
            Assert.Equal(SyncAktion.Loeschen, Assert.Single(Bestaetigt));
            Assert.Equal(1, Statistik.GeloeschteKontakteOutlook);
            Assert.Empty(InOutlook("Contact"));
        }

        [Fact]
        public void NurDieAktionenDerStufeWerdenBestaetigt()
        {
            // Only creating items in Outlook asks for confirmation. Changes on the server ask
            // nothing.
            Einstellung.OutlookLevelKontakte = ProfilEinstellung.OutlookBestaetigungLevel.Erstellen;
            Einstellung.QuavilioLevelKontakte = ProfilEinstellung.QuavilioBestaetigungLevel.None;
            // The user declines creating the server's contact in Outlook.
            Antwort = a => a.Aktion = SyncAktion.Keine;
            // Sara is new on the server and Nora new in Outlook. Only Sara's creation in Outlook
            // is confirmed and then declined.
            Synchronisieren("<Contact EntryID=\"K1\" LastName=\"Nora\" Email1Address=\"a@b.de\" />", "", Quavilio("Kontakt", Guid.NewGuid(), "<Nachname>Sara</Nachname>"));

            Erfolgreich();
            Assert.Equal(SyncAktion.NeuInOutlook, Assert.Single(Bestaetigt));
            Assert.Equal("Nora", Assert.Single(InOutlook("Contact")).Attribute("LastName").Value);
            // Nora is still created on the server, after Sara in the data file.
            Assert.Equal(new[] { "Sara", "Nora" }, AufServer("Kontakt").Select(k => k.Element("Nachname").Value));
        }

        [Fact]
        public void AehnlicheKontakteOrdnetDerBenutzerZu()
        {
            Guid ID = Guid.NewGuid();
            // Same name, different phone: similar enough to ask for an assignment, but not equal.
            Synchronisieren("<Contact EntryID=\"K1\" FirstName=\"Max\" LastName=\"Muster\" BusinessTelephoneNumber=\"1\" />", "",
                Quavilio("Kontakt", ID, "<Vorname>Max</Vorname><Nachname>Muster</Nachname><Telefon>2</Telefon>"));

            Erfolgreich();
            Assert.Equal(1, Zuordnungen);
            // Kept as matched, the never synchronised pair is a conflict the master (Quavilio) decides.
            Assert.Single(AufServer("Kontakt"));
            Assert.Contains(InOutlook("UserProperty"), p => p.Value == ID.ToString());
            // The server's phone now stands in Outlook, as the master decided.
            Assert.Equal("2", Assert.Single(InOutlook("Contact")).Attribute("BusinessTelephoneNumber").Value);
        }

        [Fact]
        public void UeberTausendDatensaetzeWerdenSeitenweiseAbgerufen()
        {
            // Two pages of each kind, fetched side by side; deleted records need no action in Outlook.
            Synchronisieren("", "", string.Concat(Enumerable.Range(0, 1500).Select(i => Quavilio("Kontakt", Guid.NewGuid(), "<Geloescht>true</Geloescht>") + Quavilio("Termin", Guid.NewGuid(), "<Geloescht>true</Geloescht>" + Termin11))));
            Erfolgreich();
        }

        [Fact]
        public void FalschesPasswortEndetImLoginfehler()
        {
            // The wrong password makes the server reject the login before anything is written.
            Synchronisieren("<Contact EntryID=\"K1\" LastName=\"Nora\" Email1Address=\"a@b.de\" />", "", "", "falsch");

            Assert.Equal(SyncTask.TaskResult.Cancel, Ergebnis.Result);
            Assert.IsType<WebserviceLoginException>(Assert.Single(Fehler));
            Assert.Empty(AufServer("Kontakt"));
        }

        /// <summary>
        /// The class lists IDisposable again, so this method, not the base one, answers
        /// IDisposable.Dispose. It ends by calling base.Dispose for the store and registry cleanup.
        /// </summary>
        public new void Dispose()
        {
            Manager.SyncTaskStarten -= Starten;
            Manager.SyncTaskErgebnis -= Beendet;
            JalnoRex.Properties.Settings.Default.Reload();
            // Kills the server only if it was started and is still running.
            if (Server != null && !Server.HasExited)
                Server.Kill();
            File.Delete(Daten);
            base.Dispose();
        }
    }
}
