/*
 * Main window that lists each Outlook profile with its saved sync settings, queues manual
 * synchronisations and opens the profile and global settings wizards. The constructor wires the
 * SyncTaskManager singleton to two new queues, gives the automatic queue to the Scheduler
 * singleton and subscribes to the manager's events. Those handlers may be raised on worker
 * threads, so each one first moves to the UI thread. The static TrayMode flag switches between the
 * window and the tray icon and notifies the Scheduler, this form and each open progress window.
 * Closing the form cancels both workers and waits for them while still pumping messages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JalnoRex.UI.GlobaleEinstellungenWizard;
using JalnoRex.UI.ProfilWizard;
using JalnoRex.UI.WizardBase;

namespace JalnoRex.UI
{
    /// <summary>
    /// Hauptfenster: listet die Outlook-Profile mit ihren Synchronisationseinstellungen, startet
    /// Synchronisierungen und die Wizards, und verbindet SyncTaskManager und Scheduler mit der
    /// Oberfläche. Minimiert (oder mit "tray" gestartet) läuft das Programm im Infobereich.
    /// </summary>
    public partial class FormOutlookSync : Form
    {
        private static volatile bool FTrayMode;

        /// <summary>
        /// Raised after every change of TrayMode; the Scheduler and each open FormSyncFortschritt
        /// listen to it.
        /// </summary>
        public static event EventHandler TrayModeGeaendert;

        /// <summary>
        /// true, solange das Programm nur im Infobereich läuft; wird von den Hintergrund-Threads gelesen.
        /// </summary>
        public static bool TrayMode
        {
            get { return FTrayMode; }
            set
            {
                // Assigning the current value again raises nothing, so listeners only see real
                // changes.
                if (FTrayMode == value)
                    return;
                FTrayMode = value;
                // Raised with a null sender; handlers cannot use it to find the form.
                if (TrayModeGeaendert != null)
                    TrayModeGeaendert(null, EventArgs.Empty);
            }
        }

        private SyncTaskManager FManager;
        private Scheduler FScheduler;
        /// <summary>
        /// Holds only configured profiles; unconfigured ones appear in the list view but not here.
        /// </summary>
        private List<ProfilEinstellung> FProfile = new List<ProfilEinstellung>();

        public FormOutlookSync()
        {
            InitializeComponent();

            FManager = SyncTaskManager.GetInstance();
            // Queue takes the manual requests from this form and QueueAuto the Scheduler's
            // automatic ones; QueueAuto must exist before the Scheduler is given it below.
            FManager.Queue = new SyncQueueManager();
            FManager.QueueAuto = new SyncQueueManager();
            FManager.SyncTaskStarten += new EventHandler<DataCancelEventArgs<SyncTask>>(FManager_SyncTaskStarten);
            FManager.SyncTaskGestartet += new EventHandler(FManager_SyncTaskGestartet);
            FManager.SyncTaskErgebnis += new EventHandler<DataCancelEventArgs<SyncTaskErgebnisEventArgs>>(FManager_SyncTaskErgebnis);
            FManager.ProfilKonfigurieren += new EventHandler<DataCancelEventArgs<string>>(FManager_ProfilKonfigurieren);

            FScheduler = Scheduler.GetInstance();
            FScheduler.Queue = FManager.QueueAuto;

            // Multicast order follows subscription order, so the Scheduler hears of a mode change
            // before this form does.
            TrayModeGeaendert += new EventHandler(FScheduler.TrayModeChanged);
            TrayModeGeaendert += new EventHandler(FormOutlookSync_TrayModeGeaendert);
        }

        #region Profile

        /// <summary>
        /// Reads the Outlook profiles, drops saved settings of profiles that no longer exist, and
        /// hands the configured profiles to the Scheduler.
        /// </summary>
        private void ProfileAktualisieren()
        {
            IList<string> namen = OutlookConnect.OutlookProfiles;
            OutlookProfilManager manager = OutlookProfilManager.GetInstance();
            // Receives the current names so that settings of vanished profiles are gone before the
            // lookups below.
            manager.CleanUp(namen);

            // The selection is read before the list is cleared, so the same profile stays selected
            // after the refresh; if it vanished, the first row is selected instead.
            string auswahl = AusgewaehltesProfil;
            FProfile.Clear();
            listViewProfile.Items.Clear();
            foreach (string name in namen)
            {
                ProfilEinstellung profil = manager.GetOutlookProfileinstellung(name);
                ListViewItem item = new ListViewItem(name);
                // Three empty subitems keep the columns aligned for a profile without saved
                // settings.
                if (profil == null)
                {
                    item.SubItems.Add("nicht konfiguriert");
                    item.SubItems.Add(String.Empty);
                    item.SubItems.Add(String.Empty);
                }
                else
                {
                    FProfile.Add(profil);
                    item.SubItems.Add(Objekte(profil));
                    item.SubItems.Add(profil.AutomatischSynchronisieren ? profil.SyncIntervall.ToString() : "nein");
                    // The stored time is converted to local time and shown in the short "g"
                    // format; no value means it was never synchronised.
                    item.SubItems.Add(profil.LetzteSynchronisierung.HasValue ? profil.LetzteSynchronisierung.Value.ToLocalTime().ToString("g") : "noch nie");
                }
                item.Selected = (name == auswahl);
                listViewProfile.Items.Add(item);
            }
            if (listViewProfile.SelectedItems.Count == 0 && listViewProfile.Items.Count > 0)
                listViewProfile.Items[0].Selected = true;
            // The Scheduler gets the same list instance that each refresh clears and refills.
            FScheduler.ProfilListe = FProfile;
        }

        /// <summary>
        /// Builds the text for the "Synchronisiert" column from the two flags; with both off it
        /// gives "keine".
        /// </summary>
        private static string Objekte(ProfilEinstellung AProfil)
        {
            if (AProfil.KontakteSynchronisieren && AProfil.TermineSynchronisieren)
                return "Kontakte, Termine";
            if (AProfil.KontakteSynchronisieren)
                return "Kontakte";
            return AProfil.TermineSynchronisieren ? "Termine" : "keine";
        }

        private string AusgewaehltesProfil
        {
            // MultiSelect is off, so at most one item is selected; null when none is.
            get { return listViewProfile.SelectedItems.Count == 0 ? null : listViewProfile.SelectedItems[0].Text; }
        }

        /// <summary>
        /// Opens the profile wizard; returns true when the profile was saved.
        /// </summary>
        private bool ProfilKonfigurieren(string AName)
        {
            using (Wizard wizard = ProfilWizardFactory.GetProfilWizard(AName))
            {
                // While the window is hidden, the wizard is shown without an owner. The list is
                // refreshed whether the wizard was finished or cancelled.
                bool ok = wizard.ShowDialog(Visible ? this : null) == DialogResult.OK;
                ProfileAktualisieren();
                return ok;
            }
        }

        /// <summary>
        /// Opens the global settings wizard; Finish saves the settings, anything else undoes the
        /// changes made in it.
        /// </summary>
        private void EinstellungenBearbeiten()
        {
            using (Wizard wizard = GobaleEinstellungenWizardFactory.CreateGlobaleEinstellungenWizard())
            {
                if (wizard.ShowDialog(Visible ? this : null) != DialogResult.OK)
                    GlobaleEinstellungen.GetInstance().Undo();
            }
        }

        /// <summary>
        /// For an unconfigured profile the wizard opens first. If it is cancelled nothing is
        /// queued; if it is saved, the profile is read again and queued.
        /// </summary>
        private void Synchronisieren(string AName)
        {
            ProfilEinstellung profil = OutlookProfilManager.GetInstance().GetOutlookProfileinstellung(AName);
            if (profil == null)
            {
                if (!ProfilKonfigurieren(AName))
                    return;
                profil = OutlookProfilManager.GetInstance().GetOutlookProfileinstellung(AName);
            }
            // Goes onto the manual queue, not the Scheduler's automatic one.
            FManager.Queue.Enqueue(profil);
        }

        #endregion

        #region SyncTaskManager

        /// <summary>
        /// Every task gets its own progress window, which also answers the task's questions. In
        /// tray mode it stays hidden until it needs the user.
        /// </summary>
        private void FManager_SyncTaskStarten(object sender, DataCancelEventArgs<SyncTask> e)
        {
            // Invoke is synchronous, so e.Cancel is already set when the raising thread goes on.
            if (InvokeRequired)
            {
                Invoke(new EventHandler<DataCancelEventArgs<SyncTask>>(FManager_SyncTaskStarten), sender, e);
                return;
            }
            FormSyncFortschritt fortschritt = new FormSyncFortschritt();
            fortschritt.Task = e.Data;
            EventHandler trayMode = new EventHandler(fortschritt.TrayModeChanged);
            TrayModeGeaendert += trayMode;
            // Removes the window's subscription when it closes, so the static event does not keep
            // closed windows.
            fortschritt.FormClosed += delegate { TrayModeGeaendert -= trayMode; };
            // In tray mode the window is created but not shown; its TrayModeChanged handler gets
            // later mode changes.
            if (!TrayMode)
                fortschritt.Show();
            // Each task is allowed to start.
            e.Cancel = false;
        }

        private void FManager_SyncTaskGestartet(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // BeginInvoke here, since only a label changes and the raising thread need not
                // wait.
                BeginInvoke(new EventHandler(FManager_SyncTaskGestartet), sender, e);
                return;
            }
            labelStatus.Text = "Synchronisierung läuft ...";
        }

        private void FManager_SyncTaskErgebnis(object sender, DataCancelEventArgs<SyncTaskErgebnisEventArgs> e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler<DataCancelEventArgs<SyncTaskErgebnisEventArgs>>(FManager_SyncTaskErgebnis), sender, e);
                return;
            }
            // Any result other than OK is reported as cancelled.
            string titel = (e.Data.Result == SyncTask.TaskResult.OK) ? "Synchronisierung abgeschlossen" : "Synchronisierung abgebrochen";
            labelStatus.Text = titel;
            // Refreshes the list so the new last-sync time is shown.
            ProfileAktualisieren();
            string text = Statistik(e.Data.Statistik);
            // In tray mode a balloon tip appears with a 10000 ms timeout. Otherwise a modal
            // message box appears, and the raising thread stays blocked in Invoke until it is
            // closed.
            if (TrayMode)
                notifyIcon1.ShowBalloonTip(10000, titel, text, ToolTipIcon.Info);
            else
                MessageBox.Show(this, text, titel, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Each count reads done/planned, e.g. "neu 3/4".
        /// </summary>
        private static string Statistik(SyncTaskStatistik S)
        {
            // Placeholders 0 to 10 cover contacts and 11 to 21 appointments, 22 arguments in the
            // order of the format string.
            return String.Format(
                "Kontakte abgerufen: {0}\n  Outlook: neu {1}/{2}, aktualisiert {3}/{4}, gelöscht {5}/{6}\n  Quavilio: neu {7}/{8}, aktualisiert {9}/{10}\n" +
                "Termine abgerufen: {11}\n  Outlook: neu {12}/{13}, aktualisiert {14}/{15}, gelöscht {16}/{17}\n  Quavilio: neu {18}/{19}, aktualisiert {20}/{21}",
                S.KontakteAbgerufen, S.NeueKontakteOutlook, S.NeueKontakteOutlookGesamt, S.AktualisierteKontakteOutlook, S.AktualisierteKontakteOutlookGesamt,
                S.GeloeschteKontakteOutlook, S.GeloeschteKontakteOutlookGesamt, S.NeueKontakteQuavilio, S.NeueKontakteQuavilioGesamt,
                S.AktualisierteKontakteQuavilio, S.AktualisierteKontakteQuavilioGesamt,
                S.TermineAbgerufen, S.NeueTermineOutlook, S.NeueTermineOutlookGesamt, S.AktualisierteTermineOutlook, S.AktualisierteTermineOutlookGesamt,
                S.GeloeschteTermineOutlook, S.GeloeschteTermineOutlookGesamt, S.NeueTermineQuavilio, S.NeueTermineQuavilioGesamt,
                S.AktualisierteTermineQuavilio, S.AktualisierteTermineQuavilioGesamt);
        }

        /// <summary>
        /// The task found a profile folder it could not open and the user chose to configure it:
        /// after the wizard is finished the profile is synchronised again.
        /// </summary>
        private void FManager_ProfilKonfigurieren(object sender, DataCancelEventArgs<string> e)
        {
            if (InvokeRequired)
            {
                // BeginInvoke, so the raising thread does not wait while the wizard is open.
                BeginInvoke(new EventHandler<DataCancelEventArgs<string>>(FManager_ProfilKonfigurieren), sender, e);
                return;
            }
            labelStatus.Text = String.Empty;
            if (ProfilKonfigurieren(e.Data))
                FManager.Queue.Enqueue(OutlookProfilManager.GetInstance().GetOutlookProfileinstellung(e.Data));
        }

        #endregion

        #region Fenster und Infobereich

        private void FormOutlookSync_TrayModeGeaendert(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(FormOutlookSync_TrayModeGeaendert), sender, e);
                return;
            }
            // Hides the window when entering tray mode; leaving it shows, restores and activates
            // the window.
            if (TrayMode)
            {
                Hide();
            }
            else
            {
                Show();
                // Needed because minimizing is what entered tray mode, so the window may still be
                // minimized.
                WindowState = FormWindowState.Normal;
                Activate();
            }
        }

        private void FormOutlookSync_Load(object sender, EventArgs e)
        {
            ProfileAktualisieren();
        }

        private void FormOutlookSync_Shown(object sender, EventArgs e)
        {
            // Started in tray mode: the window is hidden right after it is first shown.
            if (TrayMode)
                Hide();
            // On first start the global settings wizard opens at once.
            if (GlobaleEinstellungen.GetInstance().ErsterStart)
                EinstellungenBearbeiten();
        }

        private void FormOutlookSync_Resize(object sender, EventArgs e)
        {
            // Minimizing enters tray mode, and the event handler then hides the window.
            if (WindowState == FormWindowState.Minimized)
                TrayMode = true;
        }

        /// <summary>
        /// Both workers are stopped; messages keep being handled meanwhile, because a worker may
        /// wait for this thread in Invoke.
        /// </summary>
        private void FormOutlookSync_FormClosed(object sender, FormClosedEventArgs e)
        {
            notifyIcon1.Visible = false;
            // Both workers are cancelled before any waiting, so they stop at the same time.
            FManager.CancelAsync();
            FScheduler.CancelAsync();
            // Polls every 50 ms; Join below returns once both threads have ended.
            while (FManager.IsAlive || FScheduler.IsAlive)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            FManager.Join();
            FScheduler.Join();
        }

        private void oeffnen_Click(object sender, EventArgs e)
        {
            // Through the TrayModeGeaendert event this shows and activates the window.
            TrayMode = false;
        }

        private void beenden_Click(object sender, EventArgs e)
        {
            // Closing runs FormOutlookSync_FormClosed, which stops both workers.
            Close();
        }

        private void buttonSynchronisieren_Click(object sender, EventArgs e)
        {
            if (AusgewaehltesProfil != null)
                Synchronisieren(AusgewaehltesProfil);
        }

        private void buttonKonfigurieren_Click(object sender, EventArgs e)
        {
            if (AusgewaehltesProfil != null)
                ProfilKonfigurieren(AusgewaehltesProfil);
        }

        private void buttonEinstellungen_Click(object sender, EventArgs e)
        {
            EinstellungenBearbeiten();
        }

        #endregion
    }
}
