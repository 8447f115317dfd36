using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using JalnoRex.UI;

namespace JalnoRex
{
    /// <summary>
    /// Worker-Thread, der SyncTasks ausführt, solange in der Queue noch welche anstehen
    /// </summary>
    internal class SyncTaskManager
    {
        #region Statics
        /// <summary>
        /// Merker, ob eine Exception wegen Webservice beim Synchronisieren
        /// aufgetreten ist
        /// </summary>
        private bool _webExceptionAufgetreten;

        /// <summary>
        /// Timer, der den Profil Synchro Fehler nach einer bestimmten Zeit löscht
        /// </summary>
        private Timer _webExceptionTimer;

        /// <summary>
        /// Der weltweit einzige SyncTaskManager
        /// </summary>
        private static SyncTaskManager Singleton;
        #endregion

        #region Construction
        /// <summary>
        /// Privater Konstruktor für den weltweit einzigen Thread.
        /// </summary>
        private SyncTaskManager()
        {
            // The timer is created without a due time, so it stays idle until StartTimer arms it
            // after a web error.
            _webExceptionTimer = new Timer(new TimerCallback(TimerProc));
            _neuesProfil = new EventHandler(_manager_ProfilHinzugefuegt);
            // A change in network availability wakes the worker, which may be parked in
            // ProfilHolen waiting for a connection.
            ConnectionState.NetworkAvailabilityChanged += new EventHandler<DataEventArgs<bool>>(ConnectionState_NetworkAvailabilityChanged);
            // The worker thread is started from the constructor, so the first call to GetInstance
            // already starts processing; until the queues are set it finds no manager and waits
            // for a trigger.
            Thread = new Thread(new ThreadStart(Run));
            Thread.Name = GetType().ToString();
            Thread.Start();
        }

        /// <summary>
        /// Der Manager bekommt neue Profile, also sollte möglicherweise synchronisiert werden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _manager_ProfilHinzugefuegt(object sender, EventArgs e)
        {
            Trigger();
        }

        /// <summary>
        /// Netzwerkstatus hat sich geändert, nach neuen Einträgen gucken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConnectionState_NetworkAvailabilityChanged(object sender, DataEventArgs<bool> e)
        {
            Trigger();
        }

        /// <summary>
        /// Liefert die weltweit einzige Instanz dieses Threads zurück.
        /// </summary>
        /// <returns></returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Muss singleton sein")]
        public static SyncTaskManager GetInstance()
        {
            lock (_lockObj)
            {
                // Creation runs under the static lock, so concurrent first callers cannot start
                // two worker threads.
                if (Singleton == null)
                {
                    Singleton = new SyncTaskManager();
                }
                return Singleton;
            }
        }
        #endregion

        #region Control
        /// <summary>
        /// Trigger-Verfahren für den Event.
        /// Falls der Thread in einem Wartezustand ist, kann er jetzt wieder starten.
        /// </summary>
        private void Trigger()
        {
            lock (_lock)
            {
                // The flag records the signal even when the worker is not waiting yet, so a pulse
                // sent before Monitor.Wait is not lost.
                _trigger = true;
                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>
        /// Wartet auf ein Triggersignal. Ist der Event noch signalisiert, wird nicht gewartet.
        /// </summary>
        private void WaitForTrigger()
        {
            lock (_lock)
            {
                // Waiting only when no trigger is pending keeps a signal that arrived between two
                // loop passes from being dropped.
                if (!_trigger)
                {
                    Monitor.Wait(_lock);
                }
                // The signal is consumed here, so one trigger releases the worker for exactly one
                // more pass.
                _trigger = false;
            }
        }

        /// <summary>
        /// Der Thread soll gestoppt werden.
        /// </summary>
        public void CancelAsync()
        {
            // The flag is set before the pulse so the woken worker sees the cancel request on its
            // next check.
            _cancel = true;
            Trigger();
        }

        /// <summary>
        /// Blockiere, bis der Thread beendet wurde.
        /// </summary>
        public void Join()
        {
            if (Thread != null)
            {
                Thread.Join();
            }
        }
        #endregion

        #region EreignisBehandlung
        /// <summary>
        /// Wird vor dem Starten des SyncTask für die Darstellung aufgerufen.
        /// Eine Möglichkeit den SyncTask zu canceln wird angeboten
        /// </summary>
        public event EventHandler<DataCancelEventArgs<SyncTask>> SyncTaskStarten;
        /// <summary>
        /// Wird vor dem Starten des SyncTask für die Darstellung aufgerufen.
        /// Eine Möglichkeit den SyncTask zu canceln wird angeboten
        /// </summary>
        private void OnSyncTaskStarten(DataCancelEventArgs<SyncTask> e)
        {
            if (SyncTaskStarten != null)
            {
                SyncTaskStarten(this, e);
            }
        }

        /// <summary>
        /// Wird nach dem Start des SyncTask für die Darstellung aufgerufen.
        /// </summary>
        public event EventHandler SyncTaskGestartet;
        /// <summary>
        /// Wird nach dem Start des SyncTask für die Darstellung aufgerufen.
        /// </summary>
        private void OnSyncTaskGestartet()
        {
            if (SyncTaskGestartet != null)
            {
                SyncTaskGestartet(this, new EventArgs());
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn das Ergebnis der Synchronisation ausgegeben werden soll.
        /// </summary>
        public event EventHandler<DataCancelEventArgs<SyncTaskErgebnisEventArgs>> SyncTaskErgebnis;
        /// <summary>
        /// Wird aufgerufen, wenn das Ergebnis der Synchronisation ausgegeben werden soll.
        /// </summary>
        private void OnSyncTaskErgebnis(DataCancelEventArgs<SyncTaskErgebnisEventArgs> e)
        {
            if (SyncTaskErgebnis != null)
            {
                SyncTaskErgebnis(this, e);
            }
        }

        /// <summary>
        /// Fordert zum Konfigurieren des letzten Profils auf
        /// </summary>
        public event EventHandler<DataCancelEventArgs<string>> ProfilKonfigurieren;
        /// <summary>
        /// Fordert zum Konfigurieren des letzten Profils auf
        /// </summary>
        /// <param name="data"></param>
        private void OnProfilKonfigurieren(DataCancelEventArgs<string> data)
        {
            if (ProfilKonfigurieren != null)
            {
                ProfilKonfigurieren(this, data);
            }
        }
        #endregion

        #region RunVerfahren
        /// <summary>
        /// Der Thread-Zustand
        /// </summary>
        private enum Zustand
        {
            ProfilHolen,
            SyncTaskStarten,
            SyncTaskStoppen,
            AufSyncTaskWarten,
            ZusammenfassungAnzeigen,
            ProfilKonfigurieren
        }

        /// <summary>
        /// Der eigentlich arbeitende Thread-Code. Kopiert die Daten
        /// aus der Queue im SyncTask und gibt den Worker-Thread wieder
        /// frei.
        /// </summary>
        private void Run()
        {
            // autosync is kept across states because ZusammenfassungAnzeigen needs to know which
            // queue the running task came from.
            bool autosync = false;
            bool beenden = false;
            Current = Zustand.ProfilHolen;
            ProfilEinstellung profil = null;
            for (; !beenden;)
            {
                // Clearing the flag at the top of each pass discards triggers that arrived while a
                // state was being handled; only a signal during the next wait wakes the worker.
                _trigger = false;
                Trace.WriteLineIf(Program.DebugForm != null, string.Format("Zustand: {0}", Current),
                    "SyncTaskManager");
                switch (Current)
                {
                    case Zustand.ProfilHolen:
                        if (CancellationPending)
                        {
                            beenden = true;
                            break;
                        }
                        if (!ConnectionState.NetworkConnectionAvailable)
                        {
                            WaitForTrigger();
                            break;
                        }
                        SyncQueueManager manager = Queue;
                        // Automatic runs happen only with AutoSync on, in tray mode, without a
                        // recent web error, and when no manual job is pending, so manual jobs
                        // always take precedence.
                        autosync = GlobaleEinstellungen.GetInstance().AutoSync && 
                                   JalnoRex.UI.FormOutlookSync.TrayMode && 
                                   !WebExceptionAufgetreten && (Queue == null || Queue.Peek() == null);
                        if (autosync)
                        {
                            manager = QueueAuto;
                        }
                        if (manager == null)
                        {
                            WaitForTrigger();
                        }
                        else
                        {
                            // An automatic job is only peeked and stays queued until it is removed
                            // after a successful run; a manual job is dequeued at once.
                            profil = autosync ? manager.Peek() : manager.Dequeue();
                            if (profil != null)
                            {
                                // A newly taken profile clears the web error flag, so the next
                                // automatic selection is not blocked even if the timer is still
                                // running.
                                WebExceptionAufgetreten = false;
                                Task = new SyncTask(profil);
                                if (autosync)
                                {
                                    // Only automatic runs get the exception handler, so web errors
                                    // in manual runs never pause automatic synchronisation.
                                    Task.ThreadException += new EventHandler<ThreadExceptionEventArgs>(Task_ThreadException);
                                }
                                Current = Zustand.SyncTaskStarten;
                            }
                            else
                            {
                                WaitForTrigger();
                            }
                        }
                        break;
                    case Zustand.SyncTaskStarten:
                        if (CancellationPending)
                        {
                            beenden = true;
                            break;
                        }
                        DataCancelEventArgs<SyncTask> cancelable = new DataCancelEventArgs<SyncTask>(Task);
                        // Cancel starts as true, so without a subscriber that clears it the task
                        // never starts and the worker retries every 3 seconds.
                        cancelable.Cancel = true;
                        OnSyncTaskStarten(cancelable);
                        if (cancelable.Cancel)
                        {
                            // The state stays SyncTaskStarten, so the start event is raised again
                            // after the pause until a subscriber allows it.
                            Thread.Sleep(3000);
                        }
                        else
                        {
                            TaskThread = new Thread(new ThreadStart(Task.Run));
                            TaskThread.Name = profil.Name;
                            TaskThread.Start();
                            OnSyncTaskGestartet();
                            Current = Zustand.AufSyncTaskWarten;
                        }
                        break;
                    case Zustand.AufSyncTaskWarten:
                        if (CancellationPending)
                        {
                            Current = Zustand.SyncTaskStoppen;
                        }
                        else if (TaskThread.Join(5000))
                        {
                            if (Task.ProfilKonfigurieren)
                            {
                                Current = Zustand.ProfilKonfigurieren;
                            }
                            else
                            {
                                Current = Zustand.ZusammenfassungAnzeigen;
                            }
                        }
                        else
                        {
                            if (CancellationPending)
                            {
                                Current = Zustand.SyncTaskStoppen;
                            }
                        }
                        break;
                    case Zustand.SyncTaskStoppen:
                        // After asking the task to cancel, the worker waits for the task thread to
                        // end and only then finishes.
                        Task.CancelAsync();
                        TaskThread.Join();
                        beenden = true;
                        break;
                    case Zustand.ProfilKonfigurieren:
                        OnProfilKonfigurieren(new DataCancelEventArgs<string>(profil.Name));
                        // When configuration is requested, no result is shown and the profile is
                        // not removed from QueueAuto.
                        Current = Zustand.ProfilHolen;
                        break;
                    case Zustand.ZusammenfassungAnzeigen:
                        // The time of the last automatic sync is stored only for automatic runs
                        // that ended without a web error; if the profile has never synced, the
                        // current time is used.
                        if (autosync && !WebExceptionAufgetreten)
                        {
                            profil = ProfilManager.GetOutlookProfileinstellung(profil.Name);
                            if (profil != null)
                            {
                                profil.LetzteAutomatischeSynchronisierung = profil.LetzteSynchronisierung ?? DateTime.Now;
                                ProfilManager.SaveOutlookProfileinstellung(profil);
                            }
                        }
                        OnSyncTaskErgebnis(new DataCancelEventArgs<SyncTaskErgebnisEventArgs>(new SyncTaskErgebnisEventArgs(Task.Result, Task.Statistik)));
                        // An automatic job that ended with a web error stays in QueueAuto so it
                        // can be retried once the pause is over.
                        if (autosync)
                        {
                            if (!WebExceptionAufgetreten)
                            {
                                QueueAuto.Remove(profil);
                            }
                        }
                        else
                        {
                            // A manual run also removes the same profile from the automatic queue,
                            // so it is not synced again straight away.
                            QueueAuto.Remove(profil);
                        }
                        Current = Zustand.ProfilHolen;
                        // Task and TaskThread are released only after the result has been
                        // reported, because the result event reads Task.Result.
                        Task = null;
                        TaskThread = null;
                        break;
                    default:
                        CancelAsync();
                        break;
                }
            }
            Trace.WriteLineIf(Program.DebugForm != null, "Beendet", "SyncTaskManager");
        }

        /// <summary>
        /// Fängt eine eventuelle Exception vom SyncTask ab, verhindert, dass das Programm abstürzt und setzt
        /// den Merker, so dass Auto-Syncs im Tray-Modus für eine bestimmte Zeit ausgesetzt werden.
        /// </summary>
        void Task_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Only the first WebException arms the timer; later ones do not extend the pause while
            // the flag is set.
            if (e.Exception is System.Net.WebException && !WebExceptionAufgetreten)
            {
                WebExceptionAufgetreten = true;
                StartTimer();
            }

        }

        /// <summary>
        /// Startet den WebExceptionTimer, bei dem nach einer bestimmten Zeit der Webexception-Merker wieder auf false gesetzt wird.
        /// </summary>
        void StartTimer()
        {
            // Sets a one-shot pause of 5 × 60 × 1000 = 300000 ms (five minutes); a period of
            // Timeout.Infinite turns off repetition.
            WebExceptionTimer.Change(5 * 60 * 1000, Timeout.Infinite);
        }

        private void TimerProc(Object Timer)
        {
            // The trigger wakes the worker so automatic runs can continue without waiting for
            // another event.
            WebExceptionAufgetreten = false;
            Trigger();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Property for profil manager
        /// </summary>
        private OutlookProfilManager ProfilManager
        {
            get
            {
                return _profilManager;
            }
        }

        /// <summary>
        /// Property, der den Bool-Wert zur WebException abfragt
        /// </summary>
        private bool WebExceptionAufgetreten
        {
            get
            {
                return _webExceptionAufgetreten;
            }
            set
            {
                _webExceptionAufgetreten = value;
            }
        }

        /// <summary>
        /// Property für die private Variable, in der der Timer zum Löschen des Merkers, dass eine WebException in einem SyncTask auftrat
        /// </summary>
        private Timer WebExceptionTimer
        {
            get
            {
                return _webExceptionTimer;
            }
        }

        /// <summary>
        /// Der Thread läuft noch?
        /// </summary>
        public bool IsAlive
        {
            get
            {
                // A manager without a thread also counts as alive.
                return Thread == null || Thread.IsAlive;
            }
        }

        /// <summary>
        /// Thread, der den Worker Thread enthält.
        /// </summary>
        private Thread Thread
        {
            get { return _thread; }
            set { _thread = value; }
        }

        /// <summary>
        /// Der Thread für die SyncTask-Ausführung.
        /// </summary>
        private Thread TaskThread
        {
            get { return _taskThread; }
            set { _taskThread = value; }
        }
        
        /// <summary>
        /// Der momentane SyncTask.
        /// </summary>
        private SyncTask Task
        {
            get { return _task; }
            set { _task = value; }
        }

        /// <summary>
        /// Der aktuelle Thread-Zustand
        /// </summary>
        private Zustand Current
        {
            get { return _current; }
            set { _current = value; }
        }

        /// <summary>
        /// Flag, ob ein Abbruch erwünscht wurde. Dies wird vom Thread erkannt.
        /// </summary>
        private bool CancellationPending
        {
            get
            {
                return _cancel;
            }
        }

        /// <summary>
        /// Der Event-Handler für neue Queue-Daten
        /// </summary>
        private EventHandler NeuesProfilHandler
        {
            get
            {
                return _neuesProfil;
            }
        }

        /// <summary>
        /// Queue mit den manuellen Synchronisationjobs.
        /// </summary>
        public SyncQueueManager Queue
        {
            get { return _queue; }
            set
            {
                // The handler is taken off the old queue first, so replacing the queue leaves no
                // stale subscription behind.
                if (_queue != null)
                {
                    _queue.ProfileAdded -= NeuesProfilHandler;
                }
                _queue = value;
                if (_queue != null)
                {
                    _queue.ProfileAdded += NeuesProfilHandler;
                }
                // Setting the queue, even to null, wakes the worker to re-evaluate its choice of
                // queue.
                Trigger();
            }
        }

        /// <summary>
        /// QUeue mit den automatischen Synchronisationsjobs
        /// </summary>
        public SyncQueueManager QueueAuto
        {
            get { return _queueAuto; }
            set
            {
                if (_queueAuto != null)
                {
                    _queueAuto.ProfileAdded -= NeuesProfilHandler;
                }
                _queueAuto = value;
                if (_queueAuto != null)
                {
                    _queueAuto.ProfileAdded += NeuesProfilHandler;
                }
                // Setting the queue, even to null, wakes the worker to re-evaluate its choice of
                // queue.
                Trigger();
            }
        }
        #endregion

        #region Statics

        /// <summary>
        /// Lock-Variable für die Erzeugung der einzigen Instanz.
        /// </summary>
        private static Object _lockObj = new Object();
        #endregion

        #region Variablen

        /// <summary>
        /// Lock für die boolsche Variable.
        /// </summary>
        private Object _lock = new Object();

        /// <summary>
        /// Profil Manager
        /// </summary>
        private OutlookProfilManager _profilManager = OutlookProfilManager.GetInstance();

        /// <summary>
        /// Private variable für den Event-Handler bei neuen Queue-Daten
        /// </summary>
        private EventHandler _neuesProfil;

        /// <summary>
        /// Flag für den Abbruch des Threads.
        /// </summary>
        private bool _cancel;

        /// <summary>
        /// Flag, ob der Thread aufgeweckt werden soll.
        /// </summary>
        private bool _trigger;

        /// <summary>
        /// Flag um den aktuellen Threadstatus zu speichern.
        /// </summary>
        private Zustand _current;

        /// <summary>
        /// Privates Feld für den Thread.
        /// </summary>
        private Thread _thread;

        /// <summary>
        /// Privates Feld für den TaskThread.
        /// </summary>
        private Thread _taskThread;

        /// <summary>
        /// Queue für manuelle SyncTasks.
        /// </summary>
        private SyncQueueManager _queue;

        /// <summary>
        /// Queue für automatische SyncTasks.
        /// </summary>
        private SyncQueueManager _queueAuto;

        /// <summary>
        /// Zu erledigender Job.
        /// </summary>
        private SyncTask _task;
        #endregion
    }
}
