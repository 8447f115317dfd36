using System;
using System.Data;
using JalnoRex.QuavilioSyncService;

namespace JalnoRex
{
    /// <summary>
    /// Kopie eines Outlook-Termins, unabhängig vom COM-Objekt. Beginn und Ende werden beim Server in
    /// Datum und Uhrzeit getrennt (Beginndatum/Beginnzeit, Endedatum/Endezeit).
    /// </summary>
    internal class OutlookTermin : IOutlookObjekt<Termin>
    {
        private string FEntryID;

        /// <summary>
        /// EntryID des Outlook-Elements; null bei einem Termin, der in Outlook erst angelegt wird.
        /// </summary>
        public string EntryID { get { return FEntryID; } }

        public Guid ID { get; set; }
        public DateTime QuavilioGeaendertAm { get; set; }
        public DateTime QuavilioOutlookGeaendertAm { get; set; }
        public DateTime GeaendertAm { get; set; }
        public bool InOutlookVeraendert { get; set; }
        public bool Privat { get; set; }

        public DateTime Beginn { get; set; }
        public DateTime Ende { get; set; }
        public bool Ganztaegig { get; set; }
        public string Betreff { get; set; }
        public string Ort { get; set; }
        public string Beschreibung { get; set; }

        /// <summary>
        /// Der Server kennt keine Erinnerungen, ein von dort neu angelegter Termin hat daher keine.
        /// </summary>
        private bool FKeineErinnerung = true;
        public bool KeineErinnerung { get { return FKeineErinnerung; } set { FKeineErinnerung = value; } }
        public int Erinnerung { get; set; }
        public int? ErinnerungPlus { get; set; }

        public OutlookTermin()
        {
        }

        public OutlookTermin(string AEntryID)
        {
            FEntryID = AEntryID;
        }

        /// <summary>
        /// Übernimmt die Daten des Server-Termins; die Erinnerung des Outlook-Termins bleibt erhalten.
        /// Ohne Endedatum endet der Termin mit seinem Beginn.
        /// </summary>
        public void DatenZuweisen(Termin ATermin)
        {
            if (ATermin == null) { return; }

            ID = ATermin.ID;
            QuavilioGeaendertAm = ATermin.GeaendertAm;
            Betreff = ATermin.Betreff;
            Ort = ATermin.Ort;
            Beschreibung = ATermin.Beschreibung;
            Ganztaegig = ATermin.Ganztaegig;
            Beginn = Zeitpunkt(ATermin.Beginndatum, ATermin.Beginnzeit).Value;
            Ende = Zeitpunkt(ATermin.Endedatum, ATermin.Endezeit) ?? Beginn;
        }

        public Termin ToQuavilioTermin()
        {
            Termin Result = new Termin();
            Result.ID = ID;
            Result.GeaendertAm = QuavilioGeaendertAm;
            Result.Betreff = Betreff;
            Result.Ort = Ort;
            Result.Beschreibung = Beschreibung;
            Result.Ganztaegig = Ganztaegig;
            Result.Beginndatum = Beginn.Date;
            Result.Beginnzeit = Beginn;
            Result.Endedatum = Ende.Date;
            Result.Endezeit = Ende;
            return Result;
        }

        private static DateTime? Zeitpunkt(DateTime? ADatum, DateTime? AZeit)
        {
            if (!ADatum.HasValue) { return null; }
            return ADatum.Value.Date + (AZeit.HasValue ? AZeit.Value.TimeOfDay : TimeSpan.Zero);
        }

        private static string Text(DateTime? AZeitpunkt)
        {
            return AZeitpunkt.HasValue ? AZeitpunkt.Value.ToString("g") : null;
        }

        /// <summary>
        /// Zeilen Wert / Outlook / Quavilio aller abgeglichenen Felder.
        /// </summary>
        private string[][] Felder(Termin ATermin)
        {
            return new string[][] {
                new string[] { "Betreff", Betreff, ATermin.Betreff },
                new string[] { "Ort", Ort, ATermin.Ort },
                new string[] { "Beginn", Text(Beginn), Text(Zeitpunkt(ATermin.Beginndatum, ATermin.Beginnzeit)) },
                new string[] { "Ende", Text(Ende), Text(Zeitpunkt(ATermin.Endedatum, ATermin.Endezeit) ?? Zeitpunkt(ATermin.Beginndatum, ATermin.Beginnzeit)) },
                new string[] { "Ganztägig", Ganztaegig ? "ja" : "nein", ATermin.Ganztaegig ? "ja" : "nein" },
                new string[] { "Beschreibung", Beschreibung, ATermin.Beschreibung }
            };
        }

        /// <summary>
        /// true, wenn alle abgeglichenen Felder beider Termine gleich sind.
        /// </summary>
        public static bool TerminGleichheit(OutlookTermin AOutlook, Termin AQuavilio)
        {
            if (AOutlook == null || AQuavilio == null) { return false; }

            return OutlookObjektVergleich.AlleGleich(AOutlook.Felder(AQuavilio));
        }

        /// <summary>
        /// Anteil (0 bis 1) der gleichen Werte unter den abgeglichenen Feldern.
        /// </summary>
        public double Aehnlichkeit(Termin ATermin)
        {
            if (ATermin == null) { return 0; }

            string[][] Werte = Felder(ATermin);
            string[] Outlook = new string[Werte.Length];
            string[] Quavilio = new string[Werte.Length];
            for (int i = 0; i < Werte.Length; i++)
            {
                Outlook[i] = Werte[i][1];
                Quavilio[i] = Werte[i][2];
            }
            return OutlookObjektVergleich.Anteil(Outlook, Quavilio);
        }

        /// <summary>
        /// Stellt die Felder beider Termine gegenüber (Spalten Wert, Outlook, Quavilio).
        /// </summary>
        public DataTable Gegenueberstellen(Termin ATermin)
        {
            return OutlookObjektVergleich.Tabelle(Felder(ATermin));
        }
    }
}
