/*
 * Exercises automatic synchronisation, the autostart registry value and the installer, each test
 * running against its own temporary copy of the runner's configuration file. The constructor
 * copies that file to a uniquely named temp path, points Program.Config at the copy and calls Undo
 * on the global settings. Dispose restores the earlier Configuration, calls Undo again and deletes
 * the temp file and install folder. Scheduler and SyncTaskManager are made through their
 * non-public constructors and handed SyncQueueManager instances. The tests switch automatic mode
 * on through AutoSync and TrayMode together, and each test that starts one of these workers ends
 * it with CancelAsync.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalnoRex.UI;
using Microsoft.Win32;
using Xunit;

namespace JalnoRex.Tests.Auto
{
    /// <summary>
    /// Automatic sync (Scheduler, SyncTaskManager's automatic queue), the autostart Run value and
    /// Installer1, each on a copy of the test configuration.
    /// </summary>
    public class AutomatikTests : IDisposable
    {
        /// <summary>
        /// Registry path under HKEY_CURRENT_USER where Windows reads per-user autostart commands;
        /// the tests look for the value named JalnoRex there.
        /// </summary>
        private const string Run = @"Software\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// xUnit builds a new instance for every test, so the Guid gives each test its own config
        /// copy and install folder.
        /// </summary>
        private readonly string FConfig = Path.Combine(Path.GetTempPath(), "JalnoRexAutoTest-" + Guid.NewGuid().ToString("N") + ".config");
        private readonly string FOrdner = Path.Combine(Path.GetTempPath(), "jalnorexinstall-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor replaces Program.Config, so Dispose can put it back.
        /// </summary>
        private readonly Configuration FBisher = Program.Config;
        private static readonly string TestConfig = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        public AutomatikTests()
        {
            // File.Copy without overwrite throws if the target exists; the Guid-based name keeps
            // the target new.
            File.Copy(TestConfig, FConfig);
            Program.Config = Oeffnen(FConfig);
            // Runs after Program.Config points at the copy, so the settings are undone while the
            // copy is the active configuration.
            GlobaleEinstellungen.GetInstance().Undo();
        }

        private static Configuration Oeffnen(string ADatei)
        {
            // ConfigurationUserLevel.None opens only the given exe-level file, without any
            // per-user configuration layered on top.
            return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = ADatei }, ConfigurationUserLevel.None);
        }

        private static ProfilEinstellung Profil(string AName, SyncInterval.IntervalType AArt, DateTime? ALetzte, bool AAuto = true)
        {
            // Every profile gets the interval value 30. The scheduler test sets its last-sync
            // times around that value, for example 31 minutes back for a Duration profile.
            ProfilEinstellung Profil = new ProfilEinstellung(AName) { AutomatischSynchronisieren = AAuto, SyncIntervall = new SyncInterval(AArt, 30) };
            // Only the contacts' last sync time is set here; the automatic-sync time stays unset
            // unless a test sets it.
            Profil.LetzteSynchronisierungKontakte = ALetzte;
            return Profil;
        }

        /// <summary>Automatic sync needs tray mode and the global AutoSync setting.</summary>
        private static void Automatik(bool AAn)
        {
            GlobaleEinstellungen.GetInstance().AutoSync = AAn;
            FormOutlookSync.TrayMode = AAn;
        }

        [Fact]
        public void SchedulerStelltFaelligeProfileEin()
        {
            DateTime Jetzt = DateTime.Now;
            ProfilEinstellung NeuerAuto = Profil("AutoNeuer", SyncInterval.IntervalType.Duration, Jetzt.AddHours(-2));
            // The contacts were last synced two hours ago, but the last automatic run is now. The
            // expected queue leaves this profile out.
            NeuerAuto.LetzteAutomatischeSynchronisierung = Jetzt;
            List<ProfilEinstellung> Profile = new List<ProfilEinstellung> {
                Profil("Start", SyncInterval.IntervalType.Startup, Jetzt), Profil("Nie", SyncInterval.IntervalType.Duration, null),
                Profil("Minuten", SyncInterval.IntervalType.Duration, Jetzt.AddMinutes(-31)), Profil("Tag", SyncInterval.IntervalType.Daily, Jetzt.AddDays(-1)),
                Profil("Woche", SyncInterval.IntervalType.Weekly, Jetzt.AddDays(-7)), Profil("Monat", SyncInterval.IntervalType.Monthly, Jetzt.AddDays(-32)),
                Profil("Aus", SyncInterval.IntervalType.Duration, null, false), NeuerAuto };
            // Not yet due: the last sync just now, for every kind of interval.
            foreach (SyncInterval.IntervalType Art in new[] { SyncInterval.IntervalType.Duration, SyncInterval.IntervalType.Daily, SyncInterval.IntervalType.Weekly, SyncInterval.IntervalType.Monthly })
                Profile.Add(Profil("Jetzt" + Art, Art, Jetzt));

            SyncQueueManager Queue = new SyncQueueManager();
            Automatik(true);
            // The `true` argument lets Activator call the non-public parameterless constructor.
            Scheduler Scheduler = (Scheduler)Activator.CreateInstance(typeof(Scheduler), true);
            try
            {
                Scheduler.ProfilListe = Profile;
                Scheduler.Queue = Queue;
                // Triggered again until the pass ran: a trigger before the run thread waits is dropped.
                for (int i = 0; i < 100 && Queue.Count < 6; i++)
                {
                    // Called directly with a null sender, the same way a tray-mode change event
                    // would invoke it.
                    Scheduler.TrayModeChanged(null, EventArgs.Empty);
                    Thread.Sleep(100);
                }
            }
            finally
            {
                Automatik(false);
                // Join waits for the scheduler's thread after cancelling, so no scheduler outlives
                // the test. Automatik(false) comes first so it stops queuing.
                Scheduler.CancelAsync();
                Scheduler.Join();
            }

            List<string> Namen = new List<string>();
            // Dequeue gives null once the queue is empty, which ends the loop.
            for (ProfilEinstellung p; (p = Queue.Dequeue()) != null; )
                Namen.Add(p.Name);
            // Startup profiles on the first pass, then the due ones in list order.
            Assert.Equal(new[] { "Start", "Nie", "Minuten", "Tag", "Woche", "Monat" }, Namen);
        }

        [Fact]
        public void AutomatischerLaufSpeichertZeitpunkt()
        {
            OutlookProfilManager Manager = OutlookProfilManager.GetInstance();
            Manager.SaveOutlookProfileinstellung(Profil("AutoLauf", SyncInterval.IntervalType.Duration, null));
            // The manager waits for a network; this machine may have none but the loopback.
            typeof(ConnectionState).GetField("FNetworkConnectionAvailable", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            ManualResetEvent Fertig = new ManualResetEvent(false);
            SyncQueueManager QueueAuto = new SyncQueueManager();
            // Taken in UTC; the stored run time is expected between this and the moment after the
            // run.
            DateTime Vorher = DateTime.UtcNow;

            Automatik(true);
            // The non-public constructor is used as in the scheduler test.
            SyncTaskManager TaskManager = (SyncTaskManager)Activator.CreateInstance(typeof(SyncTaskManager), true);
            try
            {
                // The run is allowed to start and is cancelled at once, so it ends without a server.
                TaskManager.SyncTaskStarten += (s, e) => { e.Cancel = false; e.Data.CancelAsync(); };
                TaskManager.SyncTaskErgebnis += (s, e) => Fertig.Set();
                // An empty manual queue, so only the automatic queue feeds the run.
                TaskManager.Queue = new SyncQueueManager();
                TaskManager.QueueAuto = QueueAuto;
                QueueAuto.Enqueue(Manager.GetOutlookProfileinstellung("AutoLauf"));
                // The 20-second timeout turns a run that never reports a result into a failed
                // assertion instead of a hung test.
                Assert.True(Fertig.WaitOne(20000));
            }
            finally
            {
                Automatik(false);
                TaskManager.CancelAsync();
                TaskManager.Join();
            }

            DateTime? Letzte = Manager.GetOutlookProfileinstellung("AutoLauf").LetzteAutomatischeSynchronisierung;
            // Called with an empty array before the assertions that follow.
            Manager.CleanUp(new string[0]);
            // Never synchronised before, so the time of this run is stored; the profile leaves the queue.
            Assert.InRange(Letzte.Value, Vorher, DateTime.UtcNow);
            Assert.Equal(0, QueueAuto.Count);
        }

        /// <summary>As when the main window closes during a sync: the manager stops the run and ends.</summary>
        [Fact]
        public void BeendenWaehrendEinesLaufsEndetDenManager()
        {
            // Same network override as in the previous test.
            typeof(ConnectionState).GetField("FNetworkConnectionAvailable", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            ManualResetEvent Gestartet = new ManualResetEvent(false), Weiter = new ManualResetEvent(false);
            SyncTaskManager TaskManager = (SyncTaskManager)Activator.CreateInstance(typeof(SyncTaskManager), true);
            // The run waits in its first progress report until the manager cancels it.
            TaskManager.SyncTaskStarten += (s, e) => {
                e.Cancel = false;
                // Blocks the run's thread on Weiter; only a ProgressChanged handler sets it.
                e.Data.GlobalProgressChanged += (t, a) => Weiter.WaitOne();
                e.Data.ProgressChanged += (t, a) => Weiter.Set();
            };
            TaskManager.SyncTaskGestartet += (s, e) => Gestartet.Set();
            TaskManager.Queue = new SyncQueueManager();
            TaskManager.QueueAuto = new SyncQueueManager();
            TaskManager.Queue.Enqueue(new ProfilEinstellung("Beenden"));
            // Waits until SyncTaskGestartet reports the run has begun, so the cancel below hits a
            // running sync.
            Assert.True(Gestartet.WaitOne(20000));

            TaskManager.CancelAsync();
            // SpinUntil gives false after 30 seconds, so a manager that never ends fails with this
            // message.
            Assert.True(SpinWait.SpinUntil(() => !TaskManager.IsAlive, 30000), "Der Manager endet nicht.");
        }

        [Fact]
        public void AutoStartSchreibtUndEntferntRunWert()
        {
            GlobaleEinstellungen Einstellungen = GlobaleEinstellungen.GetInstance();
            // CreateSubKey opens the key, creating it if absent, so the lookup works even on a
            // machine without a Run key.
            Func<object> Wert = () => Registry.CurrentUser.CreateSubKey(Run).GetValue("JalnoRex");
            // With false, DeleteValue does not throw when the value is missing. Each run starts
            // without the entry.
            Registry.CurrentUser.CreateSubKey(Run).DeleteValue("JalnoRex", false);

            Einstellungen.AutoStart = true;
            Assert.True(Einstellungen.Save());
            // The expected command is the quoted executable path followed by the tray argument.
            Assert.Equal("\"" + Application.ExecutablePath + "\" tray", Wert());

            Einstellungen.AutoStart = false;
            Assert.True(Einstellungen.Save());
            Assert.Null(Wert());
        }

        [Fact]
        public void InstallerSchreibtEinstellungenUndEntferntRunWert()
        {
            const string Url = "http://127.0.0.1:8731/crm/";
            Installer1 Installer = new Installer1();
            // installutil hands its /name=value arguments to the context.
            Installer.Context = new InstallContext(null, new[] { "targetdir=" + FOrdner, "quavilioCrmUrl=" + Url, "version=32" });
            Directory.CreateDirectory(FOrdner);
            // The target folder exists but holds no program file yet, so Install must fail with
            // this message.
            Assert.Equal("Programmdatei nicht vorhanden!", Assert.Throws<Exception>(() => Installer.Install(new Hashtable())).Message);

            // The program as built (beside the tests), with the configuration it ships.
            string Programm = Path.Combine(FOrdner, "Quavilio.JalnoRex.exe"), Gebaut = Path.Combine(Path.GetDirectoryName(TestConfig), "Quavilio.JalnoRex.exe");
            // The built executable and its shipped .config are copied so Install has a real file
            // to edit.
            File.Copy(Gebaut, Programm);
            File.Copy(Gebaut + ".config", Programm + ".config");
            Installer.Install(new Hashtable());
            KeyValueConfigurationCollection Werte = Oeffnen(Programm + ".config").AppSettings.Settings;
            // The quavilioCrmUrl context argument ends up as the QuavilioCrmUrl app setting.
            Assert.Equal(Url, Werte["QuavilioCrmUrl"].Value);
            Assert.Equal("False", Werte["TicketAuthentifizierung"].Value);

            // A dummy value stands in for an autostart entry so there is something for Uninstall
            // to remove.
            Registry.CurrentUser.CreateSubKey(Run).SetValue("JalnoRex", "x");
            Installer.Uninstall(null);
            Assert.Null(Registry.CurrentUser.CreateSubKey(Run).GetValue("JalnoRex"));
        }

        public void Dispose()
        {
            // Falls back to reopening the runner's config file when Program.Config was null before
            // the test.
            Program.Config = FBisher ?? Oeffnen(TestConfig);
            GlobaleEinstellungen.GetInstance().Undo();
            File.Delete(FConfig);
            // Only the installer test creates this folder.
            if (Directory.Exists(FOrdner))
                Directory.Delete(FOrdner, true);
        }
    }
}
