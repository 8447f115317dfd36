/*
 * Pairs Outlook appointments with Quavilio appointments, then turns the resulting groups into a
 * list of proposed sync actions. Zuordnen runs under ZuordnungWorker. It first collapses Outlook
 * appointments that share an ID, then runs three passes in a fixed order: match by ID, by the
 * equality criterion, then by similarity. The later passes work only on the unpaired lists the
 * earlier ones leave behind. AktionenBestimmen runs under AktionenWorker and wraps each entry of
 * the base class's groups in a TerminAktion whose default action depends on the group. Both
 * methods report progress and check for cancellation between steps.
 */
using System;
using System.Collections.Generic;
using JalnoRex.QuavilioSyncService;
using System.ComponentModel;

namespace JalnoRex
{
    /// <summary>
    /// Holds one proposed sync step: the Outlook and Quavilio appointments, either of which is null
    /// for appointments that exist on one side only, the action suggested when the entry was built,
    /// and the action currently chosen.
    /// </summary>
    class TerminAktion
    {
        private OutlookTermin FTerminOutlook;
        public OutlookTermin TerminOutlook
        {
            get { return FTerminOutlook; }
        }
        private Termin FTerminQuavilio;
        public Termin TerminQuavilio
        {
            get { return FTerminQuavilio; }
        }
        /// <summary>
        /// The constructor does not set this, so it stays null until assigned from outside.
        /// </summary>
        private Termin FTerminBenutzerdefiniert;
        public Termin TerminBenutzerdefiniert
        {
            get { return FTerminBenutzerdefiniert; }
            set { FTerminBenutzerdefiniert = value; }
        }
        /// <summary>
        /// StandardAktion has no setter, so the suggested action stays readable after Aktion has
        /// been changed.
        /// </summary>
        private SyncAktion FStandardAktion = SyncAktion.Keine;
        public SyncAktion StandardAktion
        {
            get { return FStandardAktion; }
        }
        private SyncAktion FAktion = SyncAktion.Keine;
        public SyncAktion Aktion
        {
            get { return FAktion; }
            set { FAktion = value; }
        }

        public TerminAktion(OutlookTermin ATerminOutlook, Termin ATerminQuavilio, SyncAktion AStandardAktion)
        {
            FTerminOutlook = ATerminOutlook;
            FTerminQuavilio = ATerminQuavilio;
            FStandardAktion = AStandardAktion;
            // Aktion starts out equal to the suggestion, so an entry nobody edits reports the
            // default as its chosen action.
            Aktion = AStandardAktion;
        }
    }

    class TerminZuordnung : Zuordnung<OutlookTermin, Termin, TerminAktion>
    {
        /// <summary>
        /// Builds an index from ID to Outlook appointment and, as a side effect, passes duplicate
        /// IDs to Delete; appointments with an empty Guid are left out of the index and are never
        /// deleted here.
        /// </summary>
        private IDictionary<Guid, OutlookTermin> OutlookIDs
        {
            get {
                IDictionary<Guid, OutlookTermin> result = new SortedDictionary<Guid, OutlookTermin>();
                for (int i = 0; i < this.ObjekteOutlook.Count; i++)
                {
                    OutlookTermin Item = ObjekteOutlook[i];
                    if (!Item.ID.Equals(Guid.Empty))
                    {
                        OutlookTermin Other;
                        if (result.TryGetValue(Item.ID, out Other))
                        {
                            // Only a strictly older GeaendertAm loses to the current item; on
                            // equal timestamps the else branch deletes the current Item, keeping
                            // the one indexed first.
                            if (Other.GeaendertAm < Item.GeaendertAm)
                            {
                                Delete(Other);
                                // Stepping i back matches a list that has shrunk by one at or
                                // before position i: with Other at 1 and Item at 3, Item moves to
                                // 2, i becomes 2, and the loop's i++ then reads index 3, the next
                                // unvisited appointment.
                                i--;
                                result[Item.ID] = Item;
                            }
                            else
                            {
                                Delete(Item);
                                i--;
                            }
                        }
                        else
                        {
                            result.Add(Item.ID, Item);
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Runs the pairing passes after Reset and stops early once nothing is left to pair: when
        /// there are no Quavilio appointments at all, or when no unpaired Outlook appointment
        /// remains after the ID or equality pass; these early exits report 100. Progress reaches 5
        /// after indexing, 50 after ID pairing, 75 after the equality pass and 100 at the end. Each
        /// cancellation check sets e.Cancel and returns without undoing pairs already made.
        /// </summary>
        protected override void Zuordnen(DoWorkEventArgs e)
        {
            Reset();

            if (ObjekteQuavilio.Count == 0)
            {
                ZuordnungWorker.ReportProgress(100);
                return;
            }

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Dictionary aller Outlook-IDs erstellen
            IDictionary<Guid, OutlookTermin> Index = OutlookIDs;
            ZuordnungWorker.ReportProgress(5);

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Zuordnung über die Outlook-IDs
            ZuordnenID(Index);
            ZuordnungWorker.ReportProgress(50);

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            if (this.NeueObjekteOutlook.Count == 0)
            {
                ZuordnungWorker.ReportProgress(100);
                return;
            }

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Zuordnung über das Gleichheitskriterium
            ZuordnenGleichheitskriterium();

            if (this.NeueObjekteOutlook.Count == 0)
            {
                ZuordnungWorker.ReportProgress(100);
                return;
            }

            ZuordnungWorker.ReportProgress(75);

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Zuordnung über die Ähnlichkeit
            ZuordnenAehnlichkeit();

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            ZuordnungWorker.ReportProgress(100);
        }

        private void ZuordnenID(IDictionary<Guid, OutlookTermin> AIndex)
        {
            // An empty index means no Outlook appointment carries an ID, so the whole loop is
            // skipped; this pass has no cancellation check of its own.
            if (AIndex.Count > 0)
            {
                int i = 0;
                // Progress is reported about nine times across the 5–50 range. With 90
                // appointments the factor is 10, so reports come at i = 10, 20, … 90 with values
                // 10, 15, … 50. With fewer than 18 appointments the factor is 1 and every item
                // reports.
                int PercentFactor = System.Math.Max(ObjekteQuavilio.Count / 9, 1);
                foreach (Termin TerminQuavilio in ObjekteQuavilio)
                {
                    i++;
                    if (i % PercentFactor == 0)
                    {
                        ZuordnungWorker.ReportProgress(5 + i * 45 / this.ObjekteQuavilio.Count);
                    }
                    OutlookTermin TerminOutlook;
                    // Only exact ID matches are paired here; Quavilio appointments without a match
                    // are left untouched by this pass.
                    if (AIndex.TryGetValue(TerminQuavilio.ID, out TerminOutlook))
                    {
                        ZuordnenStatisch(TerminOutlook, TerminQuavilio);
                    }
                }
            }
        }

        private void ZuordnenGleichheitskriterium()
        {
            // Works on a copy because pairing removes entries from NeueObjekteQuavilio during the
            // loop.
            IList<Termin> QuavilioCopy = new List<Termin>(this.NeueObjekteQuavilio);
            int i = 0;
            // Uses the same factor scheme as the ID pass, but in five steps over 50–75: with 20
            // appointments the factor is 4 and the reports read 55, 60, 65, 70, 75.
            int PercentFactor = System.Math.Max(QuavilioCopy.Count / 5, 1);
            foreach (Termin TerminQuavilio in QuavilioCopy)
            {
                i++;
                if (i % PercentFactor == 0)
                {
                    ZuordnungWorker.ReportProgress(50 + i * 25 / QuavilioCopy.Count);
                }
                // Each Quavilio appointment is paired with the first unpaired Outlook appointment
                // that TerminGleichheit accepts; the break limits it to one match.
                for (int j = 0; j < this.NeueObjekteOutlook.Count; j++)
                {
                    if (ZuordnungWorker.CancellationPending)
                    {
                        // Returns without setting e.Cancel; Zuordnen's check after this pass sets
                        // it, unless no unpaired Outlook appointment remains.
                        return;
                    }
                    if (OutlookTermin.TerminGleichheit(this.NeueObjekteOutlook[j], TerminQuavilio))
                    {
                        ZuordnenStatisch(this.NeueObjekteOutlook[j], TerminQuavilio);
                        break;
                    }
                }
                // Once no unpaired Outlook appointment remains, no later Quavilio appointment can
                // match, so the loop ends early.
                if (this.NeueObjekteOutlook.Count == 0)
                {
                    break;
                }
            }
        }

        private void ZuordnenAehnlichkeit()
        {
            // Works on a copy because dynamic pairing changes NeueObjekteQuavilio.
            IList<Termin> QuavilioCopy = new List<Termin>(this.NeueObjekteQuavilio);
            int i = 0;
            int PercentFactor = System.Math.Max(QuavilioCopy.Count / 5, 1);
            for (int j = 0; j < QuavilioCopy.Count; j++)
            {
                Termin TerminQuavilio = QuavilioCopy[j];
                if (ZuordnungWorker.CancellationPending)
                {
                    return;
                }
                i++;
                if (i % PercentFactor == 0)
                {
                    ZuordnungWorker.ReportProgress(50 + i * 25 / QuavilioCopy.Count);
                }

                OutlookTermin AehnlichsterTermin = null;
                // Starting at the threshold means only scores above GrenzwertTerminAehnlichkeit
                // can be chosen; a Quavilio appointment with no such score is not paired by this
                // pass.
                double HoechsteAehnlichkeit = JalnoRex.Properties.Settings.Default.GrenzwertTerminAehnlichkeit;
                OutlookTermin TerminOutlook = null;
                for (int k = 0; k < this.NeueObjekteOutlook.Count; k++)
                {
                    TerminOutlook = this.NeueObjekteOutlook[k];
                    double AktuelleAehnlichkeit = TerminOutlook.Aehnlichkeit(TerminQuavilio);
                    // Every candidate above the threshold, not only the best one, is passed to
                    // AehnlichkeitNichtStatischZuordnen together with its score.
                    if (AktuelleAehnlichkeit > JalnoRex.Properties.Settings.Default.GrenzwertTerminAehnlichkeit)
                    {
                        AehnlichkeitNichtStatischZuordnen(TerminOutlook, TerminQuavilio, AktuelleAehnlichkeit);
                        // The >= lets a later candidate with an equal score win. With threshold
                        // 0.6 and scores 0.7, 0.9, 0.9, all three are passed on above and the
                        // third becomes AehnlichsterTermin.
                        if (AktuelleAehnlichkeit >= HoechsteAehnlichkeit)
                        {
                            HoechsteAehnlichkeit = AktuelleAehnlichkeit;
                            AehnlichsterTermin = TerminOutlook;
                        }
                    }
                }
                if (AehnlichsterTermin != null)
                {
                    // Only the best candidate is paired, through ZuordnenDynamisch; the loop stops
                    // once no unpaired Outlook appointment is left.
                    ZuordnenDynamisch(AehnlichsterTermin, TerminQuavilio);
                    if (this.NeueObjekteOutlook.Count == 0)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Collects actions in a fixed order: unsynchronised pairs, Outlook deletions, pairs to
        /// write to Quavilio, pairs to write to Outlook, Quavilio-only appointments, then
        /// Outlook-only appointments. Progress advances by about a sixth after each group. Every
        /// cancellation check sets e.Cancel and returns an empty list, discarding the actions
        /// collected so far.
        /// </summary>
        protected override IList<TerminAktion> AktionenBestimmen(DoWorkEventArgs e)
        {
            if (AktionenWorker.CancellationPending)
            {
                e.Cancel = true;
                return new List<TerminAktion>();
            }
    
            IList<TerminAktion> Aktionen = new List<TerminAktion>();
            SyncAktion KonfliktAktion;
            foreach (KeyValuePair<OutlookTermin, Termin> P in this.AsynchroneObjekte)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<TerminAktion>();
                }
                // Pairs whose Quavilio side is null or marked Geloescht are skipped. The conflict
                // action comes from the global SyncMaster setting: with Outlook as master,
                // Quavilio is overwritten; otherwise Outlook is.
                if (P.Value != null && !P.Value.Geloescht)
                {
                    if (GlobaleEinstellungen.GetInstance().SyncMaster == GlobaleEinstellungen.Master.Outlook)
                    {
                        KonfliktAktion = SyncAktion.KonfliktUeberschreibenQuavilio;
                    }
                    else
                    {
                        KonfliktAktion = SyncAktion.KonfliktUeberschreibenOutlook;
                    }
                    Aktionen.Add(new TerminAktion(P.Key, P.Value, KonfliktAktion));
                }
            }
            AktionenWorker.ReportProgress(17);
            foreach (KeyValuePair<OutlookTermin, Termin> P in this.LoeschenObjekteOutlook)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<TerminAktion>();
                }
                // Unlike the other pair groups, deletions are added without checking P.Value for
                // null or Geloescht.
                Aktionen.Add(new TerminAktion(P.Key, P.Value, SyncAktion.Loeschen));
            }
            AktionenWorker.ReportProgress(34);
            foreach (KeyValuePair<OutlookTermin, Termin> P in this.SynchroneObjekteQuavilio)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<TerminAktion>();
                }
                if (P.Value != null && !P.Value.Geloescht)
                {
                    Aktionen.Add(new TerminAktion(P.Key, P.Value, SyncAktion.UeberschreibenQuavilio));
                }
            }
            AktionenWorker.ReportProgress(51);
            foreach (KeyValuePair<OutlookTermin, Termin> P in this.SynchroneObjekteOutlook)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<TerminAktion>();
                }
                if (P.Value != null && !P.Value.Geloescht)
                {
                    Aktionen.Add(new TerminAktion(P.Key, P.Value, SyncAktion.UeberschreibenOutlook));
                }
            }
            AktionenWorker.ReportProgress(68);
            foreach (Termin P in NeueObjekteQuavilio)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<TerminAktion>();
                }
                if (!P.Geloescht)
                {
                    // The Outlook side is null, so this action carries only the Quavilio
                    // appointment.
                    Aktionen.Add(new TerminAktion(null, P, SyncAktion.NeuInOutlook));
                }
            }
            AktionenWorker.ReportProgress(84);
            foreach (OutlookTermin P in NeueObjekteOutlook)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<TerminAktion>();
                }
                // Every Outlook-only appointment is added, with a null Quavilio side.
                Aktionen.Add(new TerminAktion(P, null, SyncAktion.NeuInQuavilio));
            }
            AktionenWorker.ReportProgress(100);
            
            // A cancellation that arrives after the last loop still discards the complete list.
            if (AktionenWorker.CancellationPending)
            {
                e.Cancel = true;
                return new List<TerminAktion>();
            }
            return Aktionen;
        }
    }
}
