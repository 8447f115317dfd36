/*
 * Runs one background thread as a state machine that decides when sync profiles go into the sync
 * queue. GetInstance creates the single instance on first call, and its constructor starts the
 * thread and creates a timer that stays idle until armed. The thread checks its preconditions,
 * runs a one-time startup pass, enqueues profiles whose interval has expired, then arms a
 * five-minute one-shot timer and blocks until a trigger arrives. The timer callback, tray mode
 * changes, setting Queue and CancelAsync all wake the thread through a monitor on FLock.
 * ProfilListe can be replaced from another thread because a mutex guards both the swap and the
 * iteration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalnoRex.UI;
using System.Threading;
using System.Diagnostics;

namespace JalnoRex
{
    class Scheduler
    {
        /// <summary>
        /// Created by the first GetInstance call under FLockObj, so at most one scheduler thread
        /// exists.
        /// </summary>
        static Scheduler FSingleton;
        static object FLockObj = new object();

        /// <summary>
        /// Set by CancelAsync; the TimerStarten, VoraussetzungenPruefen and Scheduling states check
        /// it and end the loop when it is set.
        /// </summary>
        bool FCancel;
        /// <summary>
        /// Records a trigger that arrives while the thread is not waiting, so the next
        /// WaitForTrigger returns at once instead of missing it.
        /// </summary>
        bool FTrigger;
        object FLock = new object();
		/// <summary>
		/// True until the thread first reaches the ErsterStart state, which clears it, so
		/// startup-interval profiles are enqueued once per instance.
		/// </summary>
		volatile bool FErsterStart = true;
        IList<ProfilEinstellung> FProfilListe;
		/// <summary>
		/// Serialises replacing FProfilListe in the setter against iterating it in the Scheduling
		/// and ErsterStart states.
		/// </summary>
		Mutex FProfilMutex = new Mutex();
        SyncQueueManager FQueue;

		bool ErsterStart
		{
			get { return FErsterStart; }
			set { FErsterStart = value; }
		}
        enum Zustand
        {
            TimerStarten,
            VoraussetzungenPruefen,
            Scheduling,
            ErsterStart
        };
        Zustand FCurrent;
        Timer FTimer;
        Thread FThread;

        Thread Thread
        {
            get { return FThread; }
            set { FThread = value; }
        }

        Timer Timer
        {
            get { return FTimer; }
        }

        Zustand Current
        {
            get { return FCurrent; }
            set { FCurrent = value; }
        }

		Mutex ProfilMutex
		{
			get { return FProfilMutex; }
		}

        private Scheduler()
        {
            // The callback-only constructor leaves the timer unarmed, so it fires only after
            // StartTimer.
            FTimer = new Timer(TimerProc);
            Thread = new Thread(Run);
            Thread.Name = GetType().ToString();
            // Starting the thread here means the first GetInstance call also starts scheduling.
            Thread.Start();
        }

        public static Scheduler GetInstance()
        {
            lock (FLockObj)
            {
                if (FSingleton == null)
                    FSingleton = new Scheduler();
                return FSingleton;
            }
        }

        public void TrayModeChanged(object sender, EventArgs e)
        {
            Trigger();
        }

        bool CancellationPending
        {
            get { return FCancel; }
        }

        public void CancelAsync()
        {
            FCancel = true;
            Trigger();
        }

        /// <summary>
        /// Blocks until Run returns, which only happens after CancelAsync has set the cancel flag.
        /// </summary>
        public void Join()
        {
            if (Thread != null)
                Thread.Join();
        }

        /// <summary>
        /// The flag is set and waiters are pulsed under the same lock, so a trigger that arrives
        /// between state passes is kept in the flag and not lost.
        /// </summary>
        void Trigger()
        {
            lock (FLock)
            {
                FTrigger = true;
                Monitor.PulseAll(FLock);
            }
        }

        /// <summary>
        /// Waits at most once and always clears the flag, so each trigger releases at most one
        /// wait.
        /// </summary>
        void WaitForTrigger()
        {
            lock (FLock)
            {
                if (!FTrigger)
                    Monitor.Wait(FLock);
                FTrigger = false;
            }
        }

        void StartTimer()
        {
            // One-shot arming: due after 300000 ms (five minutes) with no period, so each
            // TimerStarten pass re-arms it.
            Timer.Change(5 * 60 * 1000, Timeout.Infinite);
        }

        void StopTimer()
        {
            Timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        public bool IsAlive
        {
            get { return null != Thread && Thread.IsAlive; }
        }

        public SyncQueueManager Queue
        {
            get { return FQueue; }
            // Assigning a queue cancels the pending timer and wakes the thread, so preconditions
            // are checked again at once instead of after up to five minutes.
            set 
            { 
                FQueue = value;
                StopTimer();
                Trigger();
            }
        }
        public IList<ProfilEinstellung> ProfilListe
        {
            get { return FProfilListe; }
            set 
			{
				// The incoming list is copied into a read-only wrapper, so later changes to the
				// caller's list do not reach the iteration.
				ProfilMutex.WaitOne();
				if (null == value)
					FProfilListe = null;
				else
					FProfilListe = new List<ProfilEinstellung>(value).AsReadOnly();
				ProfilMutex.ReleaseMutex();
			}
        }

        /// <summary>
        /// Runs on a thread-pool thread and only wakes the scheduler thread.
        /// </summary>
        private void TimerProc(object ATimer)
		{
			Trigger();
        }

        private void Run()
        {
            bool FAbbruch = false;

            Current = Zustand.VoraussetzungenPruefen;

            while (!FAbbruch)
            {
                // Each pass resets the trigger flag, so the wait in TimerStarten returns early
                // only for a trigger that came after this reset.
                FTrigger = false;
                Trace.WriteLineIf(null != Program.DebugForm, String.Format("Zustand: {0}", Current), "Scheduler");
                switch (Current)
                {
                    // Arms the timer and blocks until the timer fires, tray mode changes, the
                    // queue is set or cancellation is requested, then checks the preconditions
                    // again.
                    case Zustand.TimerStarten:
                        if (CancellationPending)
                        {
                            FAbbruch = true;
                        }
                        else
                        {
                            StartTimer();
                            WaitForTrigger();
                            Current = Zustand.VoraussetzungenPruefen;
                        }
                        break;
                    // Scheduling proceeds only if tray mode is on, a queue is set and the global
                    // AutoSync setting is on; otherwise the thread goes back to waiting on the
                    // timer.
                    case Zustand.VoraussetzungenPruefen:
                        if (CancellationPending)
                        {
                            FAbbruch = true;
                        }
                        else if (FormOutlookSync.TrayMode && null != Queue && GlobaleEinstellungen.GetInstance().AutoSync)
                        {
                            // The first time the preconditions pass, the thread goes through
                            // ErsterStart once; after that it goes straight to Scheduling.
                            Current = ErsterStart ? Zustand.ErsterStart : Zustand.Scheduling;
                        }
                        else
                        {
                            Current = Zustand.TimerStarten;
                        }
                        break;
                    case Zustand.Scheduling:
                        if (CancellationPending)
                        {
                            FAbbruch = true;
                        }
                        else
                        {
							// Held for the whole loop so ProfilListe cannot be swapped halfway
							// through.
							ProfilMutex.WaitOne();
                            try
                            {
                                if (null != ProfilListe)
                                {
                                    foreach (ProfilEinstellung FProfil in ProfilListe)
                                    {
                                        if (FProfil.AutomatischSynchronisieren)
                                        {
                                            // The reference time is the later of the two
                                            // timestamps. For example, 10:00 and 11:00 gives
                                            // 11:00. If neither timestamp has a value, the profile
                                            // counts as due.
                                            DateTime? m = FProfil.LetzteSynchronisierung;
                                            if (!m.HasValue)
                                                m = FProfil.LetzteAutomatischeSynchronisierung;
                                            else if (FProfil.LetzteAutomatischeSynchronisierung.HasValue && FProfil.LetzteAutomatischeSynchronisierung.Value > m.Value)
                                                m = FProfil.LetzteAutomatischeSynchronisierung;

                                            SyncInterval Intervall = FProfil.SyncIntervall;

                                            // Expired throws NotSupportedException for Startup
                                            // intervals, so startup-only profiles are skipped here
                                            // and only queued in ErsterStart.
                                            try
                                            {
                                                if (!m.HasValue || Intervall.Expired(m.Value))
                                                {
                                                    if (null != Queue)
                                                        Queue.Enqueue(FProfil);
                                                }
                                            }
                                            catch (NotSupportedException)
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            { }
                            finally
                            {
                                // Released in finally, so exceptions swallowed above cannot leave
                                // the mutex held.
                                ProfilMutex.ReleaseMutex();
                            }
                            Current = Zustand.TimerStarten;
                        }
                        break;
                    case Zustand.ErsterStart:
                        // Cleared before enqueuing, so this state runs only once even if enqueuing
                        // throws.
                        ErsterStart = false;
                        ProfilMutex.WaitOne();
                        try
                        {
                            if (null != ProfilListe)
                            {
                                SyncInterval Intervall;
                                foreach (ProfilEinstellung FProfil in ProfilListe)
                                {
                                    Intervall = FProfil.SyncIntervall;
                                    // Only profiles with automatic sync and a Startup interval are
                                    // queued here; the rest wait for the Scheduling pass that
                                    // follows.
                                    if (FProfil.AutomatischSynchronisieren && Intervall.Type == SyncInterval.IntervalType.Startup)
                                        Queue.Enqueue(FProfil);
                                }
                            }
                        }
                        catch (Exception)
                        { }
                        finally
                        {
                            ProfilMutex.ReleaseMutex();
                        }
                        Current = Zustand.Scheduling;
                        break;
                    default:
                        CancelAsync();
                        break;
                }
            }

            Trace.WriteLineIf(null != Program.DebugForm, "Beendet", "Scheduler");
        }
    }
}
