/*
 * Tests KontaktZuordnung, which pairs Outlook contacts with server contacts and turns each pair
 * into a sync action. Each test fills one instance with both lists through Add. It then runs
 * ZuordnenAsync and ObjektAktionenAsync in that order, waiting each time on the matching
 * completion event. The KontaktAktion list is read from the Result of the last event.
 * Program.Config is first loaded from the test's own configuration file, before any assignment is
 * built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Threading;
using JalnoRex.QuavilioSyncService;
using Xunit;

namespace JalnoRex.Tests.Core
{
    public class KontaktZuordnungTests
    {
        /// <summary>
        /// Alt serves as the last sync stamp; Neu, one hour later, marks a server record changed
        /// after that sync.
        /// </summary>
        private static readonly DateTime Alt = new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static readonly DateTime Neu = Alt.AddHours(1);

        /// <summary>
        /// Builds the Outlook side of a synchronised pair: EntryID "E" plus the surname, data
        /// copied from the server contact, and the given sync stamp and Outlook-changed flag. For
        /// example, Outlook(Gleich, Alt, false) gives "EGleich" with data equal to the server's, so
        /// only the stamps and the flag can tell the sides apart.
        /// </summary>
        private static OutlookKontakt Outlook(Kontakt AServer, DateTime AStand, bool AVeraendert)
        {
            OutlookKontakt Kontakt = new OutlookKontakt("E" + AServer.Nachname);
            Kontakt.DatenZuweisen(AServer);
            Kontakt.QuavilioGeaendertAm = AStand;
            Kontakt.InOutlookVeraendert = AVeraendert;
            return Kontakt;
        }

        /// <summary>
        /// Subscribes before starting, so a completion that fires at once is not missed. Waits at
        /// most 10000 ms, failing the test on timeout, and hands back the completed event's
        /// arguments.
        /// </summary>
        private static void Warten(Action<RunWorkerCompletedEventHandler> AAbonnieren, Action AStarten, out RunWorkerCompletedEventArgs AErgebnis)
        {
            RunWorkerCompletedEventArgs Ergebnis = null;
            ManualResetEvent Fertig = new ManualResetEvent(false);
            AAbonnieren((s, e) => { Ergebnis = e; Fertig.Set(); });
            AStarten();
            Assert.True(Fertig.WaitOne(10000));
            AErgebnis = Ergebnis;
        }

        [Fact]
        public void AenderungenBestimmenDieAktion()
        {
            Program.Config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            // Every server contact gets a fresh ID and the same phone "1". Only the surname and
            // the change stamp vary.
            Func<string, DateTime, Kontakt> Server = (n, t) => new Kontakt { ID = Guid.NewGuid(), Nachname = n, GeaendertAm = t, Telefon = "1" };
            // Gleich is unchanged on both sides and NurServer is changed only on the server (Neu
            // after Alt). NurOutlook is changed only in Outlook, Beide on both sides, and OhneID
            // has no Outlook item carrying its ID.
            Kontakt Gleich = Server("Gleich", Alt), NurServer = Server("NurServer", Neu), NurOutlook = Server("NurOutlook", Alt), Beide = Server("Beide", Neu), OhneID = Server("OhneID", Alt);

            KontaktZuordnung Zuordnung = new KontaktZuordnung();
            // An item never synchronised has no sync stamp, so OutlookKontaktCom reports it as changed.
            OutlookKontakt Unverknuepft = new OutlookKontakt("EOhneID") { Nachname = "OhneID", Telefon = "1", InOutlookVeraendert = true };
            // Every item but Unverknuepft is stamped Alt. The server's GeaendertAm and the
            // InOutlookVeraendert flag then decide which side changed.
            Zuordnung.Add(new List<OutlookKontakt> { Outlook(Gleich, Alt, false), Outlook(NurServer, Alt, false), Outlook(NurOutlook, Alt, true), Outlook(Beide, Alt, true), Unverknuepft });
            Zuordnung.Add(new List<Kontakt> { Gleich, NurServer, NurOutlook, Beide, OhneID });

            RunWorkerCompletedEventArgs e;
            Warten(h => Zuordnung.ZuordnungAbgeschlossen += h, Zuordnung.ZuordnenAsync, out e);
            Warten(h => Zuordnung.AktionenAbgeschlossen += h, Zuordnung.ObjektAktionenAsync, out e);
            // Keyed by the server surname, so a second action for the same contact would make
            // ToDictionary throw. Gleich, unchanged on both sides, gets no entry, so five pairs
            // give four actions.
            IDictionary<string, SyncAktion> Aktionen = ((IList<KontaktAktion>)e.Result).ToDictionary(a => a.KontaktQuavilio.Nachname, a => a.Aktion);

            // Master is Quavilio (JalnoRex_Master = 0), so a conflict overwrites Outlook.
            Assert.Equal(4, Aktionen.Count);
            Assert.Equal(SyncAktion.UeberschreibenOutlook, Aktionen["NurServer"]);
            Assert.Equal(SyncAktion.UeberschreibenQuavilio, Aktionen["NurOutlook"]);
            Assert.Equal(SyncAktion.KonfliktUeberschreibenOutlook, Aktionen["Beide"]);
            // Matched by equal data only: never synchronised, so a conflict, and linked to the server's ID.
            Assert.Equal(SyncAktion.KonfliktUeberschreibenOutlook, Aktionen["OhneID"]);
            // Matching by equal data writes the server's ID into the Outlook item itself.
            Assert.Equal(OhneID.ID, Unverknuepft.ID);
        }

        /// <summary>
        /// As after a multiple assignment: the candidates not chosen are deleted, a new one and one
        /// matched both by ID and by the user to a contact deleted on the server.
        /// </summary>
        [Fact]
        public void GeloeschteKontakteWerdenNurInOutlookGeloescht()
        {
            Program.Config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            // The server contact is marked deleted but still carries the last sync stamp Alt.
            Kontakt Geloescht = new Kontakt { ID = Guid.NewGuid(), Nachname = "Geloescht", GeaendertAm = Alt, Telefon = "1", Geloescht = true };
            // Neu has no server ID and matches nothing by ID. Doppelt is the synchronised copy of
            // Geloescht.
            OutlookKontakt Neu = new OutlookKontakt("ENeu") { Nachname = "Neu", Telefon = "1" }, Doppelt = Outlook(Geloescht, Alt, false);

            KontaktZuordnung Zuordnung = new KontaktZuordnung();
            Zuordnung.Add(new List<OutlookKontakt> { Neu, Doppelt });
            Zuordnung.Add(Geloescht);
            RunWorkerCompletedEventArgs e;
            Warten(h => Zuordnung.ZuordnungAbgeschlossen += h, Zuordnung.ZuordnenAsync, out e);
            // Links Doppelt to Geloescht by hand, as a user's choice would, on top of the ID match
            // made by ZuordnenAsync.
            Zuordnung.ZuordnenDynamisch(Doppelt, Geloescht);
            // Both Outlook items are then marked for deletion before the actions are computed.
            Zuordnung.Delete(Neu);
            Zuordnung.Delete(Doppelt);
            Warten(h => Zuordnung.AktionenAbgeschlossen += h, Zuordnung.ObjektAktionenAsync, out e);

            Assert.Null(e.Error);
            // Exactly two actions, both Loeschen on Outlook items, in the sequence ENeu then
            // EGeloescht. The deleted server contact yields nothing further.
            Assert.Equal(new[] { "ENeu:Loeschen", "EGeloescht:Loeschen" }, ((IList<KontaktAktion>)e.Result).Select(a => a.KontaktOutlook.EntryID + ":" + a.Aktion));
        }
    }
}
