using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace JalnoRex
{
    class KontaktZuordnung : Zuordnung<OutlookKontakt, JalnoRex.QuavilioSyncService.Kontakt, KontaktAktion>
    {
        /// <summary>
        /// Reading this property changes ObjekteOutlook. Of several Outlook contacts with the same
        /// ID, only the one with the latest GeaendertAm is kept and the others are passed to
        /// Delete. Contacts whose ID is Guid.Empty are neither indexed nor deduplicated.
        /// </summary>
        private IDictionary<Guid, OutlookKontakt> OutlookIDs
        {
            get
            {
                IDictionary<Guid, OutlookKontakt> lIndex = new SortedDictionary<Guid, OutlookKontakt>();
                for (int i = 0; i < ObjekteOutlook.Count; i++)
                {
                    OutlookKontakt lKontakt = ObjekteOutlook[i];
                    if (!lKontakt.ID.Equals(Guid.Empty))
                    {
                        OutlookKontakt lIndexKontakt;
                        if (lIndex.TryGetValue(lKontakt.ID, out lIndexKontakt))
                        {
                            // On equal GeaendertAm the contact indexed first is kept and the later
                            // one is deleted.
                            if (lIndexKontakt.GeaendertAm < lKontakt.GeaendertAm)
                            {
                                Delete(lIndexKontakt);
                                // The decrement assumes Delete takes the entry out of
                                // ObjekteOutlook. The removed entry lies at or before position i,
                                // so the next contact moves into position i.
                                i--;
                                lIndex[lKontakt.ID] = lKontakt;
                            }
                            else
                            {
                                Delete(lKontakt);
                                i--;
                            }
                        }
                        else
                        {
                            lIndex.Add(lKontakt.ID, lKontakt);
                        }
                    }
                }
                return lIndex;
            }
        }

        /// <summary>
        /// The passes run from strict to loose: matching ID, then all fields equal, then
        /// similarity. Each later pass only sees the contacts still left in NeueObjekteOutlook and
        /// NeueObjekteQuavilio. Progress goes 5, 50, 75, 100, and a cancel sets e.Cancel and stops
        /// between passes.
        /// </summary>
        protected override void Zuordnen(DoWorkEventArgs e)
        {
            Reset();
            // With no server contacts this returns before OutlookIDs is read, so duplicate Outlook
            // IDs are not removed in that case.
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

            // Read once and passed on, because every read of OutlookIDs repeats the duplicate
            // removal.
            IDictionary<Guid, OutlookKontakt> lOutlookIndex= OutlookIDs;
            ZuordnungWorker.ReportProgress(5);

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            ZuordnenID(lOutlookIndex);
            ZuordnungWorker.ReportProgress(50);

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            if (NeueObjekteOutlook.Count == 0)
            {
                ZuordnungWorker.ReportProgress(100);
                return;
            }

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            ZuordnenGleichheitskriterium();

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            ZuordnungWorker.ReportProgress(75);

            if (NeueObjekteOutlook.Count == 0)
            {
                ZuordnungWorker.ReportProgress(100);
                return;
            }

            ZuordnenAehnlichkeit();

            if (ZuordnungWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            ZuordnungWorker.ReportProgress(100);
        }

        #region Zuordnung

        private void ZuordnenID(IDictionary<Guid, OutlookKontakt> AIndex)
        {
            if (AIndex.Count > 0)
            {
                int lCounter = 0;
                // Reports about nine times across the range 5 to 50. With 90 contacts the spacer
                // is 10, and contact 90 gives 5 + 90 * 45 / 90 = 50. Math.Max keeps the spacer at
                // 1 for fewer than nine contacts, so the modulo never divides by zero.
                int lSpacer = Math.Max(ObjekteQuavilio.Count / 9, 1);
                OutlookKontakt lOutlookKontakt;

                foreach (JalnoRex.QuavilioSyncService.Kontakt lQuavilioKontakt in ObjekteQuavilio)
                {
                    lCounter++;
                    if (lCounter % lSpacer == 0)
                    {
                        ZuordnungWorker.ReportProgress(5 + lCounter * 45 / ObjekteQuavilio.Count);
                    }
                
                    // Server contacts whose ID is not in the index stay unmatched and are left for
                    // the later passes.
                    if (AIndex.TryGetValue(lQuavilioKontakt.ID, out lOutlookKontakt))
                    {
                        ZuordnenStatisch(lOutlookKontakt, lQuavilioKontakt);
                    }
                }
            }
        }

        private void ZuordnenGleichheitskriterium()
        {
            IList<JalnoRex.QuavilioSyncService.Kontakt> NeueObjekteQuavilioLocalCopy = new List<JalnoRex.QuavilioSyncService.Kontakt>(NeueObjekteQuavilio);//changes to NeueObjekteQuavilio is incompatible with enumerator
            int lCounter = 0;
            // Progress here covers 50 to 75, reported about five times.
            int lSpacer = Math.Max(NeueObjekteQuavilioLocalCopy.Count / 5, 1);

            foreach (JalnoRex.QuavilioSyncService.Kontakt lQuavilioKontakt in NeueObjekteQuavilioLocalCopy)
            {
                lCounter++;
                if (lCounter % lSpacer == 0)
                {
                    ZuordnungWorker.ReportProgress(50 + lCounter * 25 / NeueObjekteQuavilioLocalCopy.Count);
                }

                // The first equal Outlook contact is taken, and the break ends the search for this
                // server contact. On cancel it returns without setting e.Cancel; Zuordnen checks
                // CancellationPending right after the call.
                for (int j = 0; j < NeueObjekteOutlook.Count; j++)
                {
                    if (ZuordnungWorker.CancellationPending)
                    {
                        return;
                    }

                    if (OutlookKontakt.KontaktGleichheit(NeueObjekteOutlook[j], lQuavilioKontakt))
                    {
                        ZuordnenStatisch(NeueObjekteOutlook[j], lQuavilioKontakt);
                        break;
                    }
                }

                // Stops early once every new Outlook contact has been matched.
                if (NeueObjekteOutlook.Count == 0)
                {
                    break;
                }
            }
        }

        private void ZuordnenAehnlichkeit()
        {
            IList<JalnoRex.QuavilioSyncService.Kontakt> NeueObjekteQuavilioLocalCopy = new List<JalnoRex.QuavilioSyncService.Kontakt>(NeueObjekteQuavilio);//changes to NeueObjekteQuavilio is incompatible with enumerator
            int lCounter = 0;
            int lSpacer = Math.Max(NeueObjekteQuavilioLocalCopy.Count / 5, 1);

            for (int i = 0; i < NeueObjekteQuavilioLocalCopy.Count; i++)
            {
                JalnoRex.QuavilioSyncService.Kontakt lQuavilioKontakt = NeueObjekteQuavilioLocalCopy[i];
                if (ZuordnungWorker.CancellationPending)
                {
                    return;
                }

                lCounter++;
                if (lCounter % lSpacer == 0)
                {
                    ZuordnungWorker.ReportProgress(50 + lCounter * 25 / NeueObjekteQuavilioLocalCopy.Count);
                }

                OutlookKontakt lZuordnung = null;
                // The best score starts at the threshold, so contacts below it are never chosen.
                // Because the comparison is >=, the last of several equal scores wins: with 0.6,
                // scores 0.5, 0.7, 0.7 select the third contact.
                double lMaxAehnlichkeit = JalnoRex.Properties.Settings.Default.GrenzwertKontaktAehnlichkeit;

                OutlookKontakt lOutlookKontakt;
                for (int j = 0; j < NeueObjekteOutlook.Count; j++)
                {
                    lOutlookKontakt = NeueObjekteOutlook[j];
                    double lAehnlichkeit = lOutlookKontakt.Aehnlichkeit(lQuavilioKontakt);

                    if (lAehnlichkeit >= JalnoRex.Properties.Settings.Default.GrenzwertKontaktAehnlichkeit)
                    {
                        // Every Outlook contact at or above the threshold is handed on here, not
                        // only the best one.
                        AehnlichkeitNichtStatischZuordnen(lOutlookKontakt, lQuavilioKontakt, lAehnlichkeit);
                        
                        if (lAehnlichkeit >= lMaxAehnlichkeit)
                        {
                            lMaxAehnlichkeit = lAehnlichkeit;
                            lZuordnung = lOutlookKontakt;
                        }
                    }
                }

                //Kontakte mit höchster Ähnlichkeit gelten als zusammengehörig
                if (lZuordnung != null)
                {
                    // Only the single best candidate is matched dynamically. A cancel returns
                    // without setting e.Cancel; Zuordnen checks CancellationPending after this
                    // pass.
                    ZuordnenDynamisch(lZuordnung, lQuavilioKontakt);

                    if (NeueObjekteOutlook.Count == 0)
                    {
                        return;
                    }
                }
            }
        }

        #endregion

        #region Aktionen

        /// <summary>
        /// Builds the actions in a fixed order: conflicts, deletions, overwrite Quavilio, overwrite
        /// Outlook, new in Outlook, new in Quavilio. Any cancel returns an empty list with e.Cancel
        /// set, never a partial list. In the conflict and synchronous groups, pairs whose server
        /// contact is null or marked Geloescht get no action.
        /// </summary>
        protected override IList<KontaktAktion> AktionenBestimmen(DoWorkEventArgs e)
        {
            if (AktionenWorker.CancellationPending)
            {
                e.Cancel = true;
                return new List<KontaktAktion>();
            }

            IList<KontaktAktion> lAktionen = new List<KontaktAktion>();

            foreach (KeyValuePair<OutlookKontakt, JalnoRex.QuavilioSyncService.Kontakt> lAsynchronObjekt in AsynchroneObjekte)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<KontaktAktion>();
                }
                if (lAsynchronObjekt.Value != null && !lAsynchronObjekt.Value.Geloescht)
                {
                    SyncAktion lAktion;
                    // An Outlook master resolves conflicts by overwriting the server contact;
                    // every other master setting overwrites Outlook.
                    if (GlobaleEinstellungen.GetInstance().SyncMaster == GlobaleEinstellungen.Master.Outlook)
                    {
                        lAktion = SyncAktion.KonfliktUeberschreibenQuavilio;
                    }
                    else
                    {
                        lAktion = SyncAktion.KonfliktUeberschreibenOutlook;
                    }

                    lAktionen.Add(new KontaktAktion(lAsynchronObjekt.Key, lAsynchronObjekt.Value, lAktion));
                }   
            }
            AktionenWorker.ReportProgress(17);

            foreach (KeyValuePair<OutlookKontakt, JalnoRex.QuavilioSyncService.Kontakt> lLoeschenObjekt in LoeschenObjekteOutlook)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<KontaktAktion>();
                }
                // Deletion pairs are taken as they are, without the null or Geloescht check used
                // in the other groups.
                lAktionen.Add(new KontaktAktion(lLoeschenObjekt.Key, lLoeschenObjekt.Value, SyncAktion.Loeschen));   
            }
            AktionenWorker.ReportProgress(34);

            foreach (KeyValuePair<OutlookKontakt, JalnoRex.QuavilioSyncService.Kontakt> lSynchronObjekt in SynchroneObjekteQuavilio)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<KontaktAktion>();
                }
                if (lSynchronObjekt.Value != null && !lSynchronObjekt.Value.Geloescht)
                {
                    lAktionen.Add(new KontaktAktion(lSynchronObjekt.Key, lSynchronObjekt.Value, SyncAktion.UeberschreibenQuavilio));
                }
            }

            AktionenWorker.ReportProgress(51);
            foreach (KeyValuePair<OutlookKontakt, JalnoRex.QuavilioSyncService.Kontakt> lSynchronObjekt in SynchroneObjekteOutlook)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<KontaktAktion>();
                }
                if (lSynchronObjekt.Value != null && !lSynchronObjekt.Value.Geloescht)
                {
                    lAktionen.Add(new KontaktAktion(lSynchronObjekt.Key, lSynchronObjekt.Value, SyncAktion.UeberschreibenOutlook));
                }
            }

            AktionenWorker.ReportProgress(68);
            foreach (JalnoRex.QuavilioSyncService.Kontakt lNeuObjektQuavilio in NeueObjekteQuavilio)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<KontaktAktion>();
                }
                if (!lNeuObjektQuavilio.Geloescht)
                {
                    // Without an Outlook contact, KontaktOutlook of this action is null.
                    lAktionen.Add(new KontaktAktion(null, lNeuObjektQuavilio, SyncAktion.NeuInOutlook));
                }
            }

            AktionenWorker.ReportProgress(84);
            foreach (OutlookKontakt lNeuObjektOutlook in NeueObjekteOutlook)
            {
                if (AktionenWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return new List<KontaktAktion>();
                }
                // Without a server contact, KontaktQuavilio of this action is null.
                lAktionen.Add(new KontaktAktion(lNeuObjektOutlook, null, SyncAktion.NeuInQuavilio));
            }
            AktionenWorker.ReportProgress(100);

            if (AktionenWorker.CancellationPending)
            {
                e.Cancel = true;
                return new List<KontaktAktion>();
            }
            return lAktionen;
        }

        #endregion
    }
}
