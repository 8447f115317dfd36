/*
 * Runs one synchronisation of Outlook contacts and appointments against a remote sync web service.
 * Run drives a state machine on the calling thread, and several states start an asynchronous web
 * call, Outlook read or matching job and then block in WaitForTrigger. The completion handler,
 * which may run on another thread, stores its result, often writes the next state into Current,
 * and calls Trigger. Cancellation is a shared flag set by CancelAsync; each state checks it first
 * and moves towards Ende. The host is asked for decisions through cancelable events raised on the
 * Run thread, such as clock correction, manual matching, full refetch and action confirmation.
 * Fetched server records, the Outlook lists, the two matchers, the action lists and the statistics
 * object are shared between the states and the handlers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web.Services.Protocols;
using JalnoRex.QuavilioSyncService;
using Erfolgsportal = Quavilio.WebServiceReferences.Erfolgsportal;

namespace JalnoRex
{
    /// <summary>
    /// One instance serves one run for one profile. FStop and FCancel are never cleared once set,
    /// so calling Run again on a finished instance only raises Finished. The constructor subscribes
    /// to the matcher events exactly once.
    /// </summary>
    internal class SyncTask
    {
        #region Members

        /// <summary>
        /// Raised for every reported error. Completion handlers can raise it from threads other
        /// than the one running Run, so subscribers must not assume the Run thread.
        /// </summary>
        public event EventHandler<ThreadExceptionEventArgs> ThreadException;
        /// <summary>
        /// Progress within the current step. Prozent runs from 0 to 100, and the message is null
        /// when only the number changes.
        /// </summary>
        public event EventHandler<System.ComponentModel.ProgressChangedEventArgs> ProgressChanged;
        /// <summary>
        /// Overall progress through fixed milestones. For example, 10 follows the clock check, 45
        /// follows contact matching set-up, 90 marks the start of writes and 100 marks Ende.
        /// </summary>
        public event EventHandler<System.ComponentModel.ProgressChangedEventArgs> GlobalProgressChanged;
        /// <summary>
        /// Raised exactly once, after the Run loop exits, whether the run ended OK, was cancelled
        /// or stopped on an unexpected exception.
        /// </summary>
        public event EventHandler Finished;
        /// <summary>
        /// Raised by SyncTaskKontakteZuordnenManuell with the contact matcher itself. Setting
        /// Cancel cancels the run. Otherwise the flow moves on to the duplicate check.
        /// </summary>
        public event EventHandler<DataCancelEventArgs<KontaktZuordnung>> KontaktZuordnungErforderlich;

        /// <summary>
        /// Raised while the contact matcher still reports duplicate assignments. The state repeats
        /// on each Run pass until no duplicates are left or the handler sets Cancel.
        /// </summary>
        [Obsolete("Diese Möglichkeit sollte nicht mehr vorkommen und sollte demnächst entfernt werden.")]
        public event EventHandler<DataCancelEventArgs<KontaktZuordnung>> KontaktMehrfachZuordnung;
        /// <summary>
        /// Receives a list built fresh for this event, while Synchronisieren iterates the full
        /// KontaktAktionen. The action objects are the same instances in both lists. Cancel ends
        /// the run.
        /// </summary>
        public event EventHandler<DataCancelEventArgs<IList<KontaktAktion>>> KontaktAktionenBestaetigen;
        /// <summary>
        /// Appointment counterpart of KontaktZuordnungErforderlich, raised by
        /// SyncTaskTermineZuordnenManuell with the appointment matcher.
        /// </summary>
        public event EventHandler<DataCancelEventArgs<TerminZuordnung>> TerminZuordnungErforderlich;
        /// <summary>
        /// Appointment counterpart of KontaktMehrfachZuordnung. The state repeats until no
        /// duplicates are left or the handler cancels.
        /// </summary>
        [Obsolete("Diese Möglichkeit sollte nicht mehr vorkommen und sollte demnächst entfernt werden.")]
        public event EventHandler<DataCancelEventArgs<TerminZuordnung>> TerminMehrfachZuordnung;
        /// <summary>
        /// Appointment counterpart of KontaktAktionenBestaetigen. It receives only the actions that
        /// the profile's appointment level flags select.
        /// </summary>
        public event EventHandler<DataCancelEventArgs<IList<TerminAktion>>> TerminAktionenBestaetigen;
        /// <summary>
        /// Raised when a date-limited run finds Outlook contacts without a server match. Cancel
        /// true keeps the limited run and drops those items. Cancel false switches the profile to a
        /// full sync and fetches the contacts again.
        /// </summary>
        public event EventHandler<System.ComponentModel.CancelEventArgs> AlleKontakteAbrufen;
        /// <summary>
        /// Same choice for appointments, raised from SyncTaskTermineZuordnenAutomatisch.
        /// </summary>
        public event EventHandler<System.ComponentModel.CancelEventArgs> AlleTermineAbrufen;
        /// <summary>
        /// Raised after the clock has been set. It carries the local time measured before the
        /// change and the server time converted to local time.
        /// </summary>
        public event EventHandler<SystemTimeUpdatedEventArgs> SystemzeitAktualisiert;
        /// <summary>
        /// Carries the absolute drift between the server clock and the local clock. Setting Cancel
        /// refuses the change and cancels the run.
        /// </summary>
        public event EventHandler<DataCancelEventArgs<TimeSpan>> SystemzeitAktualisieren;

        /// <summary>
        /// Monitor object for FTrigger. Trigger sets the flag and pulses under this lock, and
        /// WaitForTrigger waits on it and consumes the flag.
        /// </summary>
        private object FLock = new object();
        /// <summary>
        /// Filled by the binding service completion and sent with ValidateUserTicketAsync. It stays
        /// null when ticket login is off.
        /// </summary>
        private string FLoginTicket;
        /// <summary>
        /// Base address of the sync service. It comes from the ticket login result or from the
        /// settings, and WebserviceAdresse is appended to it in SyncTaskAuthentifizieren.
        /// </summary>
        private string FQuavilioServiceUrl;
        private string QuavilioServiceUrl { get { return FQuavilioServiceUrl; } set { FQuavilioServiceUrl = value; } }
        private string LoginTicket { get { return FLoginTicket; } set { FLoginTicket = value; } }

        /// <summary>
        /// The state that Run dispatches on. It is written by state methods on the Run thread and
        /// by completion handlers just before their Trigger.
        /// </summary>
        private Zustand FCurrent;
        /// <summary>
        /// Ends the Run loop. It is set by SyncTaskEnde, or by Run itself when an exception has no
        /// dedicated catch.
        /// </summary>
        private bool FStop;
        /// <summary>
        /// Set only by CancelAsync and never reset, so a cancelled instance stays cancelled.
        /// </summary>
        private bool FCancel;
        private bool FTrigger;
        private bool FProfilKonfigurieren;

        /// <summary>
        /// True once the Outlook items and the server records of that kind have been loaded into
        /// the matcher. SyncTaskOutlookStarten reads these flags to pick the next matching phase.
        /// </summary>
        private bool FKontaktzuordnungInitialisiert;
        private bool FTerminzuordnungInitialisiert;
        /// <summary>
        /// Set by the appointment list completion. It stops a second appointment list fetch when
        /// only contacts are fetched again for a full sync.
        /// </summary>
        private bool FTerminlisteAbgerufen;
        private bool FKontaktlisteAbgerufen;

        private bool KontaktlisteAbgerufen { get { return FKontaktlisteAbgerufen; } set { FKontaktlisteAbgerufen = value; } }
        private bool TerminlisteAbgerufen { get { return FTerminlisteAbgerufen; } set { FTerminlisteAbgerufen = value; } }

        /// <summary>
        /// The totals come from the list calls. The finished counts add up the page lengths as
        /// pages arrive, and a fetch is complete when the two are equal.
        /// </summary>
        private int FAnzahlTermineGesamt;
        private int FAnzahlKontakteGesamt;
        private int FAnzahlTermineFertig;
        private int FAnzahlKontakteFertig;
        /// <summary>
        /// Used only in SyncTaskSynchronisieren to turn finished writes into a percentage.
        /// </summary>
        private int FAnzahlSyncObjekteFertig;
        private int FAnzahlSyncObjekteGesamt;

        private bool KontaktzuordnungInitialisiert { get { return FKontaktzuordnungInitialisiert; } set { FKontaktzuordnungInitialisiert = value; } }
        private bool TerminzuordnungInitialisiert { get { return FTerminzuordnungInitialisiert; } set { FTerminzuordnungInitialisiert = value; } }
        /// <summary>
        /// Server contact records keyed by ID. Page completions lock this dictionary object while
        /// they add to it.
        /// </summary>
        private IDictionary<Guid, Kontakt> FQuavilioKontakte = new Dictionary<Guid, Kontakt>();
        /// <summary>
        /// Server appointment records keyed by ID, locked by the page completions in the same way.
        /// </summary>
        private IDictionary<Guid, Termin> FQuavilioTermine = new Dictionary<Guid, Termin>();
        /// <summary>
        /// Contact matcher. Its completion events drive the waits in the matching and action
        /// states, and it is cleared on cancellation during set-up and in OutlookBeenden.
        /// </summary>
        private KontaktZuordnung FKontaktZuordnung = new KontaktZuordnung();
        private TerminZuordnung FTerminZuordnung = new TerminZuordnung();
        /// <summary>
        /// Replaced as a whole by the matcher's action result and cleared before each
        /// determination.
        /// </summary>
        private IList<TerminAktion> FTerminAktionen = new List<TerminAktion>();
        private IList<KontaktAktion> FKontaktAktionen = new List<KontaktAktion>();
        /// <summary>
        /// Null until SyncTaskOutlookStarten logs on. While it is non-null, SyncTaskEnde redirects
        /// to OutlookBeenden, which disposes it and sets it back to null.
        /// </summary>
        private OutlookConnect FConnect;
        /// <summary>
        /// Keyed by the boxed int userState of pending server writes. This thread adds entries while
        /// the completions remove them on pool threads.
        /// </summary>
        private IDictionary<object, OutlookKontakt> FAsyncKontaktAufrufe = new ConcurrentDictionary<object, OutlookKontakt>();
        /// <summary>
        /// Same scheme for appointment writes. Its integer keys never collide with those of the
        /// contact dictionary, because both are fed by the same counter in SyncTaskSynchronisieren.
        /// </summary>
        private IDictionary<object, OutlookTermin> FAsyncTerminAufrufe = new ConcurrentDictionary<object, OutlookTermin>();
        /// <summary>
        /// Also used as the lock object by all four write completion handlers.
        /// </summary>
        private SyncTaskStatistik FStatistik = new SyncTaskStatistik();
        /// <summary>
        /// Shared connection status, updated after every web completion through
        /// AktualisiereServiceVerfuegbarkeit.
        /// </summary>
        private ConnectionState FVerbindungsStatus = ConnectionState.GetInstance();
        /// <summary>
        /// Outlook items read in the background. They are replaced by the read result in the
        /// completion handler.
        /// </summary>
        private IList<OutlookKontakt> FOutlookKontakte = new List<OutlookKontakt>();
        private IList<OutlookTermin> FOutlookTermine = new List<OutlookTermin>();
        private GlobaleEinstellungen FGlobalSettings = GlobaleEinstellungen.GetInstance();
        private OutlookProfilManager FProfilManager = OutlookProfilManager.GetInstance();
        /// <summary>
        /// Stays Cancel unless SyncTaskEnde finishes without a cancellation request.
        /// </summary>
        private TaskResult FTaskResult = TaskResult.Cancel;
        /// <summary>
        /// Server clock value from the server time call. After a full sync it is also stored as the
        /// last sync time.
        /// </summary>
        private DateTime FServerZeit;
        /// <summary>
        /// Local time at which ServerZeit arrived.
        /// </summary>
        private DateTime FServerZeitErhalten;
        private GlobaleEinstellungen GlobalSettings { get { return FGlobalSettings; } }
        /// <summary>
        /// A null assignment becomes an empty list, so the processing loops can use Count without a
        /// null check, even when a read returns no list.
        /// </summary>
        private IList<OutlookKontakt> OutlookKontakte { get { return FOutlookKontakte; } set { FOutlookKontakte = value == null ? new List<OutlookKontakt>() : value; } }
        private IList<OutlookTermin> OutlookTermine { get { return FOutlookTermine; } set { FOutlookTermine = value == null ? new List<OutlookTermin>() : value; } }
        private OutlookProfilManager ProfilManager { get { return FProfilManager; } }
        private ConnectionState VerbindungsStatus { get { return FVerbindungsStatus; } }
        private DateTime ServerZeit { get { return FServerZeit; } set { FServerZeit = value; } }
        private DateTime ServerZeitErhalten { get { return FServerZeitErhalten; } set { FServerZeitErhalten = value; } }

        /// <summary>
        /// Read-only view of FCancel that every state tests before doing work.
        /// </summary>
        private bool CancellationPending { get { return FCancel; } }
        private IDictionary<object, OutlookKontakt> AsyncKontaktAufrufe { get { return FAsyncKontaktAufrufe; } }
        private IDictionary<object, OutlookTermin> AsyncTerminAufrufe { get { return FAsyncTerminAufrufe; } }

        /// <summary>
        /// Assigned by the matcher completion from a worker result.
        /// </summary>
        private IList<KontaktAktion> KontaktAktionen { get { return FKontaktAktionen; } set { FKontaktAktionen = value; } }
        private IList<TerminAktion> TerminAktionen { get { return FTerminAktionen; } set { FTerminAktionen = value; } }

        /// <summary>
        /// Set once by the constructor. The run itself changes AlleKontakteSynchronisieren and
        /// AlleTermineSynchronisieren on this object when the user chooses a full fetch.
        /// </summary>
        private ProfilEinstellung FProfil;
        private ProfilEinstellung Profil { get { return FProfil; } }

        /// <summary>
        /// Created in SyncTaskStart and null before that, which is why SyncTaskEnde checks it
        /// before logging out.
        /// </summary>
        private QuavilioSyncService.SyncService FSync;
        private QuavilioSyncService.SyncService Sync { get { return FSync; } set { FSync = value; } }

        /// <summary>
        /// Used only for ticket login. It returns the ticket and the service URL in one call.
        /// </summary>
        private Erfolgsportal.Authservice.SyncronisationBinding FSyncBindingService;
        private Erfolgsportal.Authservice.SyncronisationBinding SyncBindingService { get { return FSyncBindingService; } set { FSyncBindingService = value; } }

        private Zustand Current { get { return FCurrent; } set { FCurrent = value; } }

        private int AnzahlKontakteGesamt { get { return FAnzahlKontakteGesamt; } set { FAnzahlKontakteGesamt = value; } }
        private int AnzahlTermineGesamt { get { return FAnzahlTermineGesamt; } set { FAnzahlTermineGesamt = value; } }
        private int AnzahlKontakteFertig { get { return FAnzahlKontakteFertig; } set { FAnzahlKontakteFertig = value; } }
        private int AnzahlTermineFertig { get { return FAnzahlTermineFertig; } set { FAnzahlTermineFertig = value; } }
        private int AnzahlSyncObjekteFertig { get { return FAnzahlSyncObjekteFertig; } set { FAnzahlSyncObjekteFertig = value; } }
        private int AnzahlSyncObjekteGesamt { get { return FAnzahlSyncObjekteGesamt; } set { FAnzahlSyncObjekteGesamt = value; } }

        private IDictionary<Guid, Kontakt> QuavilioKontakte { get { return FQuavilioKontakte; } }
        private IDictionary<Guid, Termin> QuavilioTermine { get { return FQuavilioTermine; } }
        private KontaktZuordnung ZuordnungKontakte { get { return FKontaktZuordnung; } }
        private TerminZuordnung ZuordnungTermine { get { return FTerminZuordnung; } }

        private OutlookConnect OutlookConnection { get { return FConnect; } set { FConnect = value; } }

        /// <summary>
        /// The totals are counted from the actions before any write starts. The done counts rise as
        /// each Outlook write or server completion finishes.
        /// </summary>
        public SyncTaskStatistik Statistik { get { return FStatistik; } }

        /// <summary>
        /// Null when no profile is held.
        /// </summary>
        public string ProfilName { get { return Profil == null ? null : Profil.Name; } }

        public bool ProfilKonfigurieren { get { return FProfilKonfigurieren; } set { FProfilKonfigurieren = value; } }

        /// <summary>
        /// Records per page for the batch fetches. It also determines how many page requests are
        /// started.
        /// </summary>
        private const int PacketSize = 1000;
        #endregion Members

        #region Public

        /// <summary>
        /// Read after Finished to tell a completed run from a cancelled or failed one.
        /// </summary>
        public TaskResult Result
        {
            get { return FTaskResult; }
            private set { FTaskResult = value; }
        }

        public enum TaskResult
        {
            Cancel, OK
        }

        /// <summary>
        /// Throws on a null profile. Subscribing the matcher events here, rather than per run,
        /// means each handler is attached once per instance.
        /// </summary>
        public SyncTask(ProfilEinstellung AProfile)
        {
            if (AProfile == null)
                throw new ArgumentNullException("AProfile");

            FProfil = AProfile;

            SyncBindingService = new Erfolgsportal.Authservice.SyncronisationBinding();

            // Both matchers share the progress handlers and the matching completion handler,
            // because those handlers only report progress or trigger.
            ZuordnungKontakte.ZuordnungProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(Zuordnung_ZuordnungProgressChanged);
            ZuordnungKontakte.ZuordnungAbgeschlossen += new System.ComponentModel.RunWorkerCompletedEventHandler(Zuordnung_ZuordnungAbgeschlossen);
            ZuordnungKontakte.AktionenProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(Zuordnung_AktionenProgressChanged);
            ZuordnungKontakte.AktionenAbgeschlossen += new System.ComponentModel.RunWorkerCompletedEventHandler(ZuordnungKontakte_AktionenAbgeschlossen);

            // The action completion handlers differ per matcher, because each one stores a
            // differently typed result list.
            ZuordnungTermine.ZuordnungProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(Zuordnung_ZuordnungProgressChanged);
            ZuordnungTermine.ZuordnungAbgeschlossen += new System.ComponentModel.RunWorkerCompletedEventHandler(Zuordnung_ZuordnungAbgeschlossen);
            ZuordnungTermine.AktionenProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(Zuordnung_AktionenProgressChanged);
            ZuordnungTermine.AktionenAbgeschlossen += new System.ComponentModel.RunWorkerCompletedEventHandler(ZuordnungTermine_AktionenAbgeschlossen);
        }
        #endregion Public

        #region Events

        /// <summary>
        /// Raised synchronously on the Run thread. The state reads e.Cancel right after this
        /// returns, so a handler must decide before it returns.
        /// </summary>
        private void OnSystemzeitAktualisieren(DataCancelEventArgs<TimeSpan> e)
        {
            if (SystemzeitAktualisieren != null)
                SystemzeitAktualisieren(this, e);
        }

        private void OnSystemzeitAktualisiert(DateTime AlteZeit, DateTime AktualisiertZeit)
        {
            if (SystemzeitAktualisiert != null)
                SystemzeitAktualisiert(this, new SystemTimeUpdatedEventArgs(AlteZeit, AktualisiertZeit));
        }

        /// <summary>
        /// With no subscriber, CancelEventArgs keeps Cancel false, so
        /// SyncTaskKontakteZuordnenAutomatisch then takes the full refetch path.
        /// </summary>
        private void OnAlleKontakteAbrufen(System.ComponentModel.CancelEventArgs e)
        {
            if (AlleKontakteAbrufen != null)
                AlleKontakteAbrufen(this, e);
        }

        /// <summary>
        /// As with contacts, no subscriber means Cancel stays false and the appointment list is
        /// fetched again in full.
        /// </summary>
        private void OnAlleTermineAbrufen(System.ComponentModel.CancelEventArgs e)
        {
            if (AlleTermineAbrufen != null)
                AlleTermineAbrufen(this, e);
        }

        private void OnTerminAktionenBestaetigen(DataCancelEventArgs<IList<TerminAktion>> e)
        {
            if (TerminAktionenBestaetigen != null)
                TerminAktionenBestaetigen(this, e);
        }

        /// <summary>
        /// The list passed in holds only the actions selected by the level flags, not every planned
        /// action.
        /// </summary>
        private void OnKontaktAktionenBestaetigen(DataCancelEventArgs<IList<KontaktAktion>> e)
        {
            if (KontaktAktionenBestaetigen != null)
                KontaktAktionenBestaetigen(this, e);
        }

        private void OnKontaktMehrfachZuordnung(DataCancelEventArgs<KontaktZuordnung> e)
        {
            if (KontaktMehrfachZuordnung != null)
                KontaktMehrfachZuordnung(this, e);
        }

        private void OnKontaktZuordnungErforderlich(DataCancelEventArgs<KontaktZuordnung> e)
        {
            if (KontaktZuordnungErforderlich != null)
                KontaktZuordnungErforderlich(this, e);
        }

        private void OnTerminMehrfachZuordnung(DataCancelEventArgs<TerminZuordnung> e)
        {
            if (TerminMehrfachZuordnung != null)
                TerminMehrfachZuordnung(this, e);
        }

        private void OnTerminZuordnungErforderlich(DataCancelEventArgs<TerminZuordnung> e)
        {
            if (TerminZuordnungErforderlich != null)
                TerminZuordnungErforderlich(this, e);
        }

        /// <summary>
        /// A COMException always cancels the run here, in addition to any cancel done by the
        /// caller.
        /// </summary>
        private void OnThreadException(Exception e)
        {
            if (ThreadException != null)
                ThreadException(this, new ThreadExceptionEventArgs(e));

            if (e is COMException)
                CancelAsync();
        }

        /// <summary>
        /// Raised on whichever thread reports, including completion threads.
        /// </summary>
        private void OnFortschritt(int Prozent, string Nachricht)
        {
            if (ProgressChanged != null)
                ProgressChanged(this, new System.ComponentModel.ProgressChangedEventArgs(Prozent, Nachricht));
        }

        /// <summary>
        /// Overall milestone progress, raised only from the state methods on the Run thread.
        /// </summary>
        private void OnGlobalerFortschritt(int Prozent, string Nachricht)
        {
            if (GlobalProgressChanged != null)
                GlobalProgressChanged(this, new System.ComponentModel.ProgressChangedEventArgs(Prozent, Nachricht));
        }

        /// <summary>
        /// Always reached once per Run call, including after an exception that stops the loop.
        /// </summary>
        private void OnFinished()
        {
            if (Finished != null)
                Finished(this, new EventArgs());
        }
        #endregion Events

        #region Methods

        /// <summary>
        /// Counts one finished write and reports percent of all actions. For example, 3 of 8 gives
        /// 37. Called only from write paths, so the total is at least 1 here. When the last one
        /// finishes, Trigger releases the wait in SyncTaskSynchronisieren.
        /// </summary>
        private void AktualisiereSyncFortschritt()
        {
            AnzahlSyncObjekteFertig++;
            // Integer division truncates the percentage, so it reaches 100 only when the counter
            // equals the total.
            OnFortschritt((AnzahlSyncObjekteFertig * 100) / AnzahlSyncObjekteGesamt, null);
            if (AnzahlSyncObjekteFertig >= AnzahlSyncObjekteGesamt)
                Trigger();
        }

        /// <summary>
        /// Public, so the host can also release a pending wait. PulseAll wakes any waiter, and the
        /// Run thread is the only one that calls WaitForTrigger.
        /// </summary>
        public void Trigger()
        {
            lock (FLock)
            {
                FTrigger = true;
                Monitor.PulseAll(FLock);
            }
        }

        /// <summary>
        /// Only sets the flag. Each state checks it and moves to Ende, and the Trigger wakes a
        /// thread blocked in WaitForTrigger.
        /// </summary>
        public void CancelAsync()
        {
            FCancel = true;
            // The message appears as step progress at 0% right before the pending wait is
            // released.
            OnFortschritt(0, "Synchronisation abbrechen");
            Trigger();
        }

        /// <summary>
        /// All four parts must match exactly, so any differing revision or build is rejected.
        /// </summary>
        private static bool CheckVersion(WebserviceVersion version, WebserviceVersion requiredVersion)
        {
            // Called from Sync_VersionCompleted with the service's version and the client's
            // required one.
            return (version.Major == requiredVersion.Major &&
                    version.Minor == requiredVersion.Minor &&
                    version.Revision == requiredVersion.Revision &&
                    version.Build == requiredVersion.Build);
        }

        /// <summary>
        /// Blocks only while no Trigger is pending, then consumes the flag, so a Trigger that
        /// arrives before the wait still releases exactly one wait. The flag is reset at the top of
        /// every Run pass, so a Trigger raised between two states is dropped and the next state
        /// waits for its own signal.
        /// </summary>
        private void WaitForTrigger()
        {
            lock (FLock)
            {
                // A single wait is enough because the flag is set only together with PulseAll,
                // under the same lock.
                if (!FTrigger)
                    Monitor.Wait(FLock);

                FTrigger = false;
            }
        }

        /// <summary>
        /// Only a WebException marks the service as unavailable. A null error or any other error
        /// marks it as available.
        /// </summary>
        private void AktualisiereServiceVerfuegbarkeit(Exception e)
        {
            VerbindungsStatus.SetServiceConnectionAvailable(!(e is WebException));
        }

        /// <summary>
        /// The state machine runs on the calling thread until FStop is set. Finished is raised once
        /// at the end.
        /// </summary>
        public void Run()
        {
            // Each pass runs exactly one state method. A state that leaves Current unchanged is
            // run again on the next pass.
            while (!FStop)
            {
                // Every state that starts an asynchronous call relies on this reset: the matching
                // completion handler must call Trigger after this point, or the thread blocks in
                // WaitForTrigger.
                FTrigger = false;
                // Writes the state name to the trace only while a debug form exists.
                Trace.WriteLineIf(Program.DebugForm != null, string.Format("Zustand: {0}", Current), GetType().ToString());
                try
                {
                    // Each case only dispatches, and the state methods set Current themselves or
                    // rely on a completion handler to set it.
                    switch (Current)
                    {
                        case Zustand.Start:
                            SyncTaskStart();
                            break;

                        case Zustand.Authentifizieren:
                            SyncTaskAuthentifizieren();
                            break;

                        case Zustand.ServerZeitAbrufen:
                            SyncTaskServerZeitAbrufen();
                            break;

                        case Zustand.KontaktListeAbrufen:
                            SyncTaskKontaktListeAbrufen();
                            break;

                        case Zustand.KontakteAbrufen:
                            SyncTaskKontakteAbrufen();
                            break;

                        case Zustand.KontaktZuordnungInitialisieren:
                            SyncTaskKontaktZuordnungInitialisieren();
                            break;

                        case Zustand.KontakteZuordnenAutomatisch:
                            SyncTaskKontakteZuordnenAutomatisch();
                            break;

                        case Zustand.KontakteZuordnenManuell:
                            SyncTaskKontakteZuordnenManuell();
                            break;

                        case Zustand.KontaktMehrfachzuordnung:
                            SyncTaskKontaktMehrfachzuordnung();
                            break;

                        case Zustand.KontaktAktionenBestimmen:
                            SyncTaskKontaktAktionenBestimmen();
                            break;

                        case Zustand.KontaktAktionenBestaetigen:
                            SyncTaskKontaktAktionenBestaetigen();
                            break;

                        case Zustand.TerminListeAbrufen:
                            SyncTaskTerminListeAbrufen();
                            break;

                        case Zustand.TermineAbrufen:
                            SyncTaskTermineAbrufen();
                            break;

                        case Zustand.TerminZuordnungInitialisieren:
                            SyncTaskTerminZuordnungInitialisieren();
                            break;

                        case Zustand.TermineZuordnenAutomatisch:
                            SyncTaskTermineZuordnenAutomatisch();
                            break;

                        case Zustand.TermineZuordnenManuell:
                            SyncTaskTermineZuordnenManuell();
                            break;

                        case Zustand.TerminMehrfachzuordnung:
                            SyncTaskTerminMehrfachzuordnung();
                            break;

                        case Zustand.TerminAktionenBestimmen:
                            SyncTaskTerminAktionenBestimmen();
                            break;

                        case Zustand.TerminAktionenBestaetigen:
                            SyncTaskTerminAktionenBestaetigen();
                            break;

                        case Zustand.Synchronisieren:
                            SyncTaskSynchronisieren();
                            break;

                        case Zustand.OutlookStarten:
                            SyncTaskOutlookStarten();
                            break;

                        case Zustand.OutlookBeenden:
                            SyncTaskOutlookBeenden();
                            break;

                        case Zustand.Ende:
                            SyncTaskEnde();
                            break;

                        // A state without a case is reported and cancels, which leads to Ende on
                        // the next pass.
                        default:
                            OnThreadException(new Exception(string.Format("Unbehandelter Zustand: {0}", Current.ToString())));
                            CancelAsync();
                            break;
                    }
                }
                catch (COMException e)
                {
                    // COM, web, configuration and SOAP errors are reported and cancel the run. The
                    // loop then keeps going to Ende, where logout and Outlook cleanup still
                    // happen.
                    OnThreadException(e);
                    CancelAsync();
                }
                catch (WebException e)
                {
                    OnThreadException(e);
                    CancelAsync();
                }
                catch (ConfigurationErrorsException e)
                {
                    OnThreadException(e);
                    CancelAsync();
                }
                catch (SoapException e)
                {
                    OnThreadException(e);
                    CancelAsync();
                }
                catch (Exception e)
                {
                    OnThreadException(e);
                    // Any other exception stops the loop at once and skips OutlookBeenden and
                    // Ende, so Result stays Cancel. Finished is still raised after the loop.
                    FStop = true;
                }
            }
            OnFinished();
        }

        /// <summary>
        /// Builds fresh web proxies for this run, wires their completion handlers, and moves to
        /// authentication. No web call is made here.
        /// </summary>
        private void SyncTaskStart()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnGlobalerFortschritt(0, "Synchronisierung gestartet");

            // A new proxy per run ensures the completed handlers are attached once per instance.
            SyncBindingService = new Erfolgsportal.Authservice.SyncronisationBinding();
            // The binding URL comes from the application settings, and each call may take up to 30
            // seconds before the proxy times out.
            SyncBindingService.Url = Properties.Settings.Default.Quavilio_JalnoRex_Erfolgsportal_AuthService_authwsService;
            SyncBindingService.Timeout = 30000;
            SyncBindingService.startSyncQuavilioCompleted += new Erfolgsportal.Authservice.startSyncQuavilioCompletedEventHandler(SyncBindingService_startSyncQuavilioCompleted);

            Sync = new QuavilioSyncService.SyncService();
            // The same 30-second limit applies to every call on the sync proxy, including the page
            // fetches and the writes.
            Sync.Timeout = 30000;
            // The cookie container keeps the session from login for all later calls on this proxy.
            Sync.CookieContainer = new CookieContainer();
            Sync.ServerTimeCompleted += new QuavilioSyncService.ServerTimeCompletedEventHandler(Sync_ServerTimeCompleted);
            Sync.ValidateUserTicketCompleted += new QuavilioSyncService.ValidateUserTicketCompletedEventHandler(Sync_ValidateUserTicketCompleted);
            Sync.ValidateUserCompleted += new QuavilioSyncService.ValidateUserCompletedEventHandler(Sync_ValidateUserCompleted);
            Sync.GetKontaktListeCompleted += new QuavilioSyncService.GetKontaktListeCompletedEventHandler(Sync_GetKontaktListeCompleted);
            // Pages complete side by side on pool threads, so each is counted and stored in turn.
            Sync.GetKontaktCompleted += (s, e) => { lock (QuavilioKontakte) Sync_GetKontaktCompleted(s, e); };
            Sync.GetTerminListeCompleted += new QuavilioSyncService.GetTerminListeCompletedEventHandler(Sync_GetTerminListeCompleted);
            Sync.GetTerminCompleted += (s, e) => { lock (QuavilioTermine) Sync_GetTerminCompleted(s, e); };
            // Writes complete on pool threads too; one at a time updates the statistics and Outlook.
            Sync.InsertKontaktCompleted += (s, e) => { lock (FStatistik) Sync_InsertKontaktCompleted(s, e); };
            Sync.UpdateKontaktCompleted += (s, e) => { lock (FStatistik) Sync_UpdateKontaktCompleted(s, e); };
            Sync.InsertTerminCompleted += (s, e) => { lock (FStatistik) Sync_InsertTerminCompleted(s, e); };
            Sync.UpdateTerminCompleted += (s, e) => { lock (FStatistik) Sync_UpdateTerminCompleted(s, e); };
            Sync.VersionCompleted += new QuavilioSyncService.VersionCompletedEventHandler(Sync_VersionCompleted);

            Current = Zustand.Authentifizieren;
        }

        /// <summary>
        /// With ticket login, the binding service first returns the ticket and the service URL that
        /// the sync service is then addressed with.
        /// </summary>
        private void SyncTaskAuthentifizieren()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnGlobalerFortschritt(5, "Verbindung herstellen");
            OnFortschritt(0, "Authentifiziere Benutzer");

            // Ticket login needs an extra round trip before validation, because the service URL is
            // only known from its reply.
            if (GlobalSettings.TicketAuthentifizierung)
            {
                SyncBindingService.startSyncQuavilioAsync(GlobalSettings.Benutzername, GlobalSettings.Passwort, GlobalSettings.MandantID.ToString());
                // Released by SyncBindingService_startSyncQuavilioCompleted. On an error there,
                // the Trigger inside CancelAsync releases the wait instead, and the check below
                // ends the state.
                WaitForTrigger();

                if (CancellationPending)
                {
                    Current = Zustand.Ende;
                    return;
                }

                OnFortschritt(2, "Authentifiziere Benutzer");
            }
            else
                QuavilioServiceUrl = GlobalSettings.QuavilioCrmUrl;

            // Slashes are trimmed on both sides so the joined URL contains exactly one. For
            // example, a base ending in "/" plus a path starting with "/" still gives a single
            // "/".
            Sync.Url = string.Format("{0}/{1}", QuavilioServiceUrl.TrimEnd('/'), GlobalSettings.WebserviceAdresse.TrimStart('/'));

            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(3, "Authentifiziere Benutzer");
            // The required version is sent as a header with the login call, with its four parts
            // copied from RequiredWebserviceVersion.
            Sync.WebserviceVersionValue = new WebserviceVersion();
            Sync.WebserviceVersionValue.Major = GlobaleEinstellungen.RequiredWebserviceVersion.Major;
            Sync.WebserviceVersionValue.Minor = GlobaleEinstellungen.RequiredWebserviceVersion.Minor;
            Sync.WebserviceVersionValue.Build = GlobaleEinstellungen.RequiredWebserviceVersion.Build;
            Sync.WebserviceVersionValue.Revision = GlobaleEinstellungen.RequiredWebserviceVersion.Revision;

            // Current is not changed here. The validate handlers set ServerZeitAbrufen on success,
            // and on failure the cancellation leads to Ende on the next pass.
            if (GlobalSettings.TicketAuthentifizierung)
                Sync.ValidateUserTicketAsync(LoginTicket);
            else
            {
                // Without tickets, the tenant name, user name and password travel as a header on
                // ValidateUserAsync.
                Sync.AuthenticationHeaderValue = new AuthenticationHeader();
                Sync.AuthenticationHeaderValue.Mandatorname = GlobalSettings.Mandant;
                Sync.AuthenticationHeaderValue.Username = GlobalSettings.Benutzername;
                Sync.AuthenticationHeaderValue.Password = GlobalSettings.Passwort;
                Sync.ValidateUserAsync();
            }

            // Released by the ticket or the credential validation handler, both of which call
            // Trigger on success and on rejection.
            WaitForTrigger();
            // Version and credentials headers are cleared after login, so later calls are sent
            // without them.
            Sync.WebserviceVersionValue = null;
            Sync.AuthenticationHeaderValue = null;
            OnGlobalerFortschritt(5, "Verbinden");
        }

        /// <summary>
        /// Fetches the server clock, requires the local zone offset to be 1 hour, or 2 hours during
        /// daylight saving, and lets the user correct drift above 5 minutes. It then picks the
        /// first fetch state from the profile.
        /// </summary>
        private void SyncTaskServerZeitAbrufen()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            // The result arrives in Sync_ServerTimeCompleted, which stores ServerZeit and
            // ServerZeitErhalten before it triggers.
            Sync.ServerTimeAsync();

            OnFortschritt(0, "Synchronisiere mit Serverzeit");
            WaitForTrigger();

            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            // Abweichung berechnen, die MEZ durch das Sommerzeit-Umspringen verursachen würde
            TimeSpan MEZ = new TimeSpan(DateTime.Now.IsDaylightSavingTime() ? 2 : 1, 0, 0);
            // The offset is taken for the current instant. For example, a machine at UTC+1 during
            // daylight saving reports 2 hours and passes, while a machine at UTC+0 reports 0 or 1
            // and the run is cancelled.
            TimeSpan LocalTimeZone = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);

            if (!LocalTimeZone.Equals(MEZ))
            {
                OnThreadException(new InvalidTimeException("Falsche Zeitzone eingestellt. Bitte stellen Sie die Zeitzone GMT+01:00 ein und starten Sie das Programm neu!"));
                CancelAsync();
            }

            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            // Differenz zur Serverzeit überprüfen
            DateTime ZeitNachherErfasst = DateTime.Now;
            // ServerZeit is converted to local time before comparing, so a difference of only the
            // zone offset does not count as drift.
            System.TimeSpan Differenz = ServerZeit.ToLocalTime() - ZeitNachherErfasst;

            // Drift up to 5 minutes in either direction is tolerated. Above that the user decides:
            // setting the clock continues the run, refusing cancels it.
            if (Differenz.Duration().TotalMinutes > 5)
            {
                // Duration makes the drift positive in both directions. For example, a server time
                // of 10:00 against a local 10:07 gives minus 7 minutes, which is reported as 7.
                DataCancelEventArgs<TimeSpan> e = new DataCancelEventArgs<TimeSpan>(Differenz.Duration());
                OnSystemzeitAktualisieren(e);

                // Only an approved change tries to set the clock. A failed set is reported and
                // cancels the run.
                if (!e.Cancel)
                {
                    // Systemzeit setzen
                    if (!SystemTime.SetTime(ServerZeit.ToLocalTime().AddTicks(ServerZeitErhalten.Ticks - DateTime.Now.Ticks)))
                    {
                        OnThreadException(new InvalidTimeException("Fehler beim Setzen der Systemzeit"));
                        CancelAsync();
                    }
                    else
                        OnSystemzeitAktualisiert(ZeitNachherErfasst, ServerZeit.ToLocalTime());
                }
                else
                    CancelAsync();
            }

            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            // Contacts are fetched first when both kinds are enabled. Appointments follow later
            // through the contact page handler.
            OnGlobalerFortschritt(10, "Objekte abrufen");

            // If neither contacts nor appointments are enabled, there is nothing to do, and the
            // run is cancelled.
            if (Profil.KontakteSynchronisieren)
                Current = Zustand.KontaktListeAbrufen;
            else if (Profil.TermineSynchronisieren)
                Current = Zustand.TerminListeAbrufen;
            else
                CancelAsync();
        }

        /// <summary>
        /// Asks only for the number of matching contacts. Sync_GetKontaktListeCompleted stores the
        /// total and picks the next state, so this method never sets Current.
        /// </summary>
        private void SyncTaskKontaktListeAbrufen()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            // Reset for each list fetch, so a refetch after a full-sync request does not count
            // records twice.
            FStatistik.KontakteAbgerufen = 0;
            OnFortschritt(0, "Kontakte abrufen");
            // A full sync passes no date bounds. The category filter from the profile is sent in
            // both cases.
            if (Profil.AlleKontakteSynchronisieren)
                Sync.GetKontaktListeAsync(null, null, (int)Profil.KontaktKategorien);
            else
                Sync.GetKontaktListeAsync(Profil.KontaktVeraendertSeit, Profil.KontaktVeraendertBis, (int)Profil.KontaktKategorien);

            // If the handler returns early on an error, Current stays KontaktListeAbrufen, and the
            // next pass sees the cancellation and moves to Ende.
            WaitForTrigger();

            OnGlobalerFortschritt(15, null);
        }

        /// <summary>
        /// Requests all contact pages at once and waits until their record counts add up to the
        /// total reported by the list call.
        /// </summary>
        private void SyncTaskKontakteAbrufen()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            // Emptied first, so a refetch for a full sync starts without the records of the
            // limited fetch.
            QuavilioKontakte.Clear();
            // One request per page index from 0 to Gesamt / PacketSize. With 2500 contacts that is
            // 3 requests (pages 0, 1, 2). With exactly 2000 it is also 3, and the last page is
            // asked for although the first two already cover the count.
            for (int i = (AnzahlKontakteGesamt / PacketSize) + 1, j = 0; j < i; j++)
            {
                // All requests are started before the wait. The pages can therefore complete in
                // any order, and each one is handled under the dictionary lock.
                Sync.GetKontaktAsync(PacketSize, j, j);
            }
            // Released only by Sync_GetKontaktCompleted once the received record counts add up to
            // AnzahlKontakteGesamt, or by a cancellation.
            WaitForTrigger();

            OnGlobalerFortschritt(25, null);
        }

        /// <summary>
        /// Reads the Outlook contacts in the background, feeds the permitted ones into the matcher,
        /// then adds the server records.
        /// </summary>
        private void SyncTaskKontaktZuordnungInitialisieren()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(0, "Outlook Kontakte lesen");
            // Released by OutlookConnection_KontakteEinlesenAbgeschlossen, which stores the read
            // list in OutlookKontakte before it triggers.
            OutlookConnection.KontakteEinlesenAsync();
            WaitForTrigger();

            // The read may still be running when cancelled, so it is stopped explicitly before
            // ending.
            if (CancellationPending)
            {
                OutlookConnection.KontakteEinlesenAbbrechen();
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(0, "Outlook Kontakte verarbeiten");
            // Progress is reported about 20 times. For 1000 items that is every 50 items. With
            // fewer than 40 items it is reported for every item.
            int Schrittweite = Math.Max(OutlookKontakte.Count / 20, 1);
            for (int i = 0; i < OutlookKontakte.Count && !CancellationPending; i++)
            {
                if (i % Schrittweite == 0)
                    OnFortschritt((i * 100) / OutlookKontakte.Count, null);

                bool Privat = OutlookKontakte[i].Privat;
                // Private items are matched only when the profile includes them. Skipped items are
                // never touched by this run.
                if (!Privat || (Privat && Profil.PrivateKontakteEinbeziehen))
                    ZuordnungKontakte.Add(OutlookKontakte[i]);
            }

            // On cancellation the partial matching data is discarded so a later state never sees a
            // half-filled set.
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                ZuordnungKontakte.Clear();
                return;
            }

            // Server contacts are added after the Outlook items. The flag makes OutlookStarten
            // skip this phase after a restart.
            KontaktzuordnungInitialisiert = true;
            // A copied list of the server records is handed to the matcher, so it does not hold
            // the dictionary's live value collection.
            ZuordnungKontakte.Add(new List<Kontakt>(QuavilioKontakte.Values));
            Current = Zustand.KontakteZuordnenAutomatisch;
            OnGlobalerFortschritt(45, null);
        }

        /// <summary>
        /// Offers a full refetch when a limited run leaves unmatched Outlook contacts, otherwise
        /// runs automatic matching and chooses manual matching or the duplicate check.
        /// </summary>
        private void SyncTaskKontakteZuordnenAutomatisch()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnGlobalerFortschritt(50, "Objekte verarbeiten");
            // With a date-limited fetch, Outlook items that have no server match may exist on the
            // server outside the range. The user may either drop them from this run or restart
            // from the list fetch with a full sync.
            if (!Profil.AlleKontakteSynchronisieren && ZuordnungKontakte.NeueObjekteOutlook.Count > 0)
            {
                System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
                OnAlleKontakteAbrufen(e);
                if (e.Cancel)
                    ZuordnungKontakte.NeueObjekteOutlook.Clear();
                else
                {
                    // The reset and the cleared KontaktlisteAbgerufen flag make the flow fetch
                    // contacts again. OutlookStarten then sees the cleared initialised flag and
                    // routes back to KontaktZuordnungInitialisieren, reusing the open Outlook
                    // connection.
                    Profil.AlleKontakteSynchronisieren = true;
                    ZuordnungKontakte.Clear();
                    KontaktzuordnungInitialisiert = false;
                    KontaktlisteAbgerufen = false;
                    Current = Zustand.KontaktListeAbrufen;
                    return;
                }
            }

            OnFortschritt(0, "Kontakte automatisch zuordnen");
            // Released by Zuordnung_ZuordnungAbgeschlossen on success. On error or cancellation,
            // the Trigger inside CancelAsync releases it.
            ZuordnungKontakte.ZuordnenAsync();
            WaitForTrigger();

            // After a cancellation the matching may still be running. It is asked to stop, and the
            // loop waits until its completion handler triggers again.
            while (CancellationPending && ZuordnungKontakte.ZuordnungWirdAusgefuehrt)
            {
                // The matcher is asked to stop until ZuordnungWirdAusgefuehrt turns false, so no
                // matching job is left running when the state moves on.
                ZuordnungKontakte.ZuordnenAbbrechen();
                WaitForTrigger();
            }

            // User interaction is needed only when similar but not unambiguous matches remain.
            // Otherwise it goes straight to the duplicate check.
            if (ZuordnungKontakte.AehnlichNichtStatischVorhanden)
                Current = Zustand.KontakteZuordnenManuell;
            else
                Current = Zustand.KontaktMehrfachzuordnung;
        }

        /// <summary>
        /// Hands the matcher to the host for manual decisions. No matching runs here.
        /// </summary>
        private void SyncTaskKontakteZuordnenManuell()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(0, "Kontakte zuordnen Benutzer");
            // The matcher itself is passed, so any changes the handler makes land directly in
            // ZuordnungKontakte.
            DataCancelEventArgs<KontaktZuordnung> e = new DataCancelEventArgs<KontaktZuordnung>(ZuordnungKontakte);
            OnKontaktZuordnungErforderlich(e);
            if (e.Cancel)
            {
                CancelAsync();
                return;
            }

            Current = Zustand.KontaktMehrfachzuordnung;
        }

        /// <summary>
        /// Checks whether a server contact is assigned to more than one Outlook contact, and asks
        /// the host to resolve such cases before moving on.
        /// </summary>
        private void SyncTaskKontaktMehrfachzuordnung()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(0, "Zuordnung überprüfen");

            // Keyed by server contact, with the Outlook contacts that are assigned to it.
            IDictionary<Kontakt, IList<OutlookKontakt>> MehrfachZuordnung = ZuordnungKontakte.MehrfachZuordnung;

            // Contact actions are determined only after appointment matching, when appointments
            // are synced too. SyncTaskTerminMehrfachzuordnung later routes back to
            // KontaktAktionenBestimmen.
            if (MehrfachZuordnung.Count == 0)
            {
                if (Profil.TermineSynchronisieren)
                    Current = Zustand.TerminZuordnungInitialisieren;
                else
                    Current = Zustand.KontaktAktionenBestimmen;

                return;
            }
            else
            {
                DataCancelEventArgs<KontaktZuordnung> e = new DataCancelEventArgs<KontaktZuordnung>(ZuordnungKontakte);
                OnKontaktMehrfachZuordnung(e);
                if (e.Cancel)
                {
                    CancelAsync();
                    return;
                }

                // Read again after the handler, because the handler works on the same matcher and
                // may have resolved entries.
                MehrfachZuordnung = ZuordnungKontakte.MehrfachZuordnung;
                OnGlobalerFortschritt(60, null);

                // If the user left duplicates unresolved, Current stays unchanged and the next Run
                // pass asks again.
                if (MehrfachZuordnung.Count > 0)
                    return;

                if (Profil.TermineSynchronisieren)
                    Current = Zustand.TerminZuordnungInitialisieren;
                else
                    Current = Zustand.KontaktAktionenBestimmen;

                OnFortschritt(100, null);
            }
        }

        /// <summary>
        /// Starts the background job that turns the matching result into contact actions, and waits
        /// for ZuordnungKontakte_AktionenAbgeschlossen.
        /// </summary>
        private void SyncTaskKontaktAktionenBestimmen()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(0, "Bestimme Kontaktaktionen");
            // Outlook items without a server counterpart are only removed from consideration after
            // a full sync, because a limited fetch cannot prove that they are missing on the
            // server.
            if (Profil.AlleKontakteSynchronisieren)
                ZuordnungKontakte.DeleteOutlookNichtBehandelt();
            // Emptied before the job starts, since the completion handler replaces the list as a
            // whole with the new result.
            KontaktAktionen.Clear();
            ZuordnungKontakte.ObjektAktionenAsync();
            // The next state is set before waiting, so after the wait the loop continues with
            // confirmation unless a cancellation redirects it to Ende.
            Current = Zustand.KontaktAktionenBestaetigen;

            WaitForTrigger();

            // Same stop-and-wait loop as in matching, here for the action job.
            while (CancellationPending && ZuordnungKontakte.AktionenWirdAusgefuehrt)
            {
                ZuordnungKontakte.ObjektAktionenAbbrechen();
                WaitForTrigger();
            }

            OnGlobalerFortschritt(85, null);
        }

        /// <summary>
        /// Collects the actions that the profile flags require to be shown, asks the host to
        /// confirm them, and then continues to appointments or the writes.
        /// </summary>
        private void SyncTaskKontaktAktionenBestaetigen()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            IList<KontaktAktion> AuszuefuehrendeAktionen = new List<KontaktAktion>();

            // Only actions allowed by the profile's level flags are shown to the user. The
            // complete KontaktAktionen list is still used in SyncTaskSynchronisieren.
            foreach (KontaktAktion aktion in KontaktAktionen)
            {
                // For example, when OutlookLevelKontakte has the Loeschen bit, every delete action
                // is shown. Benutzer actions and any other values fall to default and are never
                // shown.
                switch (aktion.Aktion)
                {
                    case SyncAktion.KonfliktUeberschreibenOutlook:
                        // A flag counts as set when any of its bits is set in the profile value.
                        if ((Profil.OutlookLevelKontakte & ProfilEinstellung.OutlookBestaetigungLevel.AsynchronUeberschreiben) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.KonfliktUeberschreibenQuavilio:
                        if ((Profil.QuavilioLevelKontakte & ProfilEinstellung.QuavilioBestaetigungLevel.AsynchronUeberschreiben) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.Loeschen:
                        if ((Profil.OutlookLevelKontakte & ProfilEinstellung.OutlookBestaetigungLevel.Loeschen) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.UeberschreibenOutlook:
                        if ((Profil.OutlookLevelKontakte & ProfilEinstellung.OutlookBestaetigungLevel.SynchronUeberschreiben) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.UeberschreibenQuavilio:
                        if ((Profil.QuavilioLevelKontakte & ProfilEinstellung.QuavilioBestaetigungLevel.SynchronUeberschreiben) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.NeuInQuavilio:
                        if ((Profil.QuavilioLevelKontakte & ProfilEinstellung.QuavilioBestaetigungLevel.Erstellen) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.NeuInOutlook:
                        if ((Profil.OutlookLevelKontakte & ProfilEinstellung.OutlookBestaetigungLevel.Erstellen) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    default:
                        break;
                }
            }

            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            // Nothing is shown when no action is covered by the flags. The run then continues
            // without asking.
            if (AuszuefuehrendeAktionen.Count > 0)
            {
                DataCancelEventArgs<IList<KontaktAktion>> e = new DataCancelEventArgs<IList<KontaktAktion>>(AuszuefuehrendeAktionen);
                OnKontaktAktionenBestaetigen(e);
                if (e.Cancel)
                {
                    CancelAsync();
                    return;
                }
            }

            // With appointments enabled, their actions are determined next. Synchronisieren then
            // runs both lists together.
            if (Profil.TermineSynchronisieren)
                Current = Zustand.TerminAktionenBestimmen;
            else
                Current = Zustand.Synchronisieren;
        }

        /// <summary>
        /// Asks only for the number of matching appointments. Sync_GetTerminListeCompleted stores
        /// it and chooses TermineAbrufen or OutlookStarten.
        /// </summary>
        private void SyncTaskTerminListeAbrufen()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            FStatistik.TermineAbgerufen = 0;
            OnFortschritt(0, "Termine abrufen");
            // A full sync passes no bounds. Otherwise the profile's date range and changed-since
            // range are sent as four values.
            if (Profil.AlleTermineSynchronisieren)
                Sync.GetTerminListeAsync(null, null, null, null);
            else
                Sync.GetTerminListeAsync(Profil.TerminVon, Profil.TerminBis, Profil.TerminVeraendertSeit, Profil.TerminVeraendertBis);

            WaitForTrigger();

            OnGlobalerFortschritt(30, null);
        }

        /// <summary>
        /// Requests every appointment page at once and waits for Sync_GetTerminCompleted to see the
        /// full count.
        /// </summary>
        private void SyncTaskTermineAbrufen()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            // Same page count rule as for contacts. For example, 999 appointments need 1 request
            // and 1000 need 2.
            for (int i = 0, j = (AnzahlTermineGesamt / PacketSize) + 1; i < j; i++)
            {
                Sync.GetTerminAsync(PacketSize, i, i);
            }
            WaitForTrigger();

            OnGlobalerFortschritt(40, null);
        }

        /// <summary>
        /// Appointment counterpart of SyncTaskKontaktZuordnungInitialisieren, filtered by
        /// PrivateTermineEinbeziehen.
        /// </summary>
        private void SyncTaskTerminZuordnungInitialisieren()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(0, "Outlook Termine lesen");
            // Released by OutlookConnection_TermineEinlesenAbgeschlossen after it stores
            // OutlookTermine.
            OutlookConnection.TermineEinlesenAsync();
            WaitForTrigger();

            if (CancellationPending)
            {
                OutlookConnection.TermineEinlesenAbbrechen();
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(0, "Outlook Termine verarbeiten");
            // Reports about 20 times, or once per item when there are fewer than 40 items.
            int Schrittweite = Math.Max(OutlookTermine.Count / 20, 1);
            for (int i = 0; i < OutlookTermine.Count && !CancellationPending; i++)
            {
                if (i % Schrittweite == 0)
                    OnFortschritt((i * 100) / OutlookTermine.Count, null);

                bool Privat = OutlookTermine[i].Privat;
                // Private appointments are matched only when the profile includes them, and
                // skipped ones stay untouched by this run.
                if (!Privat || (Privat && Profil.PrivateTermineEinbeziehen))
                    ZuordnungTermine.Add(OutlookTermine[i]);
            }

            if (CancellationPending)
            {
                Current = Zustand.Ende;
                ZuordnungTermine.Clear();
                return;
            }

            // The flag lets SyncTaskOutlookStarten skip this phase once both sides are loaded.
            TerminzuordnungInitialisiert = true;
            ZuordnungTermine.Add(new List<Termin>(QuavilioTermine.Values));
            Current = Zustand.TermineZuordnenAutomatisch;
            OnGlobalerFortschritt(65, null);
        }

        /// <summary>
        /// Appointment counterpart of the automatic contact matching, including the offer to fetch
        /// everything again.
        /// </summary>
        private void SyncTaskTermineZuordnenAutomatisch()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnGlobalerFortschritt(70, null);
            // Same choice as for contacts. TerminlisteAbgerufen is cleared so the appointment list
            // is fetched again.
            if (!Profil.AlleTermineSynchronisieren && ZuordnungTermine.NeueObjekteOutlook.Count > 0)
            {
                System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
                OnAlleTermineAbrufen(e);
                if (e.Cancel)
                    ZuordnungTermine.NeueObjekteOutlook.Clear();
                else
                {
                    // Resets the appointment matcher and flags, and routes back to the list fetch
                    // with the profile switched to a full sync.
                    Profil.AlleTermineSynchronisieren = true;
                    ZuordnungTermine.Clear();
                    TerminzuordnungInitialisiert = false;
                    TerminlisteAbgerufen = false;
                    Current = Zustand.TerminListeAbrufen;
                    return;
                }
            }

            OnFortschritt(0, "Termine automatisch zuordnen");
            // Released by the shared matching completion handler, or by CancelAsync on error or
            // cancellation.
            ZuordnungTermine.ZuordnenAsync();
            WaitForTrigger();

            while (CancellationPending && ZuordnungTermine.ZuordnungWirdAusgefuehrt)
            {
                ZuordnungTermine.ZuordnenAbbrechen();
                WaitForTrigger();
            }

            // Manual matching is needed only while similar but not unambiguous matches remain.
            if (ZuordnungTermine.AehnlichNichtStatischVorhanden)
                Current = Zustand.TermineZuordnenManuell;
            else
                Current = Zustand.TerminMehrfachzuordnung;
        }

        /// <summary>
        /// Hands the appointment matcher to the host for manual decisions.
        /// </summary>
        private void SyncTaskTermineZuordnenManuell()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            // A fixed 30% step progress marks the manual phase.
            OnFortschritt(30, null);
            DataCancelEventArgs<TerminZuordnung> e = new DataCancelEventArgs<TerminZuordnung>(ZuordnungTermine);
            OnTerminZuordnungErforderlich(e);
            if (e.Cancel)
            {
                CancelAsync();
                return;
            }

            Current = Zustand.TerminMehrfachzuordnung;
        }

        /// <summary>
        /// Resolves appointments assigned more than once, then starts action determination with
        /// contacts first when both kinds are synced.
        /// </summary>
        private void SyncTaskTerminMehrfachzuordnung()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(60, null);

            IDictionary<Termin, IList<OutlookTermin>> MehrfachZuordnung = ZuordnungTermine.MehrfachZuordnung;

            // Closes the matching phase. Contact actions come first when contacts are synced, and
            // their confirmation then continues with TerminAktionenBestimmen.
            if (MehrfachZuordnung.Count == 0)
            {
                if (Profil.KontakteSynchronisieren)
                    Current = Zustand.KontaktAktionenBestimmen;
                else
                    Current = Zustand.TerminAktionenBestimmen;
            }
            else
            {
                DataCancelEventArgs<TerminZuordnung> e = new DataCancelEventArgs<TerminZuordnung>(ZuordnungTermine);
                OnTerminMehrfachZuordnung(e);

                if (e.Cancel)
                {
                    CancelAsync();
                    return;
                }

                // Read again after the handler. If duplicates remain, Current stays unchanged and
                // the next pass asks again.
                MehrfachZuordnung = ZuordnungTermine.MehrfachZuordnung;

                if (MehrfachZuordnung.Count > 0)
                    return;

                OnFortschritt(100, null);

                if (Profil.KontakteSynchronisieren)
                    Current = Zustand.KontaktAktionenBestimmen;
                else
                    Current = Zustand.TerminAktionenBestimmen;
            }
        }

        /// <summary>
        /// Starts the background job that builds appointment actions from the matching result, and
        /// waits for ZuordnungTermine_AktionenAbgeschlossen.
        /// </summary>
        private void SyncTaskTerminAktionenBestimmen()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnFortschritt(0, "Bestimme Terminaktionen");
            // Outlook appointments without a server counterpart are dropped only after a full
            // sync, as with contacts.
            if (Profil.AlleTermineSynchronisieren)
                ZuordnungTermine.DeleteOutlookNichtBehandelt();
            TerminAktionen.Clear();
            ZuordnungTermine.ObjektAktionenAsync();
            // Set before the wait, so only a cancellation keeps the flow from reaching
            // confirmation.
            Current = Zustand.TerminAktionenBestaetigen;

            WaitForTrigger();

            while (CancellationPending && ZuordnungTermine.AktionenWirdAusgefuehrt)
            {
                ZuordnungTermine.ObjektAktionenAbbrechen();
                WaitForTrigger();
            }
        }

        /// <summary>
        /// Filters the appointment actions through the profile's appointment level flags, asks for
        /// confirmation when any are selected, and then starts the writes.
        /// </summary>
        private void SyncTaskTerminAktionenBestaetigen()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            IList<TerminAktion> AuszuefuehrendeAktionen = new List<TerminAktion>();

            foreach (TerminAktion aktion in TerminAktionen)
            {
                // Uses the same mapping from action kind to level flag as the contact
                // confirmation, but with the appointment levels.
                switch (aktion.Aktion)
                {
                    case SyncAktion.KonfliktUeberschreibenOutlook:
                        if ((Profil.OutlookLevelTermine & ProfilEinstellung.OutlookBestaetigungLevel.AsynchronUeberschreiben) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.KonfliktUeberschreibenQuavilio:
                        if ((Profil.QuavilioLevelTermine & ProfilEinstellung.QuavilioBestaetigungLevel.AsynchronUeberschreiben) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.Loeschen:
                        if ((Profil.OutlookLevelTermine & ProfilEinstellung.OutlookBestaetigungLevel.Loeschen) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.UeberschreibenOutlook:
                        if ((Profil.OutlookLevelTermine & ProfilEinstellung.OutlookBestaetigungLevel.SynchronUeberschreiben) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.UeberschreibenQuavilio:
                        if ((Profil.QuavilioLevelTermine & ProfilEinstellung.QuavilioBestaetigungLevel.SynchronUeberschreiben) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.NeuInQuavilio:
                        if ((Profil.QuavilioLevelTermine & ProfilEinstellung.QuavilioBestaetigungLevel.Erstellen) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    case SyncAktion.NeuInOutlook:
                        if ((Profil.OutlookLevelTermine & ProfilEinstellung.OutlookBestaetigungLevel.Erstellen) > 0)
                            AuszuefuehrendeAktionen.Add(aktion);
                        break;

                    default:
                        break;
                }
            }

            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            if (AuszuefuehrendeAktionen.Count > 0)
            {
                DataCancelEventArgs<IList<TerminAktion>> e = new DataCancelEventArgs<IList<TerminAktion>>(AuszuefuehrendeAktionen);
                OnTerminAktionenBestaetigen(e);
                if (e.Cancel)
                {
                    CancelAsync();
                    return;
                }
            }

            Current = Zustand.Synchronisieren;
        }

        /// <summary>
        /// First counts the totals for the statistics, then writes to Outlook directly and starts
        /// the server writes, waits for every server reply, and finally stores the sync time in the
        /// profile.
        /// </summary>
        private void SyncTaskSynchronisieren()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            OnGlobalerFortschritt(90, "Synchronisieren");
            OnFortschritt(0, "Synchronisieren");
            // Reset for each run of this state, so progress starts at 0.
            AnzahlSyncObjekteFertig = 0;
            // Total covers every action of both kinds, including ones with no write (such as
            // Loeschen without an Outlook item), so the counter may stay below the total.
            AnzahlSyncObjekteGesamt = KontaktAktionen.Count + TerminAktionen.Count;   // Kann nicht mit Anzahl Kontakte & Termine abgerufen verglichen werden

            // Statistik erstellen
            foreach (KontaktAktion aktion in KontaktAktionen)
            {
                // Cancellation is checked before each action, so a cancel stops the counting at
                // once.
                if (CancellationPending)
                {
                    Current = Zustand.Ende;
                    return;
                }

                switch (aktion.Aktion)
                {
                    case SyncAktion.KonfliktUeberschreibenOutlook:
                        FStatistik.AktualisierteKontakteOutlookGesamt++;
                        break;

                    case SyncAktion.UeberschreibenOutlook:
                        FStatistik.AktualisierteKontakteOutlookGesamt++;
                        break;

                    case SyncAktion.NeuInOutlook:
                        FStatistik.NeueKontakteOutlookGesamt++;
                        break;

                    case SyncAktion.Loeschen:
                        // Deletions without an Outlook item produce neither a statistic nor a
                        // write.
                        if (aktion.KontaktOutlook != null)
                            FStatistik.GeloeschteKontakteOutlookGesamt++;
                        break;

                    case SyncAktion.NeuInQuavilio:
                        FStatistik.NeueKontakteQuavilioGesamt++;
                        break;

                    case SyncAktion.UeberschreibenQuavilio:
                        FStatistik.AktualisierteKontakteQuavilioGesamt++;
                        break;

                    case SyncAktion.KonfliktUeberschreibenQuavilio:
                        FStatistik.AktualisierteKontakteQuavilioGesamt++;
                        break;

                    // Benutzer counts as a server update, because it sends the user-defined record
                    // through UpdateKontaktAsync.
                    case SyncAktion.Benutzer:
                        FStatistik.AktualisierteKontakteQuavilioGesamt++;
                        break;
                }
            }

            foreach (TerminAktion aktion in TerminAktionen)
            {
                if (CancellationPending)
                {
                    Current = Zustand.Ende;
                    return;
                }

                switch (aktion.Aktion)
                {
                    case SyncAktion.KonfliktUeberschreibenOutlook:
                        FStatistik.AktualisierteTermineOutlookGesamt++;
                        break;

                    case SyncAktion.UeberschreibenOutlook:
                        FStatistik.AktualisierteTermineOutlookGesamt++;
                        break;

                    case SyncAktion.NeuInOutlook:
                        FStatistik.NeueTermineOutlookGesamt++;
                        break;

                    case SyncAktion.Loeschen:
                        if (aktion.TerminOutlook != null)
                            FStatistik.GeloeschteTermineOutlookGesamt++;
                        break;

                    case SyncAktion.NeuInQuavilio:
                        FStatistik.NeueTermineQuavilioGesamt++;
                        break;

                    case SyncAktion.UeberschreibenQuavilio:
                        FStatistik.AktualisierteTermineQuavilioGesamt++;
                        break;

                    case SyncAktion.KonfliktUeberschreibenQuavilio:
                        FStatistik.AktualisierteTermineQuavilioGesamt++;
                        break;

                    case SyncAktion.Benutzer:
                        FStatistik.AktualisierteTermineQuavilioGesamt++;
                        break;
                }
            }

            // One counter is shared by contact and appointment calls, so every pending call has a
            // distinct userState across both dictionaries. The completion handlers use that key to
            // find the Outlook item, and the cancel loop uses it too.
            int AsyncCounter = 0;

            // Outlook writes finish inside this loop. Server writes only register their Outlook
            // item and start the call.
            foreach (KontaktAktion aktion in KontaktAktionen)
            {
                if (CancellationPending)
                {
                    Current = Zustand.Ende;
                    return;
                }

                switch (aktion.Aktion)
                {
                    case SyncAktion.KonfliktUeberschreibenOutlook:
                        // Outlook writes happen synchronously on this thread. Server writes below
                        // are only started here and finish in the completion handlers.
                        aktion.KontaktOutlook.DatenZuweisen(aktion.KontaktQuavilio);
                        OutlookConnection.Save(aktion.KontaktOutlook);
                        FStatistik.AktualisierteKontakteOutlook++;
                        AktualisiereSyncFortschritt();
                        break;

                    case SyncAktion.UeberschreibenOutlook:
                        aktion.KontaktOutlook.DatenZuweisen(aktion.KontaktQuavilio);
                        OutlookConnection.Save(aktion.KontaktOutlook);
                        FStatistik.AktualisierteKontakteOutlook++;
                        AktualisiereSyncFortschritt();
                        break;

                    case SyncAktion.NeuInOutlook:
                        // A new Outlook item is filled from the server record and saved. It is
                        // never registered for a server reply.
                        OutlookKontakt fromQuavilio = new OutlookKontakt();
                        fromQuavilio.DatenZuweisen(aktion.KontaktQuavilio);
                        OutlookConnection.Save(fromQuavilio);
                        FStatistik.NeueKontakteOutlook++;
                        AktualisiereSyncFortschritt();
                        break;

                    case SyncAktion.Loeschen:
                        if (aktion.KontaktOutlook != null)
                        {
                            OutlookConnection.Delete(aktion.KontaktOutlook);
                            FStatistik.GeloeschteKontakteOutlook++;
                            AktualisiereSyncFortschritt();
                        }
                        break;

                    case SyncAktion.NeuInQuavilio:
                        // The entry is registered before the call starts, so the completion
                        // handler can always find and remove it, even if it runs at once.
                        AsyncKontaktAufrufe.Add(AsyncCounter, aktion.KontaktOutlook);
                        Sync.InsertKontaktAsync(aktion.KontaktOutlook.ToQuavilioKontakt(), AsyncCounter++);
                        break;

                    case SyncAktion.UeberschreibenQuavilio:
                        AsyncKontaktAufrufe.Add(AsyncCounter, aktion.KontaktOutlook);
                        Sync.UpdateKontaktAsync(aktion.KontaktOutlook.ToQuavilioKontakt(), AsyncCounter++);
                        break;

                    case SyncAktion.KonfliktUeberschreibenQuavilio:
                        AsyncKontaktAufrufe.Add(AsyncCounter, aktion.KontaktOutlook);
                        Sync.UpdateKontaktAsync(aktion.KontaktOutlook.ToQuavilioKontakt(), AsyncCounter++);
                        break;

                    // The user-defined record is sent, and the server's reply is copied into
                    // KontaktOutlook in the completion handler.
                    case SyncAktion.Benutzer:
                        AsyncKontaktAufrufe.Add(AsyncCounter, aktion.KontaktOutlook);
                        Sync.UpdateKontaktAsync(aktion.KontaktBenutzerdefiniert, AsyncCounter++);
                        break;
                }
            }

            // Continues with the same counter, so appointment keys follow right after the last
            // contact key.
            foreach (TerminAktion aktion in TerminAktionen)
            {
                if (CancellationPending)
                {
                    Current = Zustand.Ende;
                    return;
                }

                switch (aktion.Aktion)
                {
                    case SyncAktion.KonfliktUeberschreibenOutlook:
                        aktion.TerminOutlook.DatenZuweisen(aktion.TerminQuavilio);
                        OutlookConnection.Save(aktion.TerminOutlook);
                        FStatistik.AktualisierteTermineOutlook++;
                        AktualisiereSyncFortschritt();
                        break;

                    case SyncAktion.UeberschreibenOutlook:
                        aktion.TerminOutlook.DatenZuweisen(aktion.TerminQuavilio);
                        OutlookConnection.Save(aktion.TerminOutlook);
                        FStatistik.AktualisierteTermineOutlook++;
                        AktualisiereSyncFortschritt();
                        break;

                    // Creates and saves a new Outlook appointment from the server record, counted
                    // at once.
                    case SyncAktion.NeuInOutlook:
                        OutlookTermin fromQuavilio = new OutlookTermin();
                        fromQuavilio.DatenZuweisen(aktion.TerminQuavilio);
                        OutlookConnection.Save(fromQuavilio);
                        FStatistik.NeueTermineOutlook++;
                        AktualisiereSyncFortschritt();
                        break;

                    case SyncAktion.Loeschen:
                        if (aktion.TerminOutlook != null)
                        {
                            OutlookConnection.Delete(aktion.TerminOutlook);
                            FStatistik.GeloeschteTermineOutlook++;
                            AktualisiereSyncFortschritt();
                        }
                        break;

                    case SyncAktion.NeuInQuavilio:
                        AsyncTerminAufrufe.Add(AsyncCounter, aktion.TerminOutlook);
                        Sync.InsertTerminAsync(aktion.TerminOutlook.ToQuavilioTermin(), AsyncCounter++);
                        break;

                    case SyncAktion.UeberschreibenQuavilio:
                        AsyncTerminAufrufe.Add(AsyncCounter, aktion.TerminOutlook);
                        Sync.UpdateTerminAsync(aktion.TerminOutlook.ToQuavilioTermin(), AsyncCounter++);
                        break;

                    case SyncAktion.KonfliktUeberschreibenQuavilio:
                        AsyncTerminAufrufe.Add(AsyncCounter, aktion.TerminOutlook);
                        Sync.UpdateTerminAsync(aktion.TerminOutlook.ToQuavilioTermin(), AsyncCounter++);
                        break;

                    // Sends the user-defined appointment record, and its reply updates
                    // TerminOutlook.
                    case SyncAktion.Benutzer:
                        AsyncTerminAufrufe.Add(AsyncCounter, aktion.TerminOutlook);
                        Sync.UpdateTerminAsync(aktion.TerminBenutzerdefiniert, AsyncCounter++);
                        break;
                }
            }

            // Each server completion removes its entry and calls Trigger, so this loop re-checks
            // after every reply until both dictionaries are empty or a cancellation is requested.
            while (!CancellationPending && (AsyncKontaktAufrufe.Count > 0 || AsyncTerminAufrufe.Count > 0))
            {
                WaitForTrigger();
            }

            // On cancellation, the calls still pending are cancelled and no sync time is stored.
            if (CancellationPending)
            {
                // The keys are the boxed ints used as userState, so each pending web call is
                // cancelled by the same object it was started with.
                foreach (int id in AsyncKontaktAufrufe.Keys)
                    Sync.CancelAsync(id);

                foreach (int id in AsyncTerminAufrufe.Keys)
                    Sync.CancelAsync(id);

                Current = Zustand.Ende;
                return;
            }

            // The last sync time is stored only after a full sync of that kind, and it uses server
            // time so later "changed since" queries match the server clock.
            ProfilEinstellung ProfilOutlook = ProfilManager.GetOutlookProfileinstellung(Profil.Name);

            // When no stored profile setting exists under the name, nothing is saved, but the run
            // still counts as complete.
            if (ProfilOutlook != null)
            {
                if (Profil.KontakteSynchronisieren && Profil.AlleKontakteSynchronisieren)
                    ProfilOutlook.LetzteSynchronisierungKontakte = ServerZeit;

                if (Profil.TermineSynchronisieren && Profil.AlleTermineSynchronisieren)
                    ProfilOutlook.LetzteSynchronisierungTermine = ServerZeit;

                ProfilManager.SaveOutlookProfileinstellung(ProfilOutlook);
            }

            // OutlookBeenden clears the per-run state and closes Outlook before Ende finishes the
            // run.
            Current = Zustand.OutlookBeenden;
        }

        /// <summary>
        /// Logs on to Outlook once per run and sets the folders. On later passes it only routes to
        /// the next matching phase still pending.
        /// </summary>
        private void SyncTaskOutlookStarten()
        {
            if (CancellationPending)
            {
                Current = Zustand.Ende;
                return;
            }

            try
            {
                if (OutlookConnection != null)
                {
                    // With an already open connection, this state only picks the next matching
                    // phase still pending, so a restart after a full fetch request does not log on
                    // again.
                    if (Profil.KontakteSynchronisieren && !KontaktzuordnungInitialisiert)
                        Current = Zustand.KontaktZuordnungInitialisieren;
                    else if (Profil.TermineSynchronisieren && !TerminzuordnungInitialisiert)
                        Current = Zustand.TerminZuordnungInitialisieren;
                    else
                        Current = Zustand.OutlookBeenden;

                    return;
                }

                // Assigned before the logon, so later passes already see a connection object.
                OutlookConnection = OutlookConnect.GetInstance();
                // Logs on with the profile name, and a false result is reported as a login
                // failure.
                if (OutlookConnection.Logon(Profil.Name))
                {
                    // With the global default-folder setting, the profile's own folders are
                    // ignored.
                    bool standard = GlobaleEinstellungen.GetInstance().StandardordnerVerwenden;
                    if (standard)
                        OutlookConnection.UseQuavilioDefaultFolders();

                    // When both kinds are enabled, contacts go first. Appointment matching follows
                    // from SyncTaskKontaktMehrfachzuordnung.
                    if (Profil.KontakteSynchronisieren)
                    {
                        if (!standard)
                            OutlookConnection.KontaktOrdner = Profil.KontaktOrdner;

                        Current = Zustand.KontaktZuordnungInitialisieren;
                    }

                    if (Profil.TermineSynchronisieren)
                    {
                        if (!standard)
                            OutlookConnection.TerminOrdner = Profil.TerminOrdner;
                        if (!Profil.KontakteSynchronisieren)
                            Current = Zustand.TerminZuordnungInitialisieren;
                    }

                    // With neither kind enabled there is nothing to match, so Outlook is closed
                    // again.
                    if (!Profil.KontakteSynchronisieren && !Profil.TermineSynchronisieren)
                        Current = Zustand.OutlookBeenden;

                    // These handlers are added only after the first successful logon, since later
                    // passes return above.
                    OutlookConnection.KontakteEinlesenFortschritt += new System.ComponentModel.ProgressChangedEventHandler(OutlookConnection_KontakteEinlesenFortschritt);
                    OutlookConnection.KontakteEinlesenAbgeschlossen += new System.ComponentModel.RunWorkerCompletedEventHandler(OutlookConnection_KontakteEinlesenAbgeschlossen);

                    OutlookConnection.TermineEinlesenFortschritt += new System.ComponentModel.ProgressChangedEventHandler(OutlookConnection_TermineEinlesenFortschritt);
                    OutlookConnection.TermineEinlesenAbgeschlossen += new System.ComponentModel.RunWorkerCompletedEventHandler(OutlookConnection_TermineEinlesenAbgeschlossen);
                }
                else
                {
                    // OnThreadException cancels for a COMException, so the OutlookBeenden state is
                    // followed by Ende.
                    OnThreadException(new COMException("Login fehlgeschlagen!"));
                    Current = Zustand.OutlookBeenden;
                    return;
                }
            }
            catch (OutlookProcessPresentException e)
            {
                // This exception is reported without an explicit CancelAsync here, unlike the
                // general catch below.
                OnThreadException(e);
            }
            catch (System.Exception e)
            {
                OnThreadException(e);
                CancelAsync();
            }
        }

        /// <summary>
        /// Clears all per-run state and releases the Outlook connection before Ende, which would
        /// otherwise redirect back here.
        /// </summary>
        private void SyncTaskOutlookBeenden()
        {
            // Clearing the matchers and the pending-call dictionaries leaves nothing from this run
            // in memory.
            ZuordnungKontakte.Clear();
            ZuordnungTermine.Clear();
            AsyncKontaktAufrufe.Clear();
            AsyncTerminAufrufe.Clear();

            TerminAktionen.Clear();
            KontaktAktionen.Clear();

            // Disposing and then setting the field to null is what stops SyncTaskEnde from
            // redirecting here again.
            if (OutlookConnection != null)
                OutlookConnection.Dispose();
            OutlookConnection = null;

            RedemptionLoader.Clear();

            Current = Zustand.Ende;
        }

        /// <summary>
        /// Logout is requested on every pass through Ende, including the one that first redirects
        /// to OutlookBeenden.
        /// </summary>
        private void SyncTaskEnde()
        {
            if (Sync != null)
                Sync.LogoutAsync();

            // With an open connection, the first pass goes to OutlookBeenden, which sets Ende
            // again. Logout is then requested a second time.
            if (OutlookConnection != null)
            {
                Current = Zustand.OutlookBeenden;
                return;
            }

            OnGlobalerFortschritt(100, "Beendet");
            OnFortschritt(0, string.Empty);

            // Leaves the Run loop after the current pass. Finished is raised after that.
            FStop = true;

            // Result stays Cancel unless the run reaches the end without a cancellation request.
            if (!CancellationPending)
                Result = TaskResult.OK;
        }

        /// <summary>
        /// The member order does not follow the flow. Start is first, so it is the default value of
        /// Current.
        /// </summary>
        enum Zustand
        {
            Start,
            Ende,
            Authentifizieren,
            ServerZeitAbrufen,
            KontakteAbrufen,
            TermineAbrufen,
            KontaktListeAbrufen,
            TerminListeAbrufen,
            KontakteZuordnenAutomatisch,
            KontakteZuordnenManuell,
            TermineZuordnenAutomatisch,
            TermineZuordnenManuell,
            OutlookStarten,
            OutlookBeenden,
            KontaktMehrfachzuordnung,
            TerminMehrfachzuordnung,
            KontaktAktionenBestaetigen,
            KontaktAktionenBestimmen,
            TerminAktionenBestaetigen,
            TerminAktionenBestimmen,
            Synchronisieren,
            KontaktZuordnungInitialisieren,
            TerminZuordnungInitialisieren
        }

        #endregion Methods

        #region EventHandlers

        /// <summary>
        /// Runs when the background Outlook read of appointments finishes.
        /// </summary>
        private void OutlookConnection_TermineEinlesenAbgeschlossen(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Once cancelled, the result is discarded and Trigger is not called here. The waiting
            // thread is released by the Trigger inside CancelAsync.
            if (CancellationPending) return;

            // A read error is reported and cancels the run. A cancelled read only cancels it.
            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
            }
            else if (e.Cancelled)
                CancelAsync();

            if (CancellationPending) return;
            // A null result becomes an empty list through the property setter.
            OutlookTermine = e.Result as IList<OutlookTermin>;
            Trigger();
        }

        /// <summary>
        /// Forwards read progress only while the run is not cancelled.
        /// </summary>
        private void OutlookConnection_TermineEinlesenFortschritt(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (CancellationPending) return;
            OnFortschritt(e.ProgressPercentage, null);
        }

        /// <summary>
        /// Contact counterpart of the appointment read completion. It stores OutlookKontakte and
        /// releases SyncTaskKontaktZuordnungInitialisieren.
        /// </summary>
        private void OutlookConnection_KontakteEinlesenAbgeschlossen(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (CancellationPending) return;

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
            }
            else if (e.Cancelled)
                CancelAsync();

            if (CancellationPending) return;
            OutlookKontakte = e.Result as IList<OutlookKontakt>;
            Trigger();
        }

        private void OutlookConnection_KontakteEinlesenFortschritt(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (CancellationPending) return;
            OnFortschritt(e.ProgressPercentage, null);
        }

        /// <summary>
        /// On error it returns before any Trigger of its own, and the Trigger inside CancelAsync
        /// releases the waiting state.
        /// </summary>
        private void ZuordnungTermine_AktionenAbgeschlossen(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
                CancelAsync();

            if (CancellationPending) return;
            // Replaces the action list that SyncTaskTerminAktionenBestaetigen and
            // SyncTaskSynchronisieren read next.
            TerminAktionen = e.Result as IList<TerminAktion>;
            Trigger();
        }

        /// <summary>
        /// Shared by both matchers. It only reports errors, cancels, or releases the wait, since
        /// the matching result stays inside the matcher.
        /// </summary>
        private void Zuordnung_ZuordnungAbgeschlossen(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;
            Trigger();
        }

        /// <summary>
        /// Progress from either matcher, shown as step progress.
        /// </summary>
        private void Zuordnung_ZuordnungProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (CancellationPending) return;
            OnFortschritt(e.ProgressPercentage, null);
        }

        private void Zuordnung_AktionenProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (CancellationPending) return;
            OnFortschritt(e.ProgressPercentage, null);
        }

        /// <summary>
        /// On errors and cancellation, Trigger is called explicitly, so
        /// SyncTaskKontaktAktionenBestimmen can leave its wait loop.
        /// </summary>
        private void ZuordnungKontakte_AktionenAbgeschlossen(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Only a WebException from the action job marks the service as unavailable.
            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                Trigger();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                Trigger();
            }

            if (CancellationPending) return;
            // Replaces the action list with the matcher's result, and
            // SyncTaskKontaktAktionenBestaetigen reads that result.
            KontaktAktionen = e.Result as IList<KontaktAktion>;
            Trigger();
        }

        /// <summary>
        /// Looks up and removes the call first, so every outcome shrinks the pending dictionary
        /// before the Trigger wakes the wait loop.
        /// </summary>
        private void Sync_UpdateTerminCompleted(object sender, UpdateTerminCompletedEventArgs e)
        {
            OutlookTermin SourceForNewImport = null;
            // An unknown key leaves the item null, and the reply is then only counted.
            AsyncTerminAufrufe.TryGetValue(e.UserState, out SourceForNewImport);
            AsyncTerminAufrufe.Remove(e.UserState);

            AktualisiereServiceVerfuegbarkeit(e.Error);

            // Errors and cancellations still call Trigger, so the waiting loop re-checks the
            // dictionary, from which this call has already been removed.
            if (e.Error != null)
            {
                OnThreadException(e.Error);
                Trigger();
                return;
            }
            else if (e.Cancelled)
            {
                Trigger();
                return;
            }

            if (CancellationPending)
            {
                Trigger();
                return;
            }

            // Counted once the server has accepted the write, even if copying the reply into
            // Outlook fails later.
            FStatistik.AktualisierteTermineQuavilio++;

            // The server's returned version is written back into the Outlook item, so both sides
            // hold the same data after an update. A failure here is reported but does not cancel
            // the rest of the run.
            if (SourceForNewImport != null)
            {
                try
                {
                    SourceForNewImport.DatenZuweisen(e.Result);
                    OutlookConnection.Save(SourceForNewImport);
                    AktualisiereSyncFortschritt();
                }
                catch (Exception ex)
                {
                    OnThreadException(ex);
                }
            }

            Trigger();
        }

        /// <summary>
        /// Appointment insert reply. It follows the same lookup, removal and Trigger rules as the
        /// update handler.
        /// </summary>
        private void Sync_InsertTerminCompleted(object sender, InsertTerminCompletedEventArgs e)
        {
            OutlookTermin SourceForNewImport = null;
            AsyncTerminAufrufe.TryGetValue(e.UserState, out SourceForNewImport);
            AsyncTerminAufrufe.Remove(e.UserState);

            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                Trigger();
                return;
            }
            else if (e.Cancelled)
            {
                Trigger();
                return;
            }

            if (CancellationPending)
            {
                Trigger();
                return;
            }

            FStatistik.NeueTermineQuavilio++;

            if (SourceForNewImport != null)
            {
                try
                {
                    // The inserted record returned by the server is copied into the Outlook item
                    // and saved, so the item holds what the server stored.
                    SourceForNewImport.DatenZuweisen(e.Result);
                    OutlookConnection.Save(SourceForNewImport);
                    AktualisiereSyncFortschritt();
                }
                catch (Exception ex)
                {
                    OnThreadException(ex);
                }
            }

            Trigger();
        }

        /// <summary>
        /// Contact update reply, run under the FStatistik lock like the other write completions.
        /// </summary>
        private void Sync_UpdateKontaktCompleted(object sender, UpdateKontaktCompletedEventArgs e)
        {
            OutlookKontakt o = null;
            AsyncKontaktAufrufe.TryGetValue(e.UserState, out o);
            AsyncKontaktAufrufe.Remove(e.UserState);

            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                Trigger();
                return;
            }
            else if (e.Cancelled)
            {
                Trigger();
                return;
            }

            if (CancellationPending)
            {
                Trigger();
                return;
            }

            FStatistik.AktualisierteKontakteQuavilio++;
            if (o != null)
            {
                try
                {
                    o.DatenZuweisen(e.Result);
                    OutlookConnection.Save(o);
                    // Only writes with a registered Outlook item advance the progress counter
                    // here.
                    AktualisiereSyncFortschritt();
                }
                catch (Exception ex)
                {
                    OnThreadException(ex);
                }
            }

            Trigger();
        }

        /// <summary>
        /// Contact insert reply. The returned record is copied back into the Outlook contact that
        /// was sent.
        /// </summary>
        private void Sync_InsertKontaktCompleted(object sender, InsertKontaktCompletedEventArgs e)
        {
            OutlookKontakt o = null;
            AsyncKontaktAufrufe.TryGetValue(e.UserState, out o);
            AsyncKontaktAufrufe.Remove(e.UserState);

            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                Trigger();
                return;
            }
            else if (e.Cancelled)
            {
                Trigger();
                return;
            }

            if (CancellationPending)
            {
                Trigger();
                return;
            }

            FStatistik.NeueKontakteQuavilio++;

            if (o != null)
            {
                try
                {
                    o.DatenZuweisen(e.Result);
                    OutlookConnection.Save(o);
                    AktualisiereSyncFortschritt();
                }
                catch (Exception ex)
                {
                    OnThreadException(ex);
                }
            }

            Trigger();
        }

        /// <summary>
        /// Runs under the lock on QuavilioTermine, so pages arriving side by side add to the
        /// counters and the dictionary one at a time.
        /// </summary>
        private void Sync_GetTerminCompleted(object sender, GetTerminCompletedEventArgs e)
        {
            AktualisiereServiceVerfuegbarkeit(e.Error);

            // A failed or cancelled page cancels the whole run. The other pages still complete but
            // return early.
            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;
            // Same completion rule as for contacts: the sum of page lengths must reach
            // AnzahlTermineGesamt before the state moves on and the waiting thread is released.
            AnzahlTermineFertig += e.Result.Length;

            foreach (Termin t in e.Result)
            {
                // The first record seen for an ID wins. Later duplicates are ignored but still
                // count toward AnzahlTermineFertig.
                if (!QuavilioTermine.ContainsKey(t.ID))
                    QuavilioTermine.Add(t.ID, t);

                if (!t.Geloescht)
                    FStatistik.TermineAbgerufen++;
            }

            // For example, with 2500 appointments, a first page of 1000 reports 40.
            OnFortschritt((AnzahlTermineFertig * 100) / AnzahlTermineGesamt, null);
            if (AnzahlTermineGesamt == AnzahlTermineFertig)
            {
                OnFortschritt(100, null);
                // Current is set before Trigger, so the woken state method returns and the next
                // Run pass starts OutlookStarten.
                Current = Zustand.OutlookStarten;
                Trigger();
            }
        }

        /// <summary>
        /// Stores the appointment total and chooses the next state before it releases
        /// SyncTaskTerminListeAbrufen.
        /// </summary>
        private void Sync_GetTerminListeCompleted(object sender, GetTerminListeCompletedEventArgs e)
        {
            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;
            TerminlisteAbgerufen = true;
            // The count from the server is the target for the page fetches. AnzahlTermineFertig
            // starts again at zero.
            AnzahlTermineGesamt = e.Result;
            AnzahlTermineFertig = 0;
            if (AnzahlTermineGesamt > 0)
                Current = Zustand.TermineAbrufen;
            else
                Current = Zustand.OutlookStarten;

            if (AnzahlTermineGesamt == 0)
                OnFortschritt(100, null);

            Trigger();
        }

        /// <summary>
        /// Runs under the lock on QuavilioKontakte taken by the lambda in SyncTaskStart.
        /// </summary>
        private void Sync_GetKontaktCompleted(object sender, GetKontaktCompletedEventArgs e)
        {
            AktualisiereServiceVerfuegbarkeit(e.Error);

            // An error or cancellation cancels the run, and the Trigger inside CancelAsync
            // releases SyncTaskKontakteAbrufen.
            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;
            // Counts every returned record, including IDs already stored, so completion depends on
            // the sum of page lengths matching the total. For 2500 contacts in pages of 1000, 1000
            // and 500, the last page brings it to 2500.
            AnzahlKontakteFertig += e.Result.Length;
            foreach (Kontakt k in e.Result)
            {
                if (!QuavilioKontakte.ContainsKey(k.ID))
                    QuavilioKontakte.Add(k.ID, k);

                if (!k.Geloescht)
                    FStatistik.KontakteAbgerufen++;
            }

            // AnzahlKontakteGesamt is above zero here, because a list result of 0 never leads to
            // KontakteAbrufen.
            OnFortschritt((AnzahlKontakteFertig * 100) / AnzahlKontakteGesamt, null);
            if (AnzahlKontakteGesamt == AnzahlKontakteFertig)
            {
                OnFortschritt(100, null);
                // The appointment list is skipped if it was already fetched, for example when only
                // contacts are fetched again after a full-sync request.
                if (Profil.TermineSynchronisieren && !TerminlisteAbgerufen)
                    Current = Zustand.TerminListeAbrufen;
                else
                    Current = Zustand.OutlookStarten;

                Trigger();
            }
        }

        /// <summary>
        /// Stores the contact total and picks the next state, then releases
        /// SyncTaskKontaktListeAbrufen.
        /// </summary>
        private void Sync_GetKontaktListeCompleted(object sender, GetKontaktListeCompletedEventArgs e)
        {
            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;
            KontaktlisteAbgerufen = true;
            AnzahlKontakteGesamt = e.Result;
            AnzahlKontakteFertig = 0;
            // With no contacts, the batch fetch is skipped, continuing with appointments if they
            // are still needed, or else with Outlook.
            if (AnzahlKontakteGesamt > 0)
                Current = Zustand.KontakteAbrufen;
            else if (Profil.TermineSynchronisieren && !TerminlisteAbgerufen)
                Current = Zustand.TerminListeAbrufen;
            else
                Current = Zustand.OutlookStarten;

            if (AnzahlKontakteGesamt == 0)
                OnFortschritt(100, null);

            Trigger();
        }

        /// <summary>
        /// Stores the server clock for SyncTaskServerZeitAbrufen and releases its wait.
        /// </summary>
        private void Sync_ServerTimeCompleted(object sender, ServerTimeCompletedEventArgs e)
        {
            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;
            // The receipt time is stored together with the server time so the caller can relate
            // the two.
            ServerZeitErhalten = DateTime.Now;
            // The server time is later compared with the local clock and, after a full sync, saved
            // as the last sync time.
            ServerZeit = e.Result;
            OnFortschritt(100, null);

            Trigger();
        }

        /// <summary>
        /// Result of the ticket check. Success moves on to the server time fetch.
        /// </summary>
        private void Sync_ValidateUserTicketCompleted(object sender, ValidateUserTicketCompletedEventArgs e)
        {
            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;
            // A false result means the credentials were rejected. The message from the service is
            // passed to the user.
            if (e.Result)
                Current = Zustand.ServerZeitAbrufen;
            else
            {
                // The service's message is appended to the error text after a blank line.
                OnThreadException(new WebserviceLoginException("Login fehlgeschlagen.\n\nFehler: " + e.message));
                CancelAsync();
            }

            OnFortschritt(100, null);

            Trigger();
        }

        /// <summary>
        /// Result of the credential check. It follows the same success and failure rules as the
        /// ticket check, but without a service message.
        /// </summary>
        private void Sync_ValidateUserCompleted(object sender, ValidateUserCompletedEventArgs e)
        {
            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;
            if (e.Result)
                Current = Zustand.ServerZeitAbrufen;
            else
            {
                OnThreadException(new WebserviceLoginException("Login fehlgeschlagen."));
                CancelAsync();
            }

            OnFortschritt(100, null);

            Trigger();
        }

        /// <summary>
        /// Ticket login reply. The ticket arrives in its own field and the service URL is the
        /// call's result.
        /// </summary>
        private void SyncBindingService_startSyncQuavilioCompleted(object sender, Erfolgsportal.Authservice.startSyncQuavilioCompletedEventArgs e)
        {
            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;

            // The ticket and URL are stored for SyncTaskAuthentifizieren, which continues once
            // Trigger releases its wait.
            LoginTicket = e.ticket;
            QuavilioServiceUrl = e.Result;

            // Reports 50% of the login step, between the 0 and 2 reported by
            // SyncTaskAuthentifizieren.
            OnFortschritt(50, null);

            Trigger();
        }

        /// <summary>
        /// Only a match with the required version changes Current. A mismatch reports both versions
        /// and cancels the run.
        /// </summary>
        private void Sync_VersionCompleted(object sender, VersionCompletedEventArgs e)
        {
            AktualisiereServiceVerfuegbarkeit(e.Error);

            if (e.Error != null)
            {
                OnThreadException(e.Error);
                CancelAsync();
                return;
            }
            else if (e.Cancelled)
            {
                CancelAsync();
                return;
            }

            if (CancellationPending) return;

            // Matching versions lead back to Authentifizieren.
            if (CheckVersion(e.Result, GlobaleEinstellungen.RequiredWebserviceVersion))
                Current = Zustand.Authentifizieren;
            else
            {
                // Placeholder {0} is the service version and {1} the client's required version.
                OnThreadException(new WebserviceVersionMismatchExceptionException(string.Format("Dieser Client verwendet die falsche Version für den Service.\nService Version des Clients: {1}\nService Version: {0}", e.Result, GlobaleEinstellungen.RequiredWebserviceVersion)));
                CancelAsync();
            }

            OnFortschritt(100, null);

            Trigger();
        }
        #endregion EventHandlers
    }
}
