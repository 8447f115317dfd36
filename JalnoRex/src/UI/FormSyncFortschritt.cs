/*
 * Shows the progress of one SyncTask and answers, on the UI thread, every question and error the
 * task raises while it runs. Assigning Task subscribes this form's handlers to the task's events.
 * Each handler first marshals itself onto the form's thread through a synchronous Invoke, so the
 * task's thread waits until the user has answered. Answers go back through e.Cancel, through
 * deletions on the assignment data, or through flags and cancellation calls on the task. The form
 * refuses to close until the Finished event has set TaskFinished, so a close request before that
 * only asks the task to cancel.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Xml;
using System.Threading;

namespace JalnoRex.UI {
    using Sync = JalnoRex.QuavilioSyncService;
    
    internal partial class FormSyncFortschritt : Form {

        /// <summary>
        /// Description text for the dialog that lets the user pick among several Outlook
        /// candidates; the contact and appointment handlers each pass their own text to their
        /// selection form.
        /// </summary>
        private const string MehrfachZuordnungBeschreibungKontakt = "Die Zuordnung des Quavilio Kontakts ist nicht eindeutig.";
        private const string MehrfachZuordnungBeschreibungTermin = "Die Zuordnung des Quavilio Termins ist nicht eindeutig.";

        /// <summary>
        /// The task whose events this form handles; it is only set through the Task property.
        /// </summary>
        private SyncTask FTask;
        /// <summary>
        /// Stays false until the Finished handler runs; FormClosing relies on it to decide whether
        /// a close may proceed.
        /// </summary>
        private bool FTaskFinished;

        private bool TaskFinished {
            get { return FTaskFinished; }
            set { FTaskFinished = value; }
        }

        public SyncTask Task { 
            get { return FTask; }
            // Value must not be null, because the setter reads ProfilName and subscribes to the
            // task's events right away. Each assignment adds this form's handlers to the assigned
            // task, so a task should be assigned once, before it starts raising events.
            set {
                FTask = value;
                userControlHeader1.DescriptionText = String.Format("Profil: {0}", FTask.ProfilName);
                FTask.ProgressChanged += new EventHandler<ProgressChangedEventArgs>(_task_ProgressChanged);
                FTask.GlobalProgressChanged += new EventHandler<ProgressChangedEventArgs>(_task_GlobalProgressChanged);
                FTask.ThreadException += new EventHandler<ThreadExceptionEventArgs>(_task_ThreadException);
                FTask.Finished += new EventHandler(_task_Finished);
                FTask.KontaktZuordnungErforderlich += new EventHandler<DataCancelEventArgs<KontaktZuordnung>>(_task_KontaktZuordnungErforderlich);
                FTask.TerminZuordnungErforderlich += new EventHandler<DataCancelEventArgs<TerminZuordnung>>(_task_TerminZuordnungErforderlich);
                FTask.KontaktMehrfachZuordnung += new EventHandler<DataCancelEventArgs<KontaktZuordnung>>(_task_KontaktMehrfachZuordnung);
                FTask.TerminMehrfachZuordnung += new EventHandler<DataCancelEventArgs<TerminZuordnung>>(_task_TerminMehrfachZuordnung);
                FTask.KontaktAktionenBestaetigen += new EventHandler<DataCancelEventArgs<IList<KontaktAktion>>>(_task_KontaktAktionenBestaetigen);
                FTask.TerminAktionenBestaetigen += new EventHandler<DataCancelEventArgs<IList<TerminAktion>>>(_task_TerminAktionenBestaetigen);
                FTask.AlleKontakteAbrufen += new EventHandler<CancelEventArgs>(_task_AlleKontakteAbrufen);
                FTask.AlleTermineAbrufen += new EventHandler<CancelEventArgs>(_task_AlleTermineAbrufen);
                FTask.SystemzeitAktualisiert += new EventHandler<SystemTimeUpdatedEventArgs>(_task_SystemzeitAktualisiert);
                FTask.SystemzeitAktualisieren += new EventHandler<DataCancelEventArgs<TimeSpan>>(_task_SystemzeitAktualisieren);
            }
        }

        public FormSyncFortschritt() {
            InitializeComponent();
            // ImageAnimator calls pictureBox1_Animieren on each frame change. The picture box is
            // invalidated there so the loading image repaints and keeps moving.
            if (System.Drawing.ImageAnimator.CanAnimate(pictureBox1.Image)) {
                System.Drawing.ImageAnimator.Animate(pictureBox1.Image, new EventHandler(pictureBox1_Animieren));
            }
            // Forces the window handle to exist before the form is ever shown. InvokeRequired and
            // Invoke depend on that handle, so without it events arriving from the task's thread
            // while the form is hidden could not be marshalled.
            CreateHandle();
        }

        /// <summary>
        /// In tray mode the progress form is hidden, so it is shown, restored from minimized and
        /// activated first. The modal dialog that follows then has a visible owner in front.
        /// Outside tray mode nothing changes.
        /// </summary>
        private void BeforeShowChild() {
            if (FormOutlookSync.TrayMode) {
                if(!Visible) {
                    Show();
                }
                if(WindowState == FormWindowState.Minimized) {
                    WindowState = FormWindowState.Normal;
                }
                Activate();
            }
        }

        /// <summary>
        /// Pairs with BeforeShowChild: in tray mode the form is hidden again once the dialog
        /// closes.
        /// </summary>
        private void AfterShowChild() {
            if(FormOutlookSync.TrayMode) {
                Hide();
            }
        }

        void _task_SystemzeitAktualisieren(object sender, DataCancelEventArgs<TimeSpan> e) {
            // Invoke is synchronous, so the raising thread sees the e.Cancel set on the UI thread
            // as soon as the event call returns.
            if (InvokeRequired) {
                Invoke(new EventHandler<DataCancelEventArgs<TimeSpan>>(_task_SystemzeitAktualisieren), sender, e);
                return;
            }
            BeforeShowChild();
            // Formats the clock difference as days plus hh:mm:ss. For example, one day, two hours,
            // three minutes and four seconds shows as "1d 02:03:04".
            if (MessageBox.Show(this,
                    String.Format("Ihre Systemzeit weicht um {0}d {1:00}:{2:00}:{3:00} von\nder Serverzeit ab.\n\nSoll Ihre Zeiteinstellung korrigiert werden?\n(Erforderlich zum Synchronisieren!)",
                        e.Data.Days, e.Data.Hours, e.Data.Minutes, e.Data.Seconds, e.Data.Milliseconds),
                    "Systemzeit aktualisieren", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes) {
                // Any answer but Yes, including closing the box, cancels the time correction.
                e.Cancel = true;
            }
            AfterShowChild();
        }

        void _task_SystemzeitAktualisiert(object sender, SystemTimeUpdatedEventArgs e) {
            if (InvokeRequired) {
                Invoke(new EventHandler<SystemTimeUpdatedEventArgs>(_task_SystemzeitAktualisiert), sender, e);
                return;
            }
            BeforeShowChild();
            // Informational only; the event carries no cancellation, and the task has already
            // applied the new time.
            MessageBox.Show(this,
                    String.Format("Ihre Systemzeit({0}) war nicht korrekt und wurde auf {1} aktualisiert.", e.OldTime, e.NewTime),
                    "Systemzeit aktualisiert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            AfterShowChild();
        }

        void _task_AlleTermineAbrufen(object sender, CancelEventArgs e) {
            if (InvokeRequired) {
                Invoke(new EventHandler<CancelEventArgs>(_task_AlleTermineAbrufen), sender, e);
                return;
            }
            BeforeShowChild();
            if(MessageBox.Show(this,
                    "Es sind neue Outlook Termine vorhanden, die bei einer benutzerdefinierten Synchronisierung nicht sicher zugeordnet werden können. Sollen stattdessen alle Termine abgerufen werden?",
                    "Synchronisierung anpassen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {
                // Cancelling keeps the user-defined sync scope instead of fetching all
                // appointments.
                e.Cancel = true;
            }
            AfterShowChild();
        }

        void _task_AlleKontakteAbrufen(object sender, CancelEventArgs e) {
            if (InvokeRequired) {
                Invoke(new EventHandler<CancelEventArgs>(_task_AlleKontakteAbrufen), sender, e);
                return;
            }
            BeforeShowChild();
            if(MessageBox.Show(this,
                    "Es sind neue Outlook Kontakte vorhanden, die bei einer benutzerdefinierten Synchronisierung nicht sicher zugeordnet werden können. Sollen stattdessen alle Kontakte abgerufen werden?",
                    "Synchronisierung anpassen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {
                // Same rule as for appointments: anything but Yes keeps the user-defined scope for
                // contacts.
                e.Cancel = true;
            }
            AfterShowChild();
        }

        void _task_TerminAktionenBestaetigen(object sender, DataCancelEventArgs<IList<TerminAktion>> e) {
            if (InvokeRequired) {
                Invoke(new EventHandler<DataCancelEventArgs<IList<TerminAktion>>>(_task_TerminAktionenBestaetigen), sender, e);
                return;
            }
            // The confirmation form is disposed after each question. Any result other than OK
            // rejects the whole list of proposed appointment actions.
            using (var form = new UI.FormTerminAktionenBestaetigen()) {
                form.TerminAktionen = e.Data;
                BeforeShowChild();
                if (form.ShowDialog(this) != DialogResult.OK) {
                    e.Cancel = true;
                }
                AfterShowChild();
            }
        }

        void _task_KontaktAktionenBestaetigen(object sender, DataCancelEventArgs<IList<KontaktAktion>> e) {
            if (InvokeRequired) {
                Invoke(new EventHandler<DataCancelEventArgs<IList<KontaktAktion>>>(_task_KontaktAktionenBestaetigen), sender, e);
                return;
            }
            // Same pattern as for appointments: if the contact actions dialog is not confirmed
            // with OK, the event is cancelled.
            using (var form = new UI.FormKontaktAktionenBestaetigen()) {
                form.KontaktAktionen = e.Data;
                BeforeShowChild();
                if (form.ShowDialog(this) != DialogResult.OK) {
                    e.Cancel = true;
                }
                AfterShowChild();
            }
        }

        /// <summary>
        /// Shows one dialog per Quavilio appointment with more than one Outlook candidate, reusing
        /// a single form. Each candidate list must hold at least one entry, because the first one
        /// is preselected.
        /// </summary>
        void _task_TerminMehrfachZuordnung(object sender, DataCancelEventArgs<TerminZuordnung> e) {
            // Marshalling comes first so that the form is created, and the loop runs, entirely on
            // the UI thread.
            if(InvokeRequired) {
                Invoke(new EventHandler<DataCancelEventArgs<TerminZuordnung>>(_task_TerminMehrfachZuordnung), sender, e);
                return;
            }
            using(var form = new FormTerminAuswahl()) {
                form.Beschreibung = MehrfachZuordnungBeschreibungTermin;
                IDictionary<QuavilioSyncService.Termin, IList<OutlookTermin>> zuordnung = e.Data.MehrfachZuordnung;
                // A one-based counter for the title. With three ambiguous appointments the titles
                // read 1/3, 2/3 and 3/3.
                int i=0;
                foreach(KeyValuePair<Sync.Termin, IList<OutlookTermin>> pair in zuordnung) {
                    i++;
                    form.Text = String.Format("Mehrfachzuordnung Termin {0}/{1}", i, zuordnung.Count);
                    // Liste refills the reused form with the candidates of the current Quavilio
                    // appointment before it is shown again.
                    form.Liste(pair.Value, pair.Key);
                    // Reading index 0 throws on an empty candidate list.
                    form.SelectedOutlookTermin = pair.Value[0];
                    BeforeShowChild();
                    if(form.ShowDialog(this) == DialogResult.OK) {
                        AfterShowChild();
                        // Every candidate except the chosen one is deleted from the assignment,
                        // compared by reference. With candidates A, B and C and B selected, A and
                        // C are deleted.
                        foreach(OutlookTermin o in pair.Value) {
                            if(!Object.ReferenceEquals(o, form.SelectedOutlookTermin)) {
                                e.Data.Delete(o);
                            }
                        }
                    } else {
                        AfterShowChild();
                        // Stops at the first dialog not confirmed with OK. Deletions already made
                        // for earlier appointments remain in e.Data.
                        e.Cancel = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like the appointment version: one dialog per ambiguous Quavilio contact, the first
        /// candidate preselected, and all other candidates deleted on OK.
        /// </summary>
        void _task_KontaktMehrfachZuordnung(object sender, DataCancelEventArgs<KontaktZuordnung> e) {
            if(InvokeRequired) {
                Invoke(new EventHandler<DataCancelEventArgs<KontaktZuordnung>>(_task_KontaktMehrfachZuordnung), sender, e);
                return;
            }
            // Mirrors the appointment handler with contact types and FormKontaktauswahl.
            using(var form = new FormKontaktauswahl()) {
                form.Beschreibung = MehrfachZuordnungBeschreibungKontakt;
                IDictionary<Sync.Kontakt, IList<OutlookKontakt>> zuordnung = e.Data.MehrfachZuordnung;
                int i = 0;
                foreach(KeyValuePair<Sync.Kontakt, IList<OutlookKontakt>> pair in zuordnung) {
                    i++;
                    form.Text = String.Format("Mehrfachzuordnung Kontakt {0}/{1}", i, zuordnung.Count);
                    form.Liste(pair.Value, pair.Key);
                    // Index 0 again requires at least one candidate.
                    form.SelectedOutlookKontakt = pair.Value[0];
                    BeforeShowChild();
                    if (form.ShowDialog(this) == DialogResult.OK) {
                        AfterShowChild();
                        // Keeps only the contact the user selected, compared by reference, and
                        // deletes the rest.
                        foreach (OutlookKontakt o in pair.Value) {
                            if (!Object.ReferenceEquals(o, form.SelectedOutlookKontakt)) {
                                e.Data.Delete(o);
                            }
                        }
                    } else {
                        AfterShowChild();
                        // Abandons the remaining ambiguous contacts once the user declines one
                        // dialog.
                        e.Cancel = true;
                        break;
                    }
                }
            }
        }

        void _task_Finished(object sender, EventArgs e) {
            if(InvokeRequired) {
                Invoke(new EventHandler<EventArgs>(_task_Finished), sender, e);
                return;
            }
            // Cancelling makes no sense any more, so only the close button stays usable.
            button1.Enabled = false;
            button2.Enabled = true;
            // Must be set before Close, or FormClosing would treat the close as a user request,
            // call CancelAsync and keep the form open.
            TaskFinished = true;
            // Only a successful result sets DialogResult to OK, so a caller can tell success from
            // cancellation or failure.
            if(Task.Result == SyncTask.TaskResult.OK) {
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        void _task_TerminZuordnungErforderlich(object sender, DataCancelEventArgs<TerminZuordnung> e) {
            if (InvokeRequired) {
                Invoke(new EventHandler<DataCancelEventArgs<TerminZuordnung>>(_task_TerminZuordnungErforderlich), sender, e);
                return;
            }
            // The assignment form works directly on e.Data. If it is not confirmed with OK, the
            // event is cancelled.
            using (var form = new FormTerminZuordnen()) {
                form.Zuordnung = e.Data;
                BeforeShowChild();
                if (form.ShowDialog(this) != DialogResult.OK) {
                    e.Cancel = true;
                }
                AfterShowChild();
            }
        }

        void _task_KontaktZuordnungErforderlich(object sender, DataCancelEventArgs<KontaktZuordnung> e) {
            if(InvokeRequired) {
                Invoke(new EventHandler<DataCancelEventArgs<KontaktZuordnung>>(_task_KontaktZuordnungErforderlich), sender, e);
                return;
            }
            // Contact counterpart of the appointment assignment dialog, with the same cancel rule.
            using(var form = new FormKontaktZuordnen()) {
                form.Zuordnung = e.Data;
                BeforeShowChild();
                if(form.ShowDialog(this) != DialogResult.OK) {
                    e.Cancel = true;
                }
                AfterShowChild();
            }
        }

        void _task_ThreadException(object sender, ThreadExceptionEventArgs e) {
            if (InvokeRequired) {
                Invoke(new EventHandler<ThreadExceptionEventArgs>(_task_ThreadException), sender, e);
                return;
            }
            // Exceptions are matched by type in this order, and the first match wins. A subclass
            // must therefore be tested before any base class it derives from.
            if (e.Exception is OutlookProcessPresentException) {
                using (OutlookProcessHandler form = new OutlookProcessHandler()) {
                    form.OutlookProcess = (e.Exception as OutlookProcessPresentException).Process;
                    BeforeShowChild();
                    // If the running Outlook process is not dealt with, the whole sync is
                    // cancelled rather than only this step.
                    if (form.ShowDialog(this) != DialogResult.OK) {
                        Task.CancelAsync();
                    }
                    AfterShowChild();
                }
            } else if(e.Exception is System.Net.WebException) {
                BeforeShowChild();
                // Shows the WebException's Status value as the cause instead of its message text.
                MessageBox.Show(this.Parent, String.Format("Beim Zugriff auf das Netzwerk ist ein Fehler aufgetreten\n\nUrsache: {0}", (e.Exception as System.Net.WebException).Status), "Verbindungsfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AfterShowChild();
            } else if(e.Exception is System.Runtime.InteropServices.COMException) {
                BeforeShowChild();
                MessageBox.Show(this.Parent, String.Concat("Auf Outlook kann nicht zugegriffen werden\n\n", e.Exception.Message), "Outlook Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AfterShowChild();
            } else if(e.Exception is InvalidOutlookFolderException) {
                InvalidOutlookFolderException foldere = e.Exception as InvalidOutlookFolderException;
                // Generic wording for folder types other than contact and appointment, for example
                // "Auf einen Ordner konnte nicht zugegriffen werden".
                string folder = "einen Ordner";
                switch(foldere.FolderType) {
                    case OutlookFolderType.Kontakt: folder = "das Kontaktverzeichnis"; break;
                    case OutlookFolderType.Termin: folder = "das Terminverzeichnis"; break;
                }
                BeforeShowChild();
                if(MessageBox.Show(this, String.Format("Auf {0} konnte nicht zugegriffen werden. Wollen Sie das Profil konfigurieren und erneut synchronisieren?", folder), "Ungültiger Ordner", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) {
                    // Yes only sets a flag on the task; acting on it and resynchronizing happens
                    // outside this form.
                    Task.ProfilKonfigurieren = true;
                }
                AfterShowChild();
            } else if(e.Exception is InvalidTimeException) {
                BeforeShowChild();
                MessageBox.Show(this, e.Exception.Message, "Ungültige Zeiteinstellung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AfterShowChild();
            } else if(e.Exception is WebserviceVersionMismatchExceptionException) {
                BeforeShowChild();
                MessageBox.Show(this, e.Exception.Message, "Versionskonflikt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AfterShowChild();
            } else if(e.Exception is WebserviceLoginException) {
                BeforeShowChild();
                MessageBox.Show(this, e.Exception.Message, "Loginfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AfterShowChild();
            } else if(e.Exception is SoapException) {
                SoapException soape = e.Exception as SoapException;
                BeforeShowChild();
                // The server's own fault codes are compared as XmlQualifiedName values without a
                // namespace. The standard SOAP client and server fault codes follow, and any other
                // code gets a generic title.
                if(soape.Code == new XmlQualifiedName("CredentialsInvalid")) {
                    MessageBox.Show(this, soape.Message, "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else if(soape.Code == new XmlQualifiedName("ClientVersionMismatch")) {
                    MessageBox.Show(this, soape.Message, "Versionskonflikt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else if(soape.Code == SoapException.ClientFaultCode) {
                    MessageBox.Show(this, soape.Message, "Client Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else if(soape.Code == SoapException.ServerFaultCode) {
                    MessageBox.Show(this, soape.Message, "Webservice Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    MessageBox.Show(this, soape.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                AfterShowChild();
            } else if(e.Exception is System.Configuration.ConfigurationErrorsException) {
                // Configuration errors are not shown here; Application.OnThreadException raises
                // the application-wide ThreadException handling for them.
                Application.OnThreadException(e.Exception);
            } else {
                // Unrecognized exceptions are written to the trace with full details, while the
                // user only sees a generic notice.
                System.Diagnostics.Trace.TraceError("{0}", e.Exception);
                BeforeShowChild();
                MessageBox.Show(this, "Ein unbehandelter Fehler ist aufgetreten und der Vorgang wurde abgebrochen.", "Unbehandelter Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AfterShowChild();
            }
        }

        void _task_GlobalProgressChanged(object sender, ProgressChangedEventArgs e) {
            if (InvokeRequired) {
                Invoke(new EventHandler<ProgressChangedEventArgs>(_task_GlobalProgressChanged), sender, e);
                return;
            }
            // A string UserState updates the step text; any other state leaves the previous text
            // in place.
            if (e.UserState is string) {
                label2.Text = e.UserState as string;
            }
            // Drives the lower overall-progress bar. The percentage must lie within the bar's
            // Minimum and Maximum, 0 to 100 by default, or setting Value throws.
            progressBar2.Value = e.ProgressPercentage;
        }

        void _task_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            if (InvokeRequired) {
                Invoke(new EventHandler<ProgressChangedEventArgs>(_task_ProgressChanged), sender, e);
                return;
            }
            if (e.UserState is string) {
                label1.Text = e.UserState as string;
            }
            // Drives the upper partial-progress bar for the current step, with the same range rule
            // as the overall bar.
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Public so it can be attached to a tray-mode change notification, which may arrive on
        /// another thread.
        /// </summary>
        public void TrayModeChanged(object sender, EventArgs e) {
            if (InvokeRequired) {
                Invoke(new EventHandler(TrayModeChanged), sender, e);
                return;
            }
            if (FormOutlookSync.TrayMode) {
                Hide();
            } else {
                Show();
            }
        }

        void pictureBox1_Animieren(object sender, EventArgs e) {
            pictureBox1.Invalidate();
        }

        private void FormSyncFortschritt_FormClosing(object sender, FormClosingEventArgs e) {
            // While the task runs, closing only requests cancellation and keeps the form open. The
            // form really closes when Finished fires, for example after the user clicks the
            // window's close button and the task then stops.
            if(!TaskFinished) {
                Task.CancelAsync();
                e.Cancel = true;
            }
        }

        private void button1_Click(object sender, EventArgs e) {
            // Cancellation is asynchronous, so the form stays until Finished. The button is
            // disabled so that it cannot be clicked again meanwhile.
            Task.CancelAsync();
            button1.Enabled = false;
        }

        private void button2_Click(object sender, EventArgs e) {
            // Enabled only by the Finished handler, so TaskFinished is already true and
            // FormClosing lets this close through.
            Close();
        }
    }
}
