/*
 * Reads and writes Outlook contacts and appointments through OutlookConnect, on stores prepared by
 * OutlookTestBasis. The reading tests seed contact and appointment XML and check which items are
 * skipped and how fields map. The saving tests copy a server Kontakt or Termin into an Outlook
 * item with DatenZuweisen, save it, read it back, then change or delete it and read again, each on
 * its own connection from Verbinden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalnoRex.QuavilioSyncService;
using Xunit;

namespace JalnoRex.Tests.Core
{
    public class OutlookConnectLesenTests : OutlookTestBasis
    {
        /// <summary>
        /// K2 has neither LastName nor CompanyName, so only K1 and K3 should be read; T2 is marked
        /// IsRecurring, so only T1 should come back.
        /// </summary>
        public OutlookConnectLesenTests() : base(
            "<Contact EntryID=\"K1\" LastName=\"Muster\" FirstName=\"Max\" BusinessTelephoneNumber=\"0301234\" />"
            + "<Contact EntryID=\"K2\" FirstName=\"Ohne\" Email1Address=\"ohne@name.de\" />"
            + "<Contact EntryID=\"K3\" CompanyName=\"Beispiel GmbH\" Email1Address=\"info@beispiel.de\" />",
            "<Appointment EntryID=\"T1\" Subject=\"Treffen\" Start=\"2024-05-02T10:00:00\" End=\"2024-05-02T11:30:00\" />"
            + "<Appointment EntryID=\"T2\" Subject=\"Serie\" Start=\"2024-05-03T10:00:00\" End=\"2024-05-03T11:00:00\" IsRecurring=\"true\" />")
        {
        }

        [Fact]
        public void KontakteOhneNameUndFirmaWerdenNichtGelesen()
        {
            using (OutlookConnect Connect = Verbinden())
            {
                IList<OutlookKontakt> Liste = Kontakte(Connect);

                Assert.Equal(new[] { "K1", "K3" }, Liste.Select(k => k.EntryID));
                Assert.Equal("Muster", Liste[0].Nachname);
                Assert.Equal("0301234", Liste[0].Telefon);
                Assert.Equal("info@beispiel.de", Liste[1].Email);
                // A contact that has never been saved with a server ID reads with Guid.Empty.
                Assert.Equal(Guid.Empty, Liste[0].ID);
            }
        }

        [Fact]
        public void SerienTermineWerdenUebersprungen()
        {
            using (OutlookConnect Connect = Verbinden())
            {
                OutlookTermin Termin = Assert.Single(Termine(Connect));

                Assert.Equal("Treffen", Termin.Betreff);
                // End is read as the plain local time from the XML, 11:30 on 2 May.
                Assert.Equal(new DateTime(2024, 5, 2, 11, 30, 0), Termin.Ende);
            }
        }
    }

    public class OutlookConnectSpeichernTests : OutlookTestBasis
    {
        [Fact]
        public void KontaktSpeichernUndLoeschen()
        {
            // GeaendertAm is UTC, as on the server; the birthday is a bare date.
            Kontakt Server = new Kontakt { ID = Guid.NewGuid(), GeaendertAm = new DateTime(2024, 3, 1, 8, 0, 0, DateTimeKind.Utc), Nachname = "Neu", Stadt = "Berlin", Strasse = "Weg 1", Geburtsdatum = new DateTime(1980, 2, 3) };
            OutlookKontakt Kontakt = new OutlookKontakt();
            Kontakt.DatenZuweisen(Server);
            using (OutlookConnect Connect = Verbinden())
            {
                Assert.True(Connect.Save(Kontakt));

                OutlookKontakt Gelesen = Assert.Single(Kontakte(Connect));
                Assert.Equal(Server.ID, Gelesen.ID);
                // The server's change time is stored with the item and read back unchanged.
                Assert.Equal(Server.GeaendertAm, Gelesen.QuavilioGeaendertAm);
                Assert.Equal(new DateTime(1980, 2, 3), Gelesen.Geburtsdatum);
                Assert.True(OutlookKontakt.KontaktGleichheit(Gelesen, Server));
                // Right after saving and reading, the item does not count as changed in Outlook.
                Assert.False(Gelesen.InOutlookVeraendert);

                Gelesen.Nachname = "Anders";
                // the same birthday with a time of day keeps the stored date
                Gelesen.Geburtsdatum = new DateTime(1980, 2, 3, 12, 0, 0);
                Assert.True(Connect.Save(Gelesen));
                Assert.Equal("Anders", Assert.Single(Kontakte(Connect)).Nachname);
                Assert.Equal(new DateTime(1980, 2, 3), Assert.Single(Kontakte(Connect)).Geburtsdatum);

                // Delete removes the item, so the following read finds nothing.
                Connect.Delete(Gelesen);
                Assert.Empty(Kontakte(Connect));
            }
        }

        [Fact]
        public void TerminSpeichernUndLoeschen()
        {
            // The server keeps date and time apart: Beginndatum 10 June, Beginnzeit 9:15.
            Termin Server = new Termin { ID = Guid.NewGuid(), Betreff = "Besprechung", Ort = "Raum 2", Beginndatum = new DateTime(2024, 6, 10), Beginnzeit = new DateTime(2024, 6, 10, 9, 15, 0), Endedatum = new DateTime(2024, 6, 10), Endezeit = new DateTime(2024, 6, 10, 10, 0, 0) };
            OutlookTermin Termin = new OutlookTermin();
            Termin.DatenZuweisen(Server);
            using (OutlookConnect Connect = Verbinden())
            {
                Assert.True(Connect.Save(Termin));

                OutlookTermin Gelesen = Assert.Single(Termine(Connect));
                Assert.Equal(Server.ID, Gelesen.ID);
                // Beginn joins them into one value, 10 June 2024 9:15.
                Assert.Equal(new DateTime(2024, 6, 10, 9, 15, 0), Gelesen.Beginn);
                // TerminGleichheit compares the read item with the server record it was built
                // from.
                Assert.True(OutlookTermin.TerminGleichheit(Gelesen, Server));

                Connect.Delete(Gelesen);
                Assert.Empty(Termine(Connect));
            }
        }
    }
}
