/*
 * Base class for tests that talk to Outlook through OutlookConnect. The constructor writes a fresh
 * XML store with a contact folder FK and a calendar folder FT under store ST1. It sets
 * JALNOREX_OUTLOOK_STORE to that store and creates the profile key in the current user's registry.
 * Verbinden logs on with that profile and selects the two folders, and Lesen waits for a
 * background read to finish. Dispose removes the key, the variable and the file again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace JalnoRex.Tests.Core
{
    /// <summary>
    /// Prepares the store file of the Outlook stand-in (JALNOREX_OUTLOOK_STORE) with a contact and a
    /// calendar folder, and an Outlook profile in the (Mono) registry as OutlookConnect reads it.
    /// </summary>
    public abstract class OutlookTestBasis : IDisposable
    {
        /// <summary>
        /// The registry path under which the constructor creates the test profile's key.
        /// </summary>
        protected const string Profiles = @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
        protected const string Profil = "JalnoRex Test";
        /// <summary>
        /// A new GUID per instance gives each test its own store file.
        /// </summary>
        protected readonly string Store = Path.Combine(Path.GetTempPath(), "JalnoRexTest-" + Guid.NewGuid().ToString("N") + ".xml");

        /// <summary>
        /// AKontakte and ATermine are raw XML inserted into the two folders. The empty defaults
        /// leave both folders empty.
        /// </summary>
        protected OutlookTestBasis(string AKontakte = "", string ATermine = "")
        {
            File.WriteAllText(Store, "<Outlook><Folder EntryID=\"S1\" StoreID=\"ST1\" Name=\"Persönliche Ordner\" ItemType=\"olMailItem\">"
                + "<Folder EntryID=\"FK\" Name=\"Kontakte\" ItemType=\"olContactItem\">" + AKontakte + "</Folder>"
                + "<Folder EntryID=\"FT\" Name=\"Kalender\" ItemType=\"olAppointmentItem\">" + ATermine + "</Folder>"
                + "</Folder></Outlook>");
            // The variable is process-wide, so it points at this instance's store until Dispose
            // clears it.
            Environment.SetEnvironmentVariable("JALNOREX_OUTLOOK_STORE", Store);
            // Only the key is needed, so it is closed at once. Dispose deletes the tree.
            Registry.CurrentUser.CreateSubKey(Profiles + @"\" + Profil).Close();
        }

        /// <summary>
        /// Uses the shared OutlookConnect instance, logs on with the test profile and selects the
        /// folders by the EntryID and StoreID written in the constructor.
        /// </summary>
        internal static OutlookConnect Verbinden()
        {
            OutlookConnect Connect = OutlookConnect.GetInstance();
            Connect.Logon(Profil);
            Connect.KontaktOrdner = new OutlookFolder(OutlookFolderType.Kontakt, "Kontakte", "FK", "ST1");
            Connect.TerminOrdner = new OutlookFolder(OutlookFolderType.Termin, "Kalender", "FT", "ST1");
            return Connect;
        }

        /// <summary>Runs one of the connection's background reads and returns its result.</summary>
        internal static IList<T> Lesen<T>(Action<RunWorkerCompletedEventHandler> AAbonnieren, Action AStarten)
        {
            RunWorkerCompletedEventArgs Ergebnis = null;
            ManualResetEvent Fertig = new ManualResetEvent(false);
            AAbonnieren((s, e) => { Ergebnis = e; Fertig.Set(); });
            AStarten();
            // Throws instead of asserting, so callers receive either a list or an exception. If
            // the read failed, reading Result raises the stored error.
            if (!Fertig.WaitOne(10000)) throw new TimeoutException();
            return (IList<T>)Ergebnis.Result;
        }

        internal static IList<OutlookKontakt> Kontakte(OutlookConnect AConnect)
        {
            return Lesen<OutlookKontakt>(h => AConnect.KontakteEinlesenAbgeschlossen += h, AConnect.KontakteEinlesenAsync);
        }

        internal static IList<OutlookTermin> Termine(OutlookConnect AConnect)
        {
            return Lesen<OutlookTermin>(h => AConnect.TermineEinlesenAbgeschlossen += h, AConnect.TermineEinlesenAsync);
        }

        public void Dispose()
        {
            // Passing false means no exception if the key is already gone.
            Registry.CurrentUser.DeleteSubKeyTree(Profiles + @"\" + Profil, false);
            // Setting null removes the variable from the process environment.
            Environment.SetEnvironmentVariable("JALNOREX_OUTLOOK_STORE", null);
            File.Delete(Store);
        }
    }
}
