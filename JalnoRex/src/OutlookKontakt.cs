/*
 * Copies server contact fields into the local copy and builds new server contacts from it. Felder
 * lines up fourteen fields as rows of name, Outlook value and server value; KontaktGleichheit and
 * Gegenueberstellen pass these rows to OutlookObjektVergleich. Aehnlichkeit scores a smaller set
 * of nine identifying fields instead. Dates are compared only as short date text, so time of day
 * never matters.
 */
using System;
using System.Data;
using JalnoRex.QuavilioSyncService;

namespace JalnoRex
{
    /// <summary>
    /// Kopie eines Outlook-Kontakts, unabhängig vom COM-Objekt. OutlookKontaktCom liest und schreibt
    /// sie; diese Klasse überträgt sie in den Kontakt des Servers und zurück.
    /// </summary>
    internal class OutlookKontakt : IOutlookObjekt<Kontakt>
    {
        /// <summary>
        /// Set only by the constructor that takes an EntryID and read-only afterwards.
        /// </summary>
        private string FEntryID;

        /// <summary>
        /// EntryID des Outlook-Elements; null bei einem Kontakt, der in Outlook erst angelegt wird.
        /// </summary>
        public string EntryID { get { return FEntryID; } }

        public Guid ID { get; set; }
        public DateTime QuavilioGeaendertAm { get; set; }
        /// <summary>
        /// These local fields, like Privat and Postanschrift, are neither filled by DatenZuweisen
        /// nor sent by ToQuavilioKontakt.
        /// </summary>
        public DateTime QuavilioOutlookGeaendertAm { get; set; }
        public DateTime GeaendertAm { get; set; }
        public bool InOutlookVeraendert { get; set; }
        public bool Privat { get; set; }

        public string Anrede { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Firma { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Mobil { get; set; }
        public string Telefon { get; set; }
        public string Strasse { get; set; }
        public string Postleitzahl { get; set; }
        public string Stadt { get; set; }
        public string Land { get; set; }
        public string Geschlecht { get; set; }
        public DateTime? Geburtsdatum { get; set; }
        public OutlookKontaktCom.AdressTyp Postanschrift { get; set; }

        public OutlookKontakt()
        {
        }

        public OutlookKontakt(string AEntryID)
        {
            FEntryID = AEntryID;
        }

        /// <summary>
        /// Übernimmt die Daten des Server-Kontakts; dessen Änderungszeit wird der Stand der letzten
        /// Synchronisation.
        /// </summary>
        public void DatenZuweisen(Kontakt AKontakt)
        {
            // A null contact leaves every field unchanged instead of clearing it.
            if (AKontakt == null) { return; }

            ID = AKontakt.ID;
            // Kept so that ToQuavilioKontakt sends the same change time back to the server.
            QuavilioGeaendertAm = AKontakt.GeaendertAm;
            Anrede = AKontakt.Anrede;
            Vorname = AKontakt.Vorname;
            Nachname = AKontakt.Nachname;
            Firma = AKontakt.Firma;
            Email = AKontakt.Email;
            Fax = AKontakt.Fax;
            Mobil = AKontakt.Mobil;
            Telefon = AKontakt.Telefon;
            Strasse = AKontakt.Strasse;
            Postleitzahl = AKontakt.Postleitzahl;
            Stadt = AKontakt.Stadt;
            Land = AKontakt.Land;
            Geschlecht = AKontakt.Geschlecht;
            Geburtsdatum = AKontakt.Geburtsdatum;
        }

        public Kontakt ToQuavilioKontakt()
        {
            // A new object on each call; the EntryID and the local-only fields are not part of it.
            Kontakt Result = new Kontakt();
            Result.ID = ID;
            Result.GeaendertAm = QuavilioGeaendertAm;
            Result.Anrede = Anrede;
            Result.Vorname = Vorname;
            Result.Nachname = Nachname;
            Result.Firma = Firma;
            Result.Email = Email;
            Result.Fax = Fax;
            Result.Mobil = Mobil;
            Result.Telefon = Telefon;
            Result.Strasse = Strasse;
            Result.Postleitzahl = Postleitzahl;
            Result.Stadt = Stadt;
            Result.Land = Land;
            Result.Geschlecht = Geschlecht;
            Result.Geburtsdatum = Geburtsdatum;
            return Result;
        }

        /// <summary>
        /// Zeilen Wert / Outlook / Quavilio aller abgeglichenen Felder.
        /// </summary>
        private string[][] Felder(Kontakt AKontakt)
        {
            // AKontakt must not be null. Each row keeps the order name, Outlook value, server
            // value, because OutlookObjektVergleich reads index 1 and 2 as the two sides.
            return new string[][] {
                new string[] { "Anrede", Anrede, AKontakt.Anrede },
                new string[] { "Vorname", Vorname, AKontakt.Vorname },
                new string[] { "Nachname", Nachname, AKontakt.Nachname },
                new string[] { "Firma", Firma, AKontakt.Firma },
                new string[] { "Geburtsdatum", Datum(Geburtsdatum), Datum(AKontakt.Geburtsdatum) },
                new string[] { "Geschlecht", Geschlecht, AKontakt.Geschlecht },
                new string[] { "Strasse", Strasse, AKontakt.Strasse },
                new string[] { "Postleitzahl", Postleitzahl, AKontakt.Postleitzahl },
                new string[] { "Stadt", Stadt, AKontakt.Stadt },
                new string[] { "Land", Land, AKontakt.Land },
                new string[] { "Telefon", Telefon, AKontakt.Telefon },
                new string[] { "Fax", Fax, AKontakt.Fax },
                new string[] { "Mobil", Mobil, AKontakt.Mobil },
                new string[] { "Email", Email, AKontakt.Email }
            };
        }

        private static string Datum(DateTime? ADatum)
        {
            // Uses the current culture's short date, so 1980-05-03 10:00 and 1980-05-03 00:00 give
            // the same text and count as equal.
            return ADatum.HasValue ? ADatum.Value.ToShortDateString() : null;
        }

        /// <summary>
        /// true, wenn alle abgeglichenen Felder beider Kontakte gleich sind.
        /// </summary>
        public static bool KontaktGleichheit(OutlookKontakt AOutlook, Kontakt AQuavilio)
        {
            // Returns false when either side is null, even when both are.
            if (AOutlook == null || AQuavilio == null) { return false; }

            // One differing row is enough for false; surrounding spaces and letter case are
            // ignored.
            return OutlookObjektVergleich.AlleGleich(AOutlook.Felder(AQuavilio));
        }

        /// <summary>
        /// Anteil (0 bis 1) der gleichen Werte unter den Feldern, die eine Person erkennen lassen.
        /// </summary>
        public double Aehnlichkeit(Kontakt AKontakt)
        {
            // With no server contact the score is 0, below any positive threshold.
            if (AKontakt == null) { return 0; }

            // Anrede, Geschlecht, Postleitzahl, Stadt and Land are left out. Example: Nachname and
            // Vorname equal, Email different, the other six empty on both sides gives 2 of 3
            // filled fields, about 0.67. A field filled on only one side counts as filled and
            // unequal.
            return OutlookObjektVergleich.Anteil(
                new string[] { Nachname, Vorname, Firma, Datum(Geburtsdatum), Strasse, Telefon, Fax, Mobil, Email },
                new string[] { AKontakt.Nachname, AKontakt.Vorname, AKontakt.Firma, Datum(AKontakt.Geburtsdatum), AKontakt.Strasse, AKontakt.Telefon, AKontakt.Fax, AKontakt.Mobil, AKontakt.Email });
        }

        /// <summary>
        /// Stellt die Felder beider Kontakte gegenüber (Spalten Wert, Outlook, Quavilio).
        /// </summary>
        public DataTable Gegenueberstellen(Kontakt AKontakt)
        {
            // One row per field, fourteen in all, for showing both contacts side by side.
            return OutlookObjektVergleich.Tabelle(Felder(AKontakt));
        }
    }
}
