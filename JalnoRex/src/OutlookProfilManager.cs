/*
 * Keeps per-profile settings as ProfilEinstellung objects in a dictionary keyed by profile name,
 * persisted as an array in profil.xml next to the application. One lazily created instance loads
 * the file in its constructor. Getters hand out clones, and every change is written back to the
 * file at once. A mutex guards the dictionary and the file access.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using SWin = System.Windows.Forms;
using System.Threading;

namespace JalnoRex {
    internal sealed class OutlookProfilManager {
        /// <summary>
        /// This lock makes the lazy creation in GetInstance thread-safe, so only one instance is
        /// ever built.
        /// </summary>
        private static Object _lock = new Object();
        private static OutlookProfilManager Singleton;
        private Mutex _mutex = new Mutex();
        private String _file;
        private IDictionary<String, ProfilEinstellung> _profilListe = new SortedDictionary<String, ProfilEinstellung>();

        private String File {
            get { return _file; }
            set { _file = value; }
        }

        private Mutex Mutex {
            get { return _mutex; }
        }

        private IDictionary<String, ProfilEinstellung> ProfilListe {
            get { return _profilListe; }
        }

        private OutlookProfilManager() {
            // The file path depends on the application's startup directory, and Load runs once
            // when the instance is created.
            File = Path.Combine(SWin.Application.StartupPath, "profil.xml");
            Load();
        }

        public static OutlookProfilManager GetInstance() {
            lock(_lock) {
                if(Singleton == null) Singleton = new OutlookProfilManager();
            }

            return Singleton;
        }

        public ProfilEinstellung GetOutlookProfileinstellung(String ProfilName) {
            if(String.IsNullOrEmpty(ProfilName)) throw new ArgumentNullException("ProfilName", "ProfilName darf nicht null oder leer sein.");

            ProfilEinstellung FProfil;
            ProfilListe.TryGetValue(ProfilName, out FProfil);

            // A clone is returned so that changes by the caller do not reach the stored settings
            // until they are saved.
            if(FProfil != null) return FProfil.Clone() as ProfilEinstellung;

            return null;
        }

        public Boolean SaveOutlookProfileinstellung(ProfilEinstellung Profil) {
            if(String.IsNullOrEmpty(Profil.Name)) throw new ArgumentNullException("Profil", "Profil.Name darf nicht null oder leer sein");

            Mutex.WaitOne();
            // An entry with the same Name is replaced, and the object itself is stored, not a
            // copy. The result of writing the file is returned.
            ProfilListe[Profil.Name] = Profil;
            Mutex.ReleaseMutex();

            return Save();
        }

        public IList<String> CleanUp(IList<String> Profile) {
            IList<String> FClearList = new List<String>();
            Mutex.WaitOne();
            Boolean FFoundIt;
            foreach(KeyValuePair<String, ProfilEinstellung> FSaveProfil in ProfilListe) {
                FFoundIt = false;
                foreach(String FRealProfile in Profile) {
                    if(FRealProfile == FSaveProfil.Key) {
                        FFoundIt = true;
                        break;
                    }
                }
                // Names are compared case-sensitively. Keys are collected first and removed
                // afterwards, because removing entries while enumerating the dictionary would
                // throw.
                if(!FFoundIt) FClearList.Add(FSaveProfil.Key);
            }

            foreach(String FKeyToClear in FClearList) {
                ProfilListe.Remove(FKeyToClear);
            }
            Mutex.ReleaseMutex();

            Save();

            return FClearList;
        }

        private Boolean Save() {
            XmlSerializer FSerializer = new XmlSerializer(typeof(ProfilEinstellung[]));
            TextWriter FWriter = null;
            Boolean FErg = false;

            Mutex.WaitOne();
            try {
                // The file is overwritten on every save. Any error is swallowed and returned as
                // false.
                FWriter = new StreamWriter(File, false);
                ProfilEinstellung[] FProfilList = new ProfilEinstellung[ProfilListe.Values.Count];
                ProfilListe.Values.CopyTo(FProfilList, 0);
                FSerializer.Serialize(FWriter, FProfilList);
                FErg = true;
            } catch(Exception) { } finally {
                if(FWriter != null) FWriter.Close();
            }
            Mutex.ReleaseMutex();

            return FErg;
        }

        private void Load() {
            XmlSerializer FSerializer = new XmlSerializer(typeof(ProfilEinstellung[]));
            ProfilEinstellung[] FProfilList;

            Mutex.WaitOne();
            FileStream FProfilFile = null;

            try {
                // A missing or unreadable file leaves the list unchanged, because Clear runs only
                // after a successful deserialization.
                FProfilFile = new FileStream(File, FileMode.Open);
                FProfilList = FSerializer.Deserialize(FProfilFile) as ProfilEinstellung[];
                ProfilListe.Clear();
                foreach(ProfilEinstellung FProfil in FProfilList) {
                    try {
                        // Entries with a duplicate or null Name are skipped one by one, so the
                        // remaining entries still load.
                        ProfilListe.Add(FProfil.Name, FProfil);
                    } catch(Exception) { }
                }
            } catch(Exception) {
            } finally {
                if(FProfilFile != null) FProfilFile.Close();
            }
            Mutex.ReleaseMutex();
        }
    }
}
