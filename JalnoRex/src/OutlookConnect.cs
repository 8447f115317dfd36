/*
 * Connects to Outlook through COM interop and exposes the chosen contact and appointment folders,
 * profile discovery, folder browsing, and saving and deleting single items. GetInstance decides
 * whether an already running Outlook may be used, then the private constructor creates the
 * application and MAPI namespace and wires two BackgroundWorkers. Callers typically log on, pick
 * folders through the KontaktOrdner and TerminOrdner setters or UseQuavilioDefaultFolders, then
 * start the asynchronous reads. Those reads and the Save and Delete methods all work on the shared
 * folder fields. Dispose stops the workers, may quit Outlook and releases the COM wrappers, so it
 * must come last.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using OL = Sync.Outlook9.Interop;
using SWin = System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using Microsoft.Win32;

namespace JalnoRex {
    internal class OutlookConnect: IDisposable {
        #region Konstanten
        /// <summary>
        /// These names are searched for and created by UseQuavilioDefaultFolders, using
        /// case-sensitive String.Equals against the direct subfolders of the first store.
        /// </summary>
        private const string ContactFolderName = "Quavilio Kontakte";
        private const string AppointmentFolderName = "Quavilio Termine";
        #endregion

        #region Objektvariablen
        private OL.Application FObjApplication;
        private OL.NameSpace FObjNamespace;
        private OL.MAPIFolder FObjContactFolder;
        private OL.MAPIFolder FObjAppointmentFolder;
        /// <summary>
        /// GetInstance sets this to whether an Outlook process was already running. Dispose calls
        /// Quit only when it is false.
        /// </summary>
        private bool FKeepOutlookProcess;
        #endregion

        #region Events
        /// <summary>
        /// These events are raised from the workers' ProgressChanged and RunWorkerCompleted
        /// handlers. They therefore run through the synchronization context that was current when
        /// RunWorkerAsync was called, not on the worker thread.
        /// </summary>
        public event ProgressChangedEventHandler KontakteEinlesenFortschritt;
        public event RunWorkerCompletedEventHandler KontakteEinlesenAbgeschlossen;
        public event ProgressChangedEventHandler TermineEinlesenFortschritt;
        public event RunWorkerCompletedEventHandler TermineEinlesenAbgeschlossen;

        /// <summary>
        /// The progress args carry this instance as UserState.
        /// </summary>
        private void OnKontakteEinlesenFortschritt(Int32 Prozent) {
            if(KontakteEinlesenFortschritt != null) {
                KontakteEinlesenFortschritt(this, new ProgressChangedEventArgs(Prozent, this));
            }
        }

        /// <summary>
        /// The args pass through unchanged. Result holds the list, Error holds an exception thrown
        /// by the read, and Cancelled is set when the read was aborted.
        /// </summary>
        private void OnKontakteEinlesenAbgeschlossen(RunWorkerCompletedEventArgs Complete) {
            if(KontakteEinlesenAbgeschlossen != null) {
                KontakteEinlesenAbgeschlossen(this, Complete);
            }
        }

        private void OnTermineEinlesenFortschritt(Int32 Prozent) {
            if(TermineEinlesenFortschritt != null) {
                TermineEinlesenFortschritt(this, new ProgressChangedEventArgs(Prozent, this));
            }
        }

        private void OnTermineEinlesenAbgeschlossen(RunWorkerCompletedEventArgs Complete) {
            if(TermineEinlesenAbgeschlossen != null) {
                TermineEinlesenAbgeschlossen(this, Complete);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// There is one worker per item kind, so contacts and appointments can be read at the same
        /// time, but each kind only once at a time.
        /// </summary>
        private BackgroundWorker FContactWorker = new BackgroundWorker();
        private BackgroundWorker KontaktWorker { get { return FContactWorker; } }

        private BackgroundWorker FAppointmentWorker = new BackgroundWorker();
        private BackgroundWorker TerminWorker { get { return FAppointmentWorker; } }

        public Boolean KeepOutlookProcess {
            get { return FKeepOutlookProcess; }
            set { FKeepOutlookProcess = value; }
        }

        /// <summary>
        /// Gibt den Ordner für die Kontakte von Quavilio zurück, oder legt einen fest.
        /// </summary>
        public OutlookFolder KontaktOrdner {
            // Each call builds a new OutlookFolder snapshot from the COM folder. Changing the
            // returned object does not change the folder in use; it has to be assigned back
            // through the setter.
            get {
                if(FObjContactFolder == null) return null;

                OutlookFolder FKontaktOrdner = new OutlookFolder();
                FKontaktOrdner.EntryID = FObjContactFolder.EntryID;
                FKontaktOrdner.StoreID = FObjContactFolder.StoreID;
                FKontaktOrdner.Name = FObjContactFolder.Name;
                FKontaktOrdner.Type = OutlookFolderType.Kontakt;

                return FKontaktOrdner;
            }
            // The folder is resolved by EntryID and StoreID. A folder whose default item type is
            // not contacts is silently ignored and the current folder is kept. Any failure,
            // including a null value, is rethrown as InvalidOutlookFolderException carrying the
            // original message.
            set {
                try {
                    OL.MAPIFolder FContactFolder = FObjNamespace.GetFolderFromID(value.EntryID, value.StoreID);
                    // Wir unterstützen hier nur Ordner die Kontakt-Items aufnehmen
                    if(FContactFolder.DefaultItemType == OL.OlItemType.olContactItem) {
                        FObjContactFolder = FContactFolder;
                    }
                } catch(Exception E) {
                    throw new InvalidOutlookFolderException(E.Message, OutlookFolderType.Kontakt);
                }
            }
        }

        /// <summary>
        /// Gibt den Ordner für die Termine von Quavilio zurück, oder legt einen fest.
        /// </summary>
        public OutlookFolder TerminOrdner {
            get {
                if(FObjAppointmentFolder == null) return null;

                OutlookFolder FTerminOrdner = new OutlookFolder();
                FTerminOrdner.EntryID = FObjAppointmentFolder.EntryID;
                FTerminOrdner.StoreID = FObjAppointmentFolder.StoreID;
                FTerminOrdner.Name = FObjAppointmentFolder.Name;
                FTerminOrdner.Type = OutlookFolderType.Termin;

                return FTerminOrdner;
            }
            // This follows the same rules as the KontaktOrdner setter, but accepts only folders
            // whose default item type is appointments.
            set {
                try {
                    OL.MAPIFolder FAppointmentFolder = FObjNamespace.GetFolderFromID(value.EntryID, value.StoreID);
                    // Wir unterstützen hier nur Ordner die Termin-Items aufnehmen
                    if(FAppointmentFolder.DefaultItemType == OL.OlItemType.olAppointmentItem) {
                        FObjAppointmentFolder = FAppointmentFolder;
                    }
                } catch(Exception E) {
                    throw new InvalidOutlookFolderException(E.Message, OutlookFolderType.Termin);
                }
            }
        }

        /// <summary>
        /// Gibt die Ordner der ersten Ebene zurück
        /// </summary>
        public IList<OutlookFolder> RootFolder {
            get {
                SortedDictionary<String, OutlookFolder> FRootList = new SortedDictionary<String, OutlookFolder>();

                OL.Folders Folders = FObjNamespace.Folders;
                OL.MAPIFolder DefaultMailbox = FObjNamespace.GetDefaultFolder(OL.OlDefaultFolders.olFolderInbox);
                OL.MAPIFolder Root = Folders.GetFirst();
                while(Root != null) {
                    // The sort key starts with 0 for the store that holds the default inbox and
                    // with 1 for all others, followed by the name. For example "0Postfach\t…"
                    // sorts before "1Archiv\t…", so the default mailbox comes first and the rest
                    // follow alphabetically. The tab-separated StoreID and EntryID keep stores
                    // with the same name apart.
                    FRootList.Add(String.Format("{0}{1}\t{2}\t{3}", String.Equals(Root.StoreID, DefaultMailbox != null ? DefaultMailbox.StoreID : null) ? 0 : 1, Root.Name, Root.StoreID, Root.EntryID), new OutlookFolder(OutlookFolderType.Andere, Root.Name, Root.EntryID, Root.StoreID));

                    // GetFirst and GetNext both run on the one Folders object held in Folders, so
                    // the iteration cursor stays on that collection.
                    Root = Folders.GetNext();
                }

                return new List<OutlookFolder>(FRootList.Values);
            }
        }

        /// <summary>
        /// Gibt die Liste der Outlook-Profile zurück, die auf diesem Rechner registriert sind.
        /// </summary>
        public static IList<String> OutlookProfiles {
            get {
                IList<String> FProfileList = new List<string>();
                // Die Profilliste aus Registry holen
                RegistryKey ProfileKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles");
                if(ProfileKey == null) {
                    ProfileKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\15.0\Outlook\Profiles");
                }
                if(ProfileKey == null) {
                    ProfileKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\16.0\Outlook\Profiles");
                }
                if (ProfileKey == null) { 
                    throw new Exception("No Outlook Profiles Key found!"); 
                }
                foreach(String SubKey in ProfileKey.GetSubKeyNames()) {
                    FProfileList.Add(DecodeSpecialChars(SubKey));
                }

                return FProfileList;
            }
        }
        #endregion

        #region (De-)Konstruktoren
        /// <summary>
        /// This constructor is private, so GetInstance is the only way to create an instance. It
        /// starts a new Outlook application COM object and gets its MAPI namespace. The workers are
        /// wired here so that asynchronous reads can start right after construction.
        /// </summary>
        private OutlookConnect(Boolean keepOutlookProcess) {
            KeepOutlookProcess = keepOutlookProcess;
            FObjApplication = new OL.ApplicationClass();
            FObjNamespace = FObjApplication.GetNamespace("MAPI");

            InitKontaktWorker();
            InitTerminWorker();
        }

        public static OutlookConnect GetInstance() {
            // Only the number of registered profiles is checked: exactly one profile allows a
            // running Outlook to be used.
            Boolean onlyProfileIsQuavilio = false;
            if (OutlookProfiles.Count == 1) {
                onlyProfileIsQuavilio = true;
            }
            System.Diagnostics.Process[] OutlookProcessList = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");
            
            Boolean OutlookProcessPresent = OutlookProcessList.Length > 0;

            // hier pruefen ob outlook schon laeuft und es mehr als ein OutlookProfile gibt
            if (OutlookProcessPresent && !onlyProfileIsQuavilio) {
                throw new OutlookProcessPresentException("Ein Outlook Prozess läuft bereits.", OutlookProcessList[0]);
            }
            return new OutlookConnect(OutlookProcessPresent);
        }
        #endregion

        #region ReadContacts
        /// <summary>
        /// Progress reporting must be enabled, because ReportProgress otherwise throws
        /// InvalidOperationException. Cancellation support must be enabled for CancelAsync to work.
        /// </summary>
        private void InitKontaktWorker() {
            KontaktWorker.WorkerReportsProgress = true;
            KontaktWorker.WorkerSupportsCancellation = true;
            KontaktWorker.DoWork += KontaktWorker_DoWork;
            KontaktWorker.RunWorkerCompleted += KontaktWorker_RunWorkerCompleted;
            KontaktWorker.ProgressChanged += KontaktWorker_ProgressChanged;
        }

        void KontaktWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            OnKontakteEinlesenFortschritt(e.ProgressPercentage);
        }

        void KontaktWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            OnKontakteEinlesenAbgeschlossen(e);
        }

        /// <summary>
        /// This runs on a thread-pool thread. An exception from KontakteEinlesen ends up in
        /// RunWorkerCompletedEventArgs.Error and is not thrown to the caller.
        /// </summary>
        void KontaktWorker_DoWork(object sender, DoWorkEventArgs e) {
            e.Result = KontakteEinlesen(e);
        }

        /// <summary>
        /// Liest die Kontakte aus dem gewählten Kontakteordner asynchron aus..
        /// </summary>
        public void KontakteEinlesenAsync() {
            // A call made while a read is already running is ignored. Nothing is queued, so only
            // one completion event follows.
            if(!KontaktWorker.IsBusy) {
                KontaktWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Bricht ein laufendes Einlesen der Kontakte ab.
        /// </summary>
        public void KontakteEinlesenAbbrechen() {
            // CancelAsync only sets CancellationPending. The read stops at its next check, and the
            // completion event still fires with Cancelled set.
            if(KontaktWorker.IsBusy) {
                KontaktWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Liest die Kontakte aus dem gewählten Kontakteordner.
        /// </summary>
        /// <returns>Eine Liste der ausgelesenen Kontakte.</returns>
        private IList<OutlookKontakt> KontakteEinlesen(DoWorkEventArgs e) {
            // The flag is checked before the folder is touched, so a cancel that arrives before
            // the thread starts ends the read without any COM access.
            if(KontaktWorker.CancellationPending) {
                e.Cancel = true;
                return new List<OutlookKontakt>();
            }

            if(FObjContactFolder == null) throw new InvalidOutlookFolderException("Fehler beim lesen der Kontakte. Ordner nicht gesetzt.", OutlookFolderType.Kontakt);

            List<OutlookKontakt> FKontaktList = new List<OutlookKontakt>();
            int FCounter = 0;
            // Count is read once and used as the progress denominator. With 8 items, the third
            // item reports 3*100/8 = 37 and the last one reports 100. An empty folder makes
            // GetFirst return null, so the division is never reached.
            int FCount = FObjContactFolder.Items.Count;
            try {
                OL.Items FContactItems = FObjContactFolder.Items;
                // The as-cast yields null for an item that is not a ContactItem. That ends the
                // loop, so later items in the folder are not read.
                OL.ContactItem FContactItem = FContactItems.GetFirst() as OL.ContactItem;
                while(FContactItem != null) {
                    // Und wenn wir an der Reihe sind auch wieder abbrechen.
                    if(KontaktWorker.CancellationPending) {
                        e.Cancel = true;
                        // A cancel discards the contacts collected so far and returns an empty
                        // list.
                        return new List<OutlookKontakt>();
                    }
                    FCounter++;
                    KontaktWorker.ReportProgress(FCounter * 100 / FCount);
                    OutlookKontaktCom FKontakt = new OutlookKontaktCom(FContactItem);
                    OutlookKontakt FKontaktKopie = FKontakt.ToOutlookKontakt();
                    // ToOutlookKontakt builds the OutlookKontakt that is filtered and returned;
                    // contacts rejected by KontaktFiltern are dropped.
                    if(KontaktFiltern(FKontaktKopie)) FKontaktList.Add(FKontaktKopie);
                    FContactItem = FContactItems.GetNext() as OL.ContactItem;
                }
            } catch(InvalidCastException) {
                // An InvalidCastException during iteration becomes a COMException with a fixed
                // message, and the original exception is not kept.
                throw new COMException(@"Fehler beim Zugriff auf Kontaktordner");
            }

            return FKontaktList;
        }
        #endregion

        #region ReadAppointments
        private void InitTerminWorker() {
            TerminWorker.WorkerReportsProgress = true;
            TerminWorker.WorkerSupportsCancellation = true;
            TerminWorker.DoWork += TerminWorker_DoWork;
            TerminWorker.RunWorkerCompleted += TerminWorker_RunWorkerCompleted;
            TerminWorker.ProgressChanged += TerminWorker_ProgressChanged;
        }

        void TerminWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            OnTermineEinlesenFortschritt(e.ProgressPercentage);
        }

        void TerminWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            OnTermineEinlesenAbgeschlossen(e);
        }

        void TerminWorker_DoWork(object sender, DoWorkEventArgs e) {
            e.Result = TermineEinlesen(e);
        }

        /// <summary>
        /// Liest die Termine aus dem gewählten Terminordner asynchron aus.
        /// </summary>
        public void TermineEinlesenAsync() {
            if(!TerminWorker.IsBusy) {
                TerminWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Bricht ein laufendes Einlesen der Termine ab.
        /// </summary>
        public void TermineEinlesenAbbrechen() {
            if(TerminWorker.IsBusy) {
                TerminWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Liest die Termine aus dem gewählten Terminordner.
        /// </summary>
        /// <returns>Eine Liste der ausgelesenen Termine.</returns>
        private IList<OutlookTermin> TermineEinlesen(DoWorkEventArgs e) {
            // Like KontakteEinlesen, a cancel that arrives before the start returns an empty list
            // without touching the folder.
            if(TerminWorker.CancellationPending) {
                e.Cancel = true;
                return new List<OutlookTermin>();
            }

            if(FObjAppointmentFolder == null) throw new InvalidOutlookFolderException("Fehler beim lesen der Termine. Ordner nicht gesetzt.", OutlookFolderType.Termin);

            List<OutlookTermin> FTerminList = new List<OutlookTermin>();
            int FCounter = 0;
            int FCount = FObjAppointmentFolder.Items.Count;
            try {
                OL.Items FTerminItems = FObjAppointmentFolder.Items;
                OL.AppointmentItem FTerminItem = FTerminItems.GetFirst() as OL.AppointmentItem;
                while(FTerminItem != null) {
                    // Und wenn wir an der Reihe sind auch wieder abbrechen.
                    if(TerminWorker.CancellationPending) {
                        e.Cancel = true;
                        return new List<OutlookTermin>();
                    }
                    FCounter++;
                    // Recurring appointments are also counted, so progress still reaches 100 while
                    // they are skipped.
                    TerminWorker.ReportProgress(FCounter * 100 / FCount);

                    // Only non-recurring appointments are returned.
                    if(!FTerminItem.IsRecurring) {
                        OutlookTerminCom FTermin = new OutlookTerminCom(FTerminItem);
                        FTerminList.Add(FTermin.ToOutlookTermin());
                    }
                    FTerminItem = FTerminItems.GetNext() as OL.AppointmentItem;
                }
            } catch(InvalidCastException) {
                throw new COMException(@"Fehler beim Zugriff auf Terminordner");
            }

            return FTerminList;
        }
        #endregion

        #region Private Hilfsmethoden
        /// <summary>
        /// Filtern der Kontakte entsprechend der Bedingungen:
        /// Muss einen Nachnamen vorweisen bzw. Firma
        /// </summary>
        /// <returns>true: Kontakt passt</returns>
        private static Boolean KontaktFiltern(OutlookKontakt AKontakt) {
            if(AKontakt == null) throw new ArgumentNullException("Kontakt");

            Boolean erg = (!(String.IsNullOrEmpty(AKontakt.Nachname) && String.IsNullOrEmpty(AKontakt.Firma)));
            // For example, Firma with only Strasse and Postleitzahl passes. Nachname with only
            // Strasse fails, because it has neither Stadt nor Postleitzahl. Nachname with only
            // Stadt also fails, because Stadt alone counts only together with Strasse.
            Boolean erg2 = (!(String.IsNullOrEmpty(AKontakt.Telefon) && String.IsNullOrEmpty(AKontakt.Fax) &&
                              String.IsNullOrEmpty(AKontakt.Mobil) && String.IsNullOrEmpty(AKontakt.Email) && (String.IsNullOrEmpty(AKontakt.Strasse) || (String.IsNullOrEmpty(AKontakt.Stadt) && String.IsNullOrEmpty(AKontakt.Postleitzahl)))));

            return (erg && erg2);
        }

        /// <summary>
        /// Each "[" followed by two more characters is replaced by one character decoded from one
        /// byte. Every other character is copied as it is, and null or empty input is returned
        /// unchanged.
        /// </summary>
        private static String DecodeSpecialChars(String AData) {
            if(String.IsNullOrEmpty(AData)) return AData;
            
            StringBuilder FBuilder = new StringBuilder();
            Char CheckChar = '[';
            Byte[] FBytes = new byte[1];
            System.Text.Encoding FUmlautCodePage = Encoding.Default;
            for(Int32 i = 0; i < AData.Length; i++) {
                // The bound requires two characters after the "[". A "[" in one of the last two
                // positions is copied literally, and i+=2 skips the two consumed characters.
                if(AData[i].Equals(CheckChar) && (i < AData.Length - 2)) {
                    Char C1 = AData[i + 1];
                    Char C2 = AData[i + 2];
                    i+=2;
                    // Only the low 4 bits of each character are used: the first gives the low
                    // nibble and the second the high nibble. For example "[A4" gives ('A'&15)=1
                    // plus ('4'&15)<<4 = 64, so byte 65, which is decoded with Encoding.Default.
                    FBytes[0] = (Byte)( ( ( C1 & (Char)15 ) + ( ( C2 & (Char)15 ) << 4 ) ) );
                    FBuilder.Append(FUmlautCodePage.GetString(FBytes));
                } else FBuilder.Append(AData[i]);
            }

            return FBuilder.ToString();
        }
        #endregion

        #region Interaktionen mit Outlook
        /// <summary>
        /// Speichert ein Kontakt in Outlook
        /// </summary>
        /// <param name="AKontakt">Der Kontakt.</param>
        public Boolean Save(OutlookKontakt AKontakt) {
            // A contact without EntryID becomes a new item in the contact folder. Otherwise the
            // existing item is fetched by EntryID from that folder's store. This needs a contact
            // folder to be set, and it returns false when the item does not resolve as a
            // ContactItem.
            if(AKontakt == null) throw new ArgumentNullException("Kontakt");

            OL.ContactItem FContactItem = null;
            if(AKontakt.EntryID == null) {
                FContactItem = FObjContactFolder.Items.Add(OL.OlItemType.olContactItem) as OL.ContactItem;
            } else {
                FContactItem = FObjNamespace.GetItemFromID(AKontakt.EntryID, FObjContactFolder.StoreID) as OL.ContactItem;
            }

            if(FContactItem == null) return false;

            OutlookKontaktCom FOutlookKontakt = new OutlookKontaktCom(FContactItem);
            // The data is assigned to the COM item first and then saved, so the saved item holds
            // the new values.
            FOutlookKontakt.DatenZuweisen(AKontakt);
            FOutlookKontakt.Save();

            return true;
        }

        /// <summary>
        /// Speichert ein Termin in Outlook
        /// </summary>
        /// <param name="ATermin">Der Termin.</param>
        public Boolean Save(OutlookTermin ATermin) {
            // This works like the contact overload, but uses the appointment folder and
            // AppointmentItem.
            if(ATermin == null) throw new ArgumentNullException("Termin");

            OL.AppointmentItem FAppointmentItem = null;
            if(ATermin.EntryID == null) {
                FAppointmentItem = FObjAppointmentFolder.Items.Add(OL.OlItemType.olAppointmentItem) as OL.AppointmentItem;
            } else {
                FAppointmentItem = FObjNamespace.GetItemFromID(ATermin.EntryID, FObjAppointmentFolder.StoreID) as OL.AppointmentItem;
            }

            if(FAppointmentItem == null) return false;

            OutlookTerminCom FOutlookTermin = new OutlookTerminCom(FAppointmentItem);
            FOutlookTermin.DatenZuweisen(ATermin);
            FOutlookTermin.Save();
            
            return true;
        }

        /// <summary>
        /// Löscht ein Kontakt aus Outlook
        /// </summary>
        /// <param name="AKontakt">Der Kontakt.</param>
        public void Delete(OutlookKontakt AKontakt) {
            if(AKontakt == null) throw new ArgumentNullException("AKontakt");
            // A contact that was never saved has no EntryID and is rejected. An ID that does not
            // resolve as a ContactItem is ignored without error.
            if(AKontakt.EntryID == null) throw new ArgumentNullException("AKontakt", "Kontakt.EntryID ist null");

            OL.ContactItem FContactItem = FObjNamespace.GetItemFromID(AKontakt.EntryID, FObjContactFolder.StoreID) as OL.ContactItem;
            if(FContactItem != null) FContactItem.Delete();
        }

        /// <summary>
        /// Löscht ein Termin aus Outlook
        /// </summary>
        /// <param name="ATermin">Der Termin.</param>
        public void Delete(OutlookTermin ATermin) {
            // This follows the same rules as the contact overload, but for appointments.
            if(ATermin == null) throw new ArgumentNullException("ATermin");
            if(ATermin.EntryID == null) throw new ArgumentNullException("ATermin", "ATermin.EntryID ist null");

            OL.AppointmentItem FAppointmentItem = FObjNamespace.GetItemFromID(ATermin.EntryID, FObjAppointmentFolder.StoreID) as OL.AppointmentItem;
            if(FAppointmentItem != null) FAppointmentItem.Delete();
        }

        /// <summary>
        /// Öffnet einen zuvor definierten Outlook-Client.
        /// </summary>
        public Boolean Logon(String AProfileName) {
            try {
                // The arguments are the profile, an empty password, no logon dialog and a new
                // session. Any exception is swallowed and reported as false.
                FObjNamespace.Logon(AProfileName, "", false, true);
                return true;
            } catch(Exception) {
                return false;
            }
        }

        /// <summary>
        /// Sucht die Standardordner für Kontakte und Termine und legt sie bei Bedarf an.
        /// </summary>
        public void UseQuavilioDefaultFolders() {
            // Only the first top-level store is used, and only its direct subfolders are searched,
            // not deeper levels.
            OL.MAPIFolder FDefFolder = FObjNamespace.Folders.GetFirst();
            OL.Folders FDefFolders = FDefFolder.Folders;
            OL.MAPIFolder FDefSubFolder = FDefFolders.GetFirst();

            while(FDefSubFolder != null) {
                // Folders that are already set are kept. Otherwise the first subfolder with a
                // matching name is taken.
                if(FObjContactFolder == null && FDefSubFolder.Name.Equals(ContactFolderName)) {
                    FObjContactFolder = FDefSubFolder;
                } else if(FObjAppointmentFolder == null && FDefSubFolder.Name.Equals(AppointmentFolderName)) {
                    FObjAppointmentFolder = FDefSubFolder;
                }
                FDefSubFolder = FDefFolders.GetNext();
            }

            // A found folder with the wrong default item type is deleted in Outlook and set to
            // null, so it is created again below.
            if(FObjContactFolder != null && FObjContactFolder.DefaultItemType != OL.OlItemType.olContactItem) {
                FObjContactFolder.Delete();
                FObjContactFolder = null;
            }
            if(FObjAppointmentFolder != null && FObjAppointmentFolder.DefaultItemType != OL.OlItemType.olAppointmentItem) {
                FObjAppointmentFolder.Delete();
                FObjAppointmentFolder = null;
            }

            // Missing folders are created under the first store with the contacts or calendar
            // folder type.
            if(FObjContactFolder == null) FObjContactFolder = FDefFolder.Folders.Add(ContactFolderName, OL.OlDefaultFolders.olFolderContacts);
            if(FObjAppointmentFolder == null) FObjAppointmentFolder = FDefFolder.Folders.Add(AppointmentFolderName, OL.OlDefaultFolders.olFolderCalendar);
        }

        public IList<OutlookFolder> GetSubFolders(OutlookFolder AFolder) {
            // A null argument throws. The method returns null when the folder cannot be resolved,
            // either through a COMException or a null result.
            if(AFolder == null) throw new ArgumentNullException("AFolder");

            SortedDictionary<String, OutlookFolder> FSubFolderList = new SortedDictionary<string, OutlookFolder>();

            OL.MAPIFolder DefFolder;
            try {
                DefFolder = FObjNamespace.GetFolderFromID(AFolder.EntryID, AFolder.StoreID);
            } catch(COMException) {
                return null;
            }

            if(DefFolder == null) return null;

            OL.Folders DefFolders = DefFolder.Folders;
            OL.MAPIFolder DefSubFolder = DefFolders.GetFirst();
            OutlookFolderType FOutlookFolderType;
            while(DefSubFolder != null) {
                FOutlookFolderType = OutlookFolderType.Andere;
                // The folder kind comes from DefaultItemType: contacts map to Kontakt,
                // appointments to Termin, and everything else to Andere.
                if(DefSubFolder.DefaultItemType == OL.OlItemType.olContactItem) FOutlookFolderType = OutlookFolderType.Kontakt;
                else if(DefSubFolder.DefaultItemType == OL.OlItemType.olAppointmentItem) FOutlookFolderType = OutlookFolderType.Termin;
                // Entries are keyed by name alone, so the list is sorted by name. Two subfolders
                // with the same name make SortedDictionary.Add throw ArgumentException.
                FSubFolderList.Add(DefSubFolder.Name, new OutlookFolder(FOutlookFolderType, DefSubFolder.Name, DefSubFolder.EntryID, DefSubFolder.StoreID));

                DefSubFolder = DefFolders.GetNext();
            }

            return new List<OutlookFolder>(FSubFolderList.Values);
        }
        #endregion

        /// <summary>
        /// The workers are cancelled and awaited first, because they read the folders that are
        /// released below.
        /// </summary>
        public void Dispose() {
            // Die Async Prozesse auch beenden
            if(KontaktWorker.IsBusy) KontaktWorker.CancelAsync();
            if(TerminWorker.IsBusy) TerminWorker.CancelAsync();

            // The completion of a worker is posted to the UI thread's message loop, and IsBusy
            // clears only after that. Waiting on the UI thread without DoEvents would therefore
            // never end.
            while(KontaktWorker.IsBusy) { SWin.Application.DoEvents(); Thread.Sleep(50); }
            while(TerminWorker.IsBusy) { SWin.Application.DoEvents(); Thread.Sleep(50); }

            FAppointmentWorker.Dispose();
            FContactWorker.Dispose();

            // A pre-existing Outlook is left running, while one started by this instance is quit.
            if(!KeepOutlookProcess) FObjApplication.Quit();

            // Only runtime wrappers of COM objects can be released, so other objects are skipped.
            if(FObjAppointmentFolder != null && Marshal.IsComObject(FObjAppointmentFolder)) Marshal.FinalReleaseComObject(FObjAppointmentFolder);
            if(FObjContactFolder != null && Marshal.IsComObject(FObjContactFolder)) Marshal.FinalReleaseComObject(FObjContactFolder);
            if(Marshal.IsComObject(FObjNamespace)) Marshal.FinalReleaseComObject(FObjNamespace);
            if(Marshal.IsComObject(FObjApplication)) Marshal.FinalReleaseComObject(FObjApplication);
            // After the explicit releases, a collection lets the runtime reclaim any remaining COM
            // wrappers.
            GC.Collect();
        }
    }
}
