#region Using-Direktiven

using System;
using System.Collections.Generic;
using System.ComponentModel;

#endregion

namespace JalnoRex
{
    /// <summary>
    ///   Klasse für die Zuordnungsbildung
    /// </summary>
    /// <typeparam name = "O">Generischer Typ, der von IOutlookObjekt<A> ableitet.</typeparam>
    /// <typeparam name = "A">Generischer Typ, der von IQuavilioObjekt ableitet.</typeparam>
    /// <typeparam name = "T">Generische Klasse für die Objektaktionslistenbildung</typeparam>
    internal abstract class Zuordnung<O, A, T>
        where O : class, IOutlookObjekt<A>
        where A : class, IQuavilioObjekt
        where T : class
    {
        /* Delegatedeklaration */
        /// <summary>
        ///   Informiert über den Fortschritt bzw. das Ende des Zuordnungsaufbaus.
        /// </summary>
        public event ProgressChangedEventHandler ZuordnungProgressChanged;

        /// <summary>
        ///   Informiert über den Fortschritt bzw. das Ende des Zuordnungsaufbaus.
        /// </summary>
        public event RunWorkerCompletedEventHandler ZuordnungAbgeschlossen;

        /// <summary>
        ///   Informiert über den Fortschritt bzw. das Ende der Listenerzeugung.
        /// </summary>
        public event ProgressChangedEventHandler AktionenProgressChanged;

        /// <summary>
        ///   Informiert über den Fortschritt bzw. das Ende der Listenerzeugung.
        /// </summary>
        public event RunWorkerCompletedEventHandler AktionenAbgeschlossen;

        #region Eigenschaften

        /// <summary>
        ///   Liste der Outlookobjekte.
        /// </summary>
        public IList<O> ObjekteOutlook
        {
            get { return FObjekteOutlook; }
        }

        /// <summary>
        ///   Liste der Avarioobjekte.
        /// </summary>
        public IList<A> ObjekteQuavilio
        {
            get { return FObjekteQuavilio; }
        }

        /// <summary>
        ///   Liste der Statischen Zuordnungen.
        /// </summary>
        public IDictionary<O, A> ZuordnungStatisch
        {
            get { return FZuordnungStatisch; }
        }

        /// <summary>
        ///   Liste der Dynamischen Zuordnungen.
        /// </summary>
        public IDictionary<O, A> ZuordnungDynamisch
        {
            get { return FZuordnungDynamisch; }
        }

        /// <summary>
        ///   Liste der neu angelegten Outlookobjekte. Dies sind Objekte, die noch nicht zugeordnet wurden und keine ID haben.
        /// </summary>
        public IList<O> NeueObjekteOutlook
        {
            get { return FNeueObjekteOutlook; }
        }

        /// <summary>
        /// Liste der Outlookobjekte, die gelöscht wurden.
        /// </summary>
        private IList<O> ObjekteOutlookLoeschen
        {
            get { return FObjekteOutlookLoeschen; }
        }

        /// <summary>
        /// Liste der gelöschten Outlookobjekte sowie der zugeordneten Outlookobjekte,
        /// deren Avarioobjekt gelöscht ist
        /// </summary>
        protected IDictionary<O, A> LoeschenObjekteOutlook
        {
            get
            {
                // A new dictionary is built on every access, so changes to it do not affect the
                // class state. Deleted Outlook objects carry null as their Quavilio value.
                IDictionary<O, A> Ergebnis = new Dictionary<O, A>();
                // Bereits wirklich gelöschte Objekte in die Liste hinzufügen
                foreach (O vOO in ObjekteOutlookLoeschen)
                    Ergebnis.Add(vOO, null);

                // Statisch und dynamisch zugeordnete Objekte, die gelöscht sind, hinzufügen
                foreach (KeyValuePair<O, A> vKVP in ZuordnungStatisch)
                {
                    A vQuavilioObjekt = vKVP.Value;
                    // Statically and dynamically matched pairs whose Quavilio side is marked
                    // deleted are added with their partner.
                    if (vQuavilioObjekt.Geloescht && !Ergebnis.ContainsKey(vKVP.Key))
                        Ergebnis.Add(vKVP);
                }

                foreach (KeyValuePair<O, A> vKVP in ZuordnungDynamisch)
                {
                    A vQuavilioObjekt = vKVP.Value;
                    if (vQuavilioObjekt.Geloescht && !Ergebnis.ContainsKey(vKVP.Key))
                        Ergebnis.Add(vKVP);
                }

                return Ergebnis;
            }
        }

        /// <summary>
        /// Zugeordnete Objekte, die seit der letzten Synchronisation in Outlook und in Quavilio
        /// verändert wurden (Konflikt, den der SyncMaster entscheidet).
        /// </summary>
        protected IDictionary<O, A> AsynchroneObjekte
        {
            get { return VeraenderteZuordnungen(true, true); }
        }

        /// <summary>
        /// Zugeordnete Objekte, die nur in Outlook verändert wurden; sie überschreiben Quavilio.
        /// </summary>
        protected IDictionary<O, A> SynchroneObjekteQuavilio
        {
            get { return VeraenderteZuordnungen(true, false); }
        }

        /// <summary>
        /// Zugeordnete Objekte, die nur in Quavilio verändert wurden; sie überschreiben Outlook.
        /// </summary>
        protected IDictionary<O, A> SynchroneObjekteOutlook
        {
            get { return VeraenderteZuordnungen(false, true); }
        }

        /// <summary>
        /// Statische und dynamische Zuordnungen mit dem übergebenen Änderungszustand. Ein noch nie
        /// synchronisiertes Outlookobjekt hat keine Zeitstempel und gilt auf beiden Seiten als
        /// verändert; es erhält hier die ID seines Quavilioobjektes, damit es dieses überschreiben kann.
        /// </summary>
        private IDictionary<O, A> VeraenderteZuordnungen(bool AInOutlookVeraendert, bool AInQuavilioVeraendert)
        {
            IDictionary<O, A> Ergebnis = new Dictionary<O, A>();
            foreach (IDictionary<O, A> vZuordnung in new IDictionary<O, A>[] { ZuordnungStatisch, ZuordnungDynamisch })
            {
                foreach (KeyValuePair<O, A> vKVP in vZuordnung)
                {
                    if (vKVP.Key.ID.Equals(Guid.Empty))
                        vKVP.Key.ID = vKVP.Value.ID;

                    bool vInQuavilioVeraendert = (vKVP.Value.GeaendertAm.ToUniversalTime() - vKVP.Key.QuavilioGeaendertAm.ToUniversalTime()).Duration().TotalSeconds > 1;
                    if (vKVP.Key.InOutlookVeraendert == AInOutlookVeraendert && vInQuavilioVeraendert == AInQuavilioVeraendert && !Ergebnis.ContainsKey(vKVP.Key))
                        Ergebnis.Add(vKVP);
                }
            }
            return Ergebnis;
        }

        /// <summary>
        ///   Liste der neu angelegten Avarioobjekte. Dies sind Objekte, die noch nicht zugeordnet wurden und keine ID haben.
        /// </summary>
        public IList<A> NeueObjekteQuavilio
        {
            get { return FNeueObjekteQuavilio; }
        }

        /// <summary>
        ///   True, wenn die Zuordnungsermittlung in einem separaten Thread ausgeführt wird.
        /// </summary>
        public bool ZuordnungWirdAusgefuehrt
        {
            // IsBusy of BackgroundWorker stays true until RunWorkerCompleted has been raised.
            get { return ZuordnungWorker.IsBusy; }
        }

        /// <summary>
        ///   Liste mit den "veränderbaren" Outlookobjekten
        ///   Dies sind neue Outlookobjekte, die noch nicht in Quavilio vorhanden sind, sowie
        ///   Objekte, die dynamisch zugeordnet wurden.
        /// </summary>
        public IList<O> VeraenderbarOutlook
        {
            get
            {
                // This is a fresh copy on every access. The new Outlook objects come first,
                // followed by the dynamically matched ones.
                IList<O> Ergebnis = new List<O>(NeueObjekteOutlook);
                foreach (O vOOutlook in ZuordnungDynamisch.Keys)
                    Ergebnis.Add(vOOutlook);

                return Ergebnis;
            }
        }

        /// <summary>
        /// Liste der 'veränderten' Outlookobjekte
        /// Dies sind Outlookobjekte, die haben eine ID haben, und
        /// bezogen auf das Refernzdatum ('letzte Synchronisation') in Outlook verändert wurden.
        /// </summary>
        public IList<O> VeraenderteObjekteOutlook
        {
            get { return FVeraenderteObjekteOutlook; }
        }

        /// <summary>
        /// Liefert alle Avarioobjekte in einer Mehrfachzuordnung.
        /// 
        /// Ist der Wert des zurückgelieferten Dictionaries vorbelegt, so sind die Outlook-Objekte im Array
        /// mehrfach einem Quavilio-Objekt zugeordnet. Ggf. sind die Mehrfachzuordnungen einzeln aufzulösen.
        /// </summary>
        public IDictionary<A, IList<O>> MehrfachZuordnung
        {
            get
            {
                // Statische und dynamische Zuordnungen in einen Bschiss rein, aber mit Mehrfachzuordnung.
                // Sobald ein Avarioobjekt mindestens 2x vorkommt, ist es in der Mehrfachzuordnungsliste.
                IDictionary<A, IList<O>> Ergebnis = new Dictionary<A, IList<O>>();

                // Statische Zuordnungen reinkopieren
                foreach (KeyValuePair<O, A> vKVP in ZuordnungStatisch)
                {
                    // Each Quavilio object collects every Outlook key that points to it, from both
                    // mappings together. One static and one dynamic match of the same object
                    // therefore count as a double match.
                    if (!Ergebnis.ContainsKey(vKVP.Value))
                        Ergebnis.Add(vKVP.Value, new List<O>());

                    IList<O> vOlist = Ergebnis[vKVP.Value];

                    vOlist.Add(vKVP.Key);
                }

                // Dynamische Zuordnungen reinkopieren
                foreach (KeyValuePair<O, A> vKVP in ZuordnungDynamisch)
                {
                    if (!Ergebnis.ContainsKey(vKVP.Value))
                        Ergebnis.Add(vKVP.Value, new List<O>());

                    IList<O> vOlist = Ergebnis[vKVP.Value];

                    vOlist.Add(vKVP.Key);
                }

                // Ergebnis wegrafieren, wenn nicht mehrfache Zuordnung
                IDictionary<A, IList<O>> vMehrfachZuordnung = new Dictionary<A, IList<O>>();
                // Only groups with at least two Outlook objects are kept. An empty mapping yields
                // an empty dictionary.
                foreach (KeyValuePair<A, IList<O>> vKVP in Ergebnis)
                    if (vKVP.Value.Count > 1)
                        vMehrfachZuordnung.Add(vKVP);

                return vMehrfachZuordnung;
            }
        }

        /// <summary>
        ///   Ähnliche, nicht statisch zugeordnete Avarioobjekte je Outlookobjekt,
        ///   gruppiert nach Ähnlichkeit
        /// </summary>
        private IDictionary<O, System.Collections.Generic.IDictionary<double, System.Collections.Generic.IList<A>>> AehnlichNichtStatischOutlook
        {
            get { return FAehnlichNichtStatischOutlook; }
        }

        /// <summary>
        ///   Ähnliche, nicht statisch zugeordnete Outlookobjekte je Avarioobjekt,
        ///   gruppiert nach Ähnlichkeit
        /// </summary>
        private IDictionary<A, System.Collections.Generic.IDictionary<double, System.Collections.Generic.IList<O>>> AehnlichNichtStatischQuavilio
        {
            get { return FAehnlichNichtStatischQuavilio; }
        }

        /// <summary>
        ///   Gibt an, ob die Klasse ähnliche Objekte enthält, die nicht statisch zugeordnet wurden.
        /// </summary>
        public bool AehnlichNichtStatischVorhanden
        {
            // Only the Outlook-side index is checked. AehnlichkeitNichtStatischZuordnen always
            // fills both sides together.
            get { return (AehnlichNichtStatischOutlook.Count > 0); }
        }

        /// <summary>
        ///   True, wenn die Objektaktionenderzeugung in einem separaten Thread ausgeführt wird.
        /// </summary>
        public bool AktionenWirdAusgefuehrt
        {
            get { return AktionenWorker.IsBusy; }
        }

        /// <summary>
        ///   Der eigentliche Thread für den Aufbau der Zuordnungsliste
        /// </summary>
        protected BackgroundWorker ZuordnungWorker
        {
            get { return FZuordnungWorker; }
        }

        /// <summary>
        ///   Der eigentliche Thread für den Aufbau der Objektaktionenliste
        /// </summary>
        protected BackgroundWorker AktionenWorker
        {
            get { return FAktionenWorker; }
        }

        #endregion

        #region Deklarationen

        private readonly IList<O> FObjekteOutlook = new List<O>();
        private readonly IList<A> FObjekteQuavilio = new List<A>();
        private readonly IList<O> FObjekteOutlookLoeschen = new List<O>();
        private readonly IList<O> FNeueObjekteOutlook = new List<O>();
        private readonly IList<O> FVeraenderteObjekteOutlook = new List<O>();
        private readonly IList<A> FNeueObjekteQuavilio = new List<A>();
        private readonly IDictionary<O, A> FZuordnungStatisch = new Dictionary<O, A>();
        private readonly IDictionary<O, A> FZuordnungDynamisch = new Dictionary<O, A>();
        private readonly IDictionary<O, IDictionary<double, IList<A>>> FAehnlichNichtStatischOutlook = new Dictionary<O, IDictionary<double, IList<A>>>();
        private readonly IDictionary<A, IDictionary<double, IList<O>>> FAehnlichNichtStatischQuavilio = new Dictionary<A, IDictionary<double, IList<O>>>();
        private readonly BackgroundWorker FZuordnungWorker = new BackgroundWorker();
        private readonly BackgroundWorker FAktionenWorker = new BackgroundWorker();
        #endregion

        public Zuordnung()
            : base()
        {
            // Both workers need progress reporting and cancellation switched on. Otherwise
            // ReportProgress throws, and CancelAsync throws an InvalidOperationException.
            ZuordnungWorker.WorkerReportsProgress = true;
            ZuordnungWorker.WorkerSupportsCancellation = true;
            ZuordnungWorker.DoWork += Worker_DoWork;
            ZuordnungWorker.ProgressChanged += Worker_ProgressChanged;
            ZuordnungWorker.RunWorkerCompleted += Worker_RunWorkerCompleted;

            AktionenWorker.WorkerReportsProgress = true;
            AktionenWorker.WorkerSupportsCancellation = true;
            AktionenWorker.DoWork += AktionenWorker_DoWork;
            AktionenWorker.ProgressChanged += AktionenWorker_ProgressChanged;
            AktionenWorker.RunWorkerCompleted += AktionenWorker_RunWorkerCompleted;
        }

        #region Ereignisse

        /// <summary>
        /// Löst das Ereignis ZuordnungProgressChanged aus.
        /// </summary>
        /// <param name="e"></param>
        private void OnZuordnungProgressChanged(ProgressChangedEventArgs e)
        {
            // EventHandler prüfen, ob in mintestens einer invoked worden ist
            if (ZuordnungProgressChanged != null)
                ZuordnungProgressChanged(this, e);
        }

        /// <summary>
        /// Löst das Ereignis ZuordnungAbgeschlossen aus.
        /// </summary>
        /// <param name="e"></param>
        private void OnZuordnungAbgeschlossen(RunWorkerCompletedEventArgs e)
        {
            // EventHandler prüfen, ob in mintestens einer invoked worden ist
            if (ZuordnungAbgeschlossen != null)
                ZuordnungAbgeschlossen(this, e);
        }

        #endregion

        /// <summary>
        ///   Startet die Zuordnungsquery in einem separaten Thread.
        /// </summary>
        public void ZuordnenAsync()
        {
            // A call made while the worker is running is silently ignored, because RunWorkerAsync
            // would throw on a busy worker.
            if (!ZuordnungWorker.IsBusy)
                ZuordnungWorker.RunWorkerAsync();
        }

        /// <summary>
        ///   Bricht die Ausführung der Zuordnungsquery, wenn dies ausgeführt wird.
        /// </summary>
        public void ZuordnenAbbrechen()
        {
            // CancelAsync only sets CancellationPending. Zuordnen has to check it and set e.Cancel
            // itself.
            ZuordnungWorker.CancelAsync();
        }

        #region Zuordnungsworker
        /// <summary>
        /// Wird ausgelöst, wenn die Hintergrund-Zuordnung abgeschlossen ist.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnZuordnungAbgeschlossen(e);
        }

        /// <summary>
        /// Wird von der Hintergrund-Zuordnung aufgerufen, wenn bestimmte Änderungen an der Zuordnung
        /// vorgenommen werden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            OnZuordnungProgressChanged(e);
        }

        /// <summary>
        ///  Hintergrund-Zuordnungsbildung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Zuordnen(e);
        }

        /// <summary>
        /// This runs on a thread-pool thread, so it must not touch UI controls. It should report
        /// progress through ZuordnungWorker.ReportProgress.
        /// </summary>
        protected abstract void Zuordnen(DoWorkEventArgs e);
        #endregion

        #region Aktionenworker
        /// <summary>
        ///   Löst das Ereignis AktionenProgressChanged aus.
        /// </summary>
        /// <param name="e"></param>
        private void OnAktionenProgressChanged(ProgressChangedEventArgs e)
        {
            // EventHandler prüfen, ob in mintestens einer invoked worden ist
            if (AktionenProgressChanged != null)
                AktionenProgressChanged(this, e);
        }

        /// <summary>
        /// Löst das Ereignis AktionenAbgeschlossen aus.
        /// </summary>
        /// <param name="e"></param>
        private void OnAktionenAbgeschlossen(RunWorkerCompletedEventArgs e)
        {
            // EventHandler prüfen, ob in mintestens einer invoked worden ist
            if (AktionenAbgeschlossen != null)
                AktionenAbgeschlossen(this, e);
        }

        /// <summary>
        ///   Startet die Query für die Bestimmung der Objektaktionen in einem separaten Thread.
        /// </summary>
        public void ObjektAktionenAsync()
        {
            // A call made while the worker is busy is ignored, for the same reason as in
            // ZuordnenAsync.
            if (!AktionenWorker.IsBusy)
                AktionenWorker.RunWorkerAsync();
        }

        /// <summary>
        ///   Bricht die Ausführung der Aktionenquery, wenn dies ausgeführt wird.
        /// </summary>
        public void ObjektAktionenAbbrechen()
        {
            AktionenWorker.CancelAsync();
        }

        /// <summary>
        /// Wird ausgelöst, wenn die Hintergrund-Aktionenbestimmung abgeschlossen ist.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AktionenWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnAktionenAbgeschlossen(e);
        }

        /// <summary>
        /// Wird von der Hintergrund-Aktionenbestimmung aufgerufen, wenn sich der Fortschritt ändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AktionenWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            OnAktionenProgressChanged(e);
        }

        /// <summary>
        ///   Hintergrund-Aktionenbestimmung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AktionenWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The action list becomes e.Result, which the handlers of AktionenAbgeschlossen read
            // from RunWorkerCompletedEventArgs. If AktionenBestimmen throws, e.Error is set
            // instead and reading Result throws.
            e.Result = AktionenBestimmen(e);
        }

        /// <summary>
        ///   Erzeugt die Aktionenliste
        /// </summary>
        /// <param name="e"></param>
        protected abstract IList<T> AktionenBestimmen(DoWorkEventArgs e);
        #endregion

        #region Methoden

        /// <summary>
        ///   Legt eine Statische Zuordnung der beiden übergebenen Objekte an.
        /// </summary>
        /// <param name="AObjektOutlook">Outlookobjekt, dessen Adresse zugeordnet werden soll.</param>
        /// <param name="AObjektQuavilio">Kontakt, zu dem die Zuordnung entstehen soll.</param>
        protected void ZuordnenStatisch(O AObjektOutlook, A AObjektQuavilio)
        {
            if (AObjektOutlook == null)
                throw new ArgumentNullException("AObjektOutlook");
            if (AObjektQuavilio == null)
                throw new ArgumentNullException("AObjektQuavilio");

            // Add registers both objects in the master lists first. This is what may put them into
            // NeueObjekteOutlook or NeueObjekteQuavilio, and the lines below then take them out of
            // those lists again.
            Add(AObjektOutlook);
            Add(AObjektQuavilio);

            // When the Outlook object is already statically matched, only the partner is replaced.
            // The previous Quavilio partner is not returned to NeueObjekteQuavilio here, unlike in
            // ZuordnenDynamisch.
            if (ZuordnungStatisch.ContainsKey(AObjektOutlook))
                ZuordnungStatisch[AObjektOutlook] = AObjektQuavilio;
            else
            {
                ZuordnungStatisch.Add(AObjektOutlook, AObjektQuavilio);
                NeueObjekteOutlook.Remove(AObjektOutlook);
            }

            // The Quavilio object is removed from the new list even if it was already matched
            // elsewhere. An object matched to several Outlook objects shows up in
            // MehrfachZuordnung.
            NeueObjekteQuavilio.Remove(AObjektQuavilio);
        }

        /// <summary>
        /// Fügt die Ähnlichkeit des folgenden Avioobjektes dem übergebenen Outlookobjekt hinzu.
        /// </summary>
        /// <param name="AOutlookObjekt">Das "behandelte" Outlookobjekt</param>
        /// <param name="AQuavilioObjekt">Das dem Outlookobjekt ähnliche Avariobjekt</param>
        /// <param name="AAehnlichkeit">Die festgestellte Ähnlichkeit</param>
        protected void AehnlichkeitNichtStatischZuordnen(O AOutlookObjekt, A AQuavilioObjekt, double AAehnlichkeit)
        {
            if (AOutlookObjekt == null)
                throw new ArgumentNullException("AOutlookObjekt");
            if (AQuavilioObjekt == null)
                throw new ArgumentNullException("AQuavilioObjekt");

            IDictionary<double, IList<A>> vAehnlichkeitenOutlookObjekt = null;
            AehnlichNichtStatischOutlook.TryGetValue(AOutlookObjekt, out vAehnlichkeitenOutlookObjekt);

            if (vAehnlichkeitenOutlookObjekt == null)
            {
                // A SortedDictionary keeps the similarity scores in ascending order.
                // AehnlicheObjekte therefore returns candidates from the lowest score to the
                // highest. For example, scores 0.4 and 0.9 yield the 0.4 group first.
                vAehnlichkeitenOutlookObjekt = new System.Collections.Generic.SortedDictionary<double, IList<A>>();
                AehnlichNichtStatischOutlook.Add(AOutlookObjekt, vAehnlichkeitenOutlookObjekt);
            }

            IList<A> vAehnlichesQuavilioObjektListe = null;
            vAehnlichkeitenOutlookObjekt.TryGetValue(AAehnlichkeit, out vAehnlichesQuavilioObjektListe);

            if (vAehnlichesQuavilioObjektListe == null)
            {
                vAehnlichesQuavilioObjektListe = new List<A>();
                vAehnlichkeitenOutlookObjekt.Add(AAehnlichkeit, vAehnlichesQuavilioObjektListe);
            }

            // A repeated call with the same pair and the same score leaves the list unchanged. The
            // same pair under a different score is stored again under that second key.
            if (!vAehnlichesQuavilioObjektListe.Contains(AQuavilioObjekt))
                vAehnlichesQuavilioObjektListe.Add(AQuavilioObjekt);



            IDictionary<double, IList<O>> vAehnlichkeitenQuavilioObjekt = null;
            AehnlichNichtStatischQuavilio.TryGetValue(AQuavilioObjekt, out vAehnlichkeitenQuavilioObjekt);

            if (vAehnlichkeitenQuavilioObjekt == null)
            {
                // This is the mirror index of the Outlook side, so that a lookup works from either
                // object. Both indexes must be filled in the same call, or AehnlicheObjekte(A) and
                // AehnlicheObjekte(O) would disagree.
                vAehnlichkeitenQuavilioObjekt = new System.Collections.Generic.SortedDictionary<double, IList<O>>();
                AehnlichNichtStatischQuavilio.Add(AQuavilioObjekt, vAehnlichkeitenQuavilioObjekt);
            }

            IList<O> vAehnlichesOutlookObjektListe = null;
            vAehnlichkeitenQuavilioObjekt.TryGetValue(AAehnlichkeit, out vAehnlichesOutlookObjektListe);

            if (vAehnlichesOutlookObjektListe == null)
            {
                vAehnlichesOutlookObjektListe = new List<O>();
                vAehnlichkeitenQuavilioObjekt.Add(AAehnlichkeit, vAehnlichesOutlookObjektListe);
            }

            if (!vAehnlichesOutlookObjektListe.Contains(AOutlookObjekt))
                vAehnlichesOutlookObjektListe.Add(AOutlookObjekt);
        }

        /// <summary>
        /// Setzt die Zuordnungsliste zurück, und überführt ZuordnungStatisch und ZuordnungDynamisch
        /// wieder in Outlookobjekte und Avarioobjekte.
        /// </summary>
        protected void Reset()
        {
            // Statisch und dynamisch zugeordnete Objekte zurücksetzen
            foreach (KeyValuePair<O, A> vKVP in ZuordnungStatisch)
            {
                // Matched objects are returned to the new lists whatever their ID, and duplicates
                // are avoided. Afterwards every formerly matched object counts as unmatched until
                // it is matched again.
                if (!NeueObjekteOutlook.Contains(vKVP.Key))
                    NeueObjekteOutlook.Add(vKVP.Key);

                if (!NeueObjekteQuavilio.Contains(vKVP.Value))
                    NeueObjekteQuavilio.Add(vKVP.Value);
            }
            // The mapping is cleared after its enumeration ends, because clearing inside the
            // foreach would invalidate the enumerator.
            ZuordnungStatisch.Clear();

            foreach (KeyValuePair<O, A> vKVP in ZuordnungDynamisch)
            {
                if (!NeueObjekteOutlook.Contains(vKVP.Key))
                    NeueObjekteOutlook.Add(vKVP.Key);

                if (!NeueObjekteQuavilio.Contains(vKVP.Value))
                    NeueObjekteQuavilio.Add(vKVP.Value);
            }
            ZuordnungDynamisch.Clear();

            // Zurücksetzen von gelöschten Outlookobjekten, die noch nicht behandelt worden sind
            foreach (O vOOutlook in ObjekteOutlookLoeschen)
                if (!ObjekteOutlook.Contains(vOOutlook))
                    ObjekteOutlook.Add(vOOutlook);

            ObjekteOutlookLoeschen.Clear();
        }

        /// <summary>
        ///   Weist zwei Objekte zu, ohne die statische Zuordnung zu verändern.
        /// </summary>
        /// <param name="AObjektOutlook">Outlookobjekt, dessen Adresse zugeordnet werden soll.</param>
        /// <param name="AObjektQuavilio">Kontakt, zu dem die Zuordnung entstehen soll.</param>
        public void ZuordnenDynamisch(O AObjektOutlook, A AObjektQuavilio)
        {
            if (AObjektOutlook == null)
                throw new ArgumentNullException("AObjektOutlook");
            if (AObjektQuavilio == null)
                throw new ArgumentNullException("AObjektQuavilio");

            Add(AObjektOutlook);
            Add(AObjektQuavilio);

            if (ZuordnungDynamisch.ContainsKey(AObjektOutlook))
            {
                A vZugeordnet = ZuordnungDynamisch[AObjektOutlook];
                // Matching the same pair again changes nothing. Only a different partner replaces
                // the old one.
                if (!ReferenceEquals(vZugeordnet, AObjektQuavilio))
                {
                    ZuordnungDynamisch[AObjektOutlook] = AObjektQuavilio;
                    // Before the old partner is put back into NeueObjekteQuavilio, both mappings
                    // are checked, because the same Quavilio object may still be the target of
                    // another Outlook object. Only an object that no longer appears as a value
                    // anywhere counts as unmatched again.
                    if (!(ZuordnungDynamisch.Values.Contains(vZugeordnet)
                          || ZuordnungStatisch.Values.Contains(vZugeordnet)))
                        NeueObjekteQuavilio.Add(vZugeordnet);
                }
            }
            else
            {
                ZuordnungDynamisch.Add(AObjektOutlook, AObjektQuavilio);
                // The Outlook object leaves NeueObjekteOutlook only when the mapping is first
                // created. On a re-match it has already been removed.
                NeueObjekteOutlook.Remove(AObjektOutlook);
            }

            NeueObjekteQuavilio.Remove(AObjektQuavilio);
        }

        /// <summary>
        /// Löst die dynamische Zuordnung des Outlookobjektes auf. Ist es kein neues Objekt, so wird
        /// es als "neu" in NeueObjekteOutlook hinzugefügt.
        /// </summary>
        /// <param name="AObjektOutlook"></param>
        public void ZuordnungLoeschen(O AObjektOutlook)
        {
            // A null argument is ignored rather than rejected, unlike in ZuordnenDynamisch. Only
            // dynamic mappings are dissolved, and static ones stay as they are.
            if (AObjektOutlook == null)
                return;

            A vQuavilioObjekt = null;
            if (ZuordnungDynamisch.TryGetValue(AObjektOutlook, out vQuavilioObjekt))
            {
                ZuordnungDynamisch.Remove(AObjektOutlook);

                if (!(ZuordnungStatisch.Values.Contains(vQuavilioObjekt) ||
                      ZuordnungDynamisch.Values.Contains(vQuavilioObjekt)))
                    NeueObjekteQuavilio.Add(vQuavilioObjekt);

                // An Outlook object with a non-empty ID is not returned to NeueObjekteOutlook.
                // Once unmatched, it is in none of the new, static or dynamic sets, which is the
                // state DeleteOutlookNichtBehandelt picks up.
                if (AObjektOutlook.ID.Equals(Guid.Empty))
                    NeueObjekteOutlook.Add(AObjektOutlook);
            }
        }

        /// <summary>
        /// Löst die dynamische Zuordnung des Avarioobjektes auf, und fügt das Outlookobjekt als neues
        /// Outlookobjekt in NeueObjekteOutlook hinzu. 
        /// 
        /// Dient z.B. dazu, doch einen Dublettenkontakt in Quavilio anzulegen, wenn beide Adressen absolut gleich sind.
        /// </summary>
        /// <param name="AObjektQuavilio"></param>
        public void ZuordnungLoeschen(A AObjektQuavilio)
        {
            // Only dynamic mappings of this object are dissolved, and each of them goes through
            // ZuordnungLoeschen(O).
            if (AObjektQuavilio == null)
                return;

            if (ZuordnungDynamisch.Values.Contains(AObjektQuavilio))
            {
                // The Outlook keys are copied out first, because ZuordnungLoeschen(O) removes
                // entries from ZuordnungDynamisch. Removing while enumerating the dictionary would
                // throw.
                IList<O> vOutlookObjekte = new List<O>();
                foreach (KeyValuePair<O, A> vKVP in ZuordnungDynamisch)
                {
                    A vQuavilioObjekt = vKVP.Value;
                    // The comparison uses Equals, whereas ZuordnenDynamisch compares partners with
                    // ReferenceEquals. An A type that overrides Equals can therefore match more
                    // entries here.
                    if (vQuavilioObjekt.Equals(AObjektQuavilio))
                        vOutlookObjekte.Add(vKVP.Key);
                }

                foreach (O vOOutlook in vOutlookObjekte)
                    ZuordnungLoeschen(vOOutlook);
            }
        }

        /// <summary>
        /// Fügt das übergebene Outlookobjekt zur Liste ObjekteOutlook hinzu, falls es noch nicht vorhanden ist.
        /// </summary>
        /// <param name="AOutlookObjekt"></param>
        public void Add(O AOutlookObjekt)
        {
            if (AOutlookObjekt == null)
                throw new ArgumentNullException("AOutlookObjekt");

            if (!ObjekteOutlook.Contains(AOutlookObjekt))
            {
                ObjekteOutlook.Add(AOutlookObjekt);

                // An empty ID marks an object not yet synced, so it counts as new. Only objects
                // with an ID are checked for local changes. The two lists never receive the same
                // object from this method.
                if (AOutlookObjekt.ID.Equals(Guid.Empty))
                    NeueObjekteOutlook.Add(AOutlookObjekt);
                else if (AOutlookObjekt.InOutlookVeraendert)
                    VeraenderteObjekteOutlook.Add(AOutlookObjekt);
            }
        }

        /// <summary>
        /// Fügt die übergebenen Outlookobjekte einzeln der Liste ObjekteOutlook hinzu.
        /// </summary>
        /// <param name="AObjektListe"></param>
        public void Add(IList<O> AObjektListe)
        {
            // Duplicates and new or changed objects are handled per element by Add(O). A null list
            // throws when the foreach starts.
            foreach (O vOOutlook in AObjektListe)
                Add(vOOutlook);
        }

        /// <summary>
        /// Fügt das übergebene Avarioobjekt in die Liste ObjektQuavilio ein, falls es nicht vorhanden ist.
        /// </summary>
        /// <param name="AQuavilioObjekt"></param>
        public void Add(A AQuavilioObjekt)
        {
            if (AQuavilioObjekt == null)
                throw new ArgumentNullException("AQuavilioObjekt");

            // Contains uses the type's equality, so an object equal to one already present is
            // ignored and never lands in NeueObjekteQuavilio twice.
            if (!ObjekteQuavilio.Contains(AQuavilioObjekt))
            {
                ObjekteQuavilio.Add(AQuavilioObjekt);
                // Every Quavilio object added for the first time starts as unmatched.
                // ZuordnenStatisch and ZuordnenDynamisch take it out again.
                NeueObjekteQuavilio.Add(AQuavilioObjekt);
            }
        }

        /// <summary>
        /// Fügt die übergebenen Avarioobjekte einzeln in die Liste ObjektQuavilio ein.
        /// </summary>
        /// <param name="AObjektListe"></param>
        public void Add(IList<A> AObjektListe)
        {
            foreach (A vAQuavilio in AObjektListe)
                Add(vAQuavilio);
        }

        public void Delete(O AOutlookObjekt)
        {
            // IndexOf is taken once so that RemoveAt below does not need a second search.
            int vIndex = ObjekteOutlook.IndexOf(AOutlookObjekt);

            if (vIndex > -1)
            {
                VeraenderteObjekteOutlook.Remove(AOutlookObjekt);
                NeueObjekteOutlook.Remove(AOutlookObjekt);

                // Falls das Objekt zugeordnet ist, muss der Avarioteilnehmer wieder als "neu" in Outlook gekennzeichnet werden.
                A vObjektQuavilio;

                // The dynamic mapping is checked first, so an object that sits in both mappings
                // loses only its dynamic entry here. Its static entry then remains in place.
                if (ZuordnungDynamisch.TryGetValue(AOutlookObjekt, out vObjektQuavilio))
                {
                    ZuordnungDynamisch.Remove(AOutlookObjekt);
                    if (!(ZuordnungDynamisch.Values.Contains(vObjektQuavilio) || ZuordnungStatisch.Values.Contains(vObjektQuavilio)))
                        NeueObjekteQuavilio.Add(vObjektQuavilio);
                }
                else if (ZuordnungStatisch.TryGetValue(AOutlookObjekt, out vObjektQuavilio))
                {
                    ZuordnungStatisch.Remove(AOutlookObjekt);
                    if (!(ZuordnungStatisch.Values.Contains(vObjektQuavilio) || ZuordnungDynamisch.Values.Contains(vObjektQuavilio)))
                        NeueObjekteQuavilio.Add(vObjektQuavilio);
                }

                // RemoveAt uses the index taken before the mappings were changed. The mapping
                // updates above never touch ObjekteOutlook, so the index is still valid.
                ObjekteOutlook.RemoveAt(vIndex);
            }

            // The object is recorded as deleted even when it was not in ObjekteOutlook. This lets
            // a deletion be registered for an object this instance never loaded. Repeated calls
            // add it only once.
            if (!ObjekteOutlookLoeschen.Contains(AOutlookObjekt))
                ObjekteOutlookLoeschen.Add(AOutlookObjekt);
        }

        /// <summary>
        ///   Räumt alle Hashmaps und Listen der Klasse auf.
        /// </summary>
        public void Clear()
        {
            // The similarity indexes and the workers are not touched here. Only the lists and the
            // mappings are emptied.
            NeueObjekteQuavilio.Clear();
            NeueObjekteOutlook.Clear();
            ObjekteOutlook.Clear();
            ObjekteQuavilio.Clear();
            ObjekteOutlookLoeschen.Clear();
            ZuordnungStatisch.Clear();
            ZuordnungDynamisch.Clear();
            VeraenderteObjekteOutlook.Clear();
        }

        /// <summary>
        ///   Ermittelt die nicht statisch zugeordneten Avarioobjekte, die dem übergebenen Outlookobjekt ähnlich sind.
        /// </summary>
        /// <param name = "AOutlookObjekt"></param>
        /// <returns></returns>
        public List<A> AehnlicheObjekte(O AOutlookObjekt)
        {
            List<A> Ergebnis = new List<A>();

            // A null argument yields an empty list rather than an exception.
            if (AOutlookObjekt == null)
                return Ergebnis;

            IDictionary<double, IList<A>> vAehnlichkeiten = null;
            AehnlichNichtStatischOutlook.TryGetValue(AOutlookObjekt, out vAehnlichkeiten);

            if (vAehnlichkeiten != null)
            {
                foreach (IList<A> vAehnlichesQuavilioObjektListe in vAehnlichkeiten.Values)
                    Ergebnis.AddRange(vAehnlichesQuavilioObjektListe);
            }

            return Ergebnis;
        }

        /// <summary>
        /// Ermittelt die nicht statisch zugeordneten Outlookobjekte, die
        /// dem übergebenen Avarioobjekt ähnlich sind.
        /// </summary>
        /// <param name="AQuavilioObjekt"></param>
        /// <returns></returns>
        public List<O> AehnlicheObjekte(A AQuavilioObjekt)
        {
            List<O> Ergebnis = new List<O>();

            if (AQuavilioObjekt == null)
                return Ergebnis;

            IDictionary<double, IList<O>> vAehnlichkeiten = null;
            AehnlichNichtStatischQuavilio.TryGetValue(AQuavilioObjekt, out vAehnlichkeiten);

            if (vAehnlichkeiten != null)
            {
                foreach (IList<O> vAehnlichesOutlookObjektListe in vAehnlichkeiten.Values)
                    Ergebnis.AddRange(vAehnlichesOutlookObjektListe);
            }

            return Ergebnis;
        }

        /// <summary>
        ///   Ermittelt, ob die Klasse nicht statische Zuordnungen des übergebenen Outlookobjekts enthält.
        /// </summary>
        /// <param name = "AOutlookObjekt"></param>
        /// <returns></returns>
        public bool AehnlichkeitNichtStatischVorhanden(O AOutlookObjekt)
        {
            if (AOutlookObjekt == null)
                return false;

            return AehnlichNichtStatischOutlook.ContainsKey(AOutlookObjekt);
        }

        /// <summary>
        /// Ermittelt, ob die Klasse nicht statische Zuordnungen des übergebenen Avarioobjekts enthält
        /// </summary>
        /// <param name="AQuavilioObjekt"></param>
        /// <returns></returns>
        public bool AehnlichkeitNichtStatischVorhanden(A AQuavilioObjekt)
        {
            if (AQuavilioObjekt == null)
                return false;

            return AehnlichNichtStatischQuavilio.ContainsKey(AQuavilioObjekt);
        }

        /// <summary>
        /// Löscht alle Outlookobjekte, von denen kein Avarioobjekt vorhanden ist
        /// </summary>
        public void DeleteOutlookNichtBehandelt()
        {
            IList<O> vObjekteOutlook = new List<O>();

            foreach (O vOO in ObjekteOutlook)
            {
                // Only objects outside every category are collected: not statically matched, not
                // new, not dynamically matched and not already deleted. They are gathered into a
                // separate list first, because Delete removes from ObjekteOutlook and that list is
                // being enumerated.
                if (!ZuordnungStatisch.Keys.Contains(vOO)
                    && !NeueObjekteOutlook.Contains(vOO)
                    && !ZuordnungDynamisch.Keys.Contains(vOO)
                    && !ObjekteOutlookLoeschen.Contains(vOO))
                    vObjekteOutlook.Add(vOO);
            }

            // Delete is run after enumeration ends, because changing ObjekteOutlook inside the
            // foreach above would throw an InvalidOperationException.
            foreach (O vOOutlook in vObjekteOutlook)
                Delete(vOOutlook);
        }
        #endregion
    }
}
