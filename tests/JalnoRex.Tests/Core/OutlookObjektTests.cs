/*
 * Checks how server contacts and appointments are copied into Outlook objects and back, and how
 * the Outlook side compares itself with a server record. Equality tolerates case and blanks, while
 * Aehnlichkeit gives a fraction of matching values. Gegenueberstellen lists the values side by
 * side. For appointments, separate date and time fields are joined into Beginn and Ende and split
 * again.
 */
using System;
using System.Data;
using JalnoRex.QuavilioSyncService;
using Xunit;

namespace JalnoRex.Tests.Core
{
    public class OutlookObjektTests
    {
        [Fact]
        public void KontaktUmwandlungUndGleichheit()
        {
            // All fields are set, so the round trip and the comparisons have a value for each one.
            Kontakt Server = new Kontakt { ID = Guid.NewGuid(), Nachname = "Muster", Vorname = "Erika", Firma = "Beispiel GmbH", Email = "erika@beispiel.de", Telefon = "0301234", Geburtsdatum = new DateTime(1970, 1, 1) };
            OutlookKontakt Kontakt = new OutlookKontakt();
            Kontakt.DatenZuweisen(Server);

            Kontakt Zurueck = Kontakt.ToQuavilioKontakt();
            Assert.Equal(Server.ID, Zurueck.ID);
            Assert.Equal("erika@beispiel.de", Zurueck.Email);
            // Right after DatenZuweisen both sides hold the same values, so they count as equal.
            Assert.True(OutlookKontakt.KontaktGleichheit(Kontakt, Server));

            // Case and surrounding blanks do not count, another value does.
            Kontakt.Vorname = " erika ";
            Assert.True(OutlookKontakt.KontaktGleichheit(Kontakt, Server));
            Kontakt.Telefon = "0309999";
            Assert.False(OutlookKontakt.KontaktGleichheit(Kontakt, Server));
            // With only the phone differing the expected score is 5/6, checked to six decimal
            // places.
            Assert.Equal(5d / 6, Kontakt.Aehnlichkeit(Server), 6);
            // A contact whose only value, the surname, differs scores 0.
            Assert.Equal(0, Kontakt.Aehnlichkeit(new Kontakt { Nachname = "Anders" }));

            // Gegenueberstellen yields a table with one row per compared value, named in column
            // Wert, with the Outlook and Quavilio values beside it. Here the Telefon row is
            // picked.
            DataRow Zeile = Kontakt.Gegenueberstellen(Server).Select("Wert = 'Telefon'")[0];
            Assert.Equal("0309999", Zeile["Outlook"]);
            Assert.Equal("0301234", Zeile["Quavilio"]);
        }

        [Fact]
        public void TerminBeginnUndEndeWerdenInDatumUndZeitGeteilt()
        {
            // Beginnzeit and Endezeit carry only a time of day on an unrelated date. The dates
            // come from Beginndatum and Endedatum.
            Termin Server = new Termin { ID = Guid.NewGuid(), Betreff = "Treffen", Beginndatum = new DateTime(2024, 5, 2), Beginnzeit = new DateTime(1900, 1, 1, 10, 0, 0), Endedatum = new DateTime(2024, 5, 3), Endezeit = new DateTime(1900, 1, 1, 8, 30, 0) };
            OutlookTermin Termin = new OutlookTermin();
            Termin.DatenZuweisen(Server);
            // Beginn joins the date of Beginndatum with the time of Beginnzeit, giving 10:00 on
            // the begin day.
            Assert.Equal(new DateTime(2024, 5, 2, 10, 0, 0), Termin.Beginn);
            // Ende may have an earlier time than Beginn (8:30 against 10:00), because it falls on
            // the following day.
            Assert.Equal(new DateTime(2024, 5, 3, 8, 30, 0), Termin.Ende);
            Assert.True(OutlookTermin.TerminGleichheit(Termin, Server));

            Termin Zurueck = Termin.ToQuavilioTermin();
            Assert.Equal(new DateTime(2024, 5, 3), Zurueck.Endedatum);
            // Endezeit is nullable, so only its TimeOfDay is compared.
            Assert.Equal(new TimeSpan(8, 30, 0), Zurueck.Endezeit.Value.TimeOfDay);

            // Without an end date the appointment ends at its beginning.
            Server.Endedatum = null;
            // DatenZuweisen is called again so the missing end date takes effect.
            Termin.DatenZuweisen(Server);
            Assert.Equal(Termin.Beginn, Termin.Ende);

            Termin.Betreff = "Anderes Treffen";
            Assert.False(OutlookTermin.TerminGleichheit(Termin, Server));
            // A changed subject breaks equality but keeps the similarity above the threshold from
            // the application settings.
            Assert.True(Termin.Aehnlichkeit(Server) > JalnoRex.Properties.Settings.Default.GrenzwertTerminAehnlichkeit);
        }
    }
}
