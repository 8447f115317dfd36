using System;
using System.Data;

namespace JalnoRex
{
    /// <summary>
    /// Ein aus Outlook gelesenes Objekt, das einem Quavilio-Objekt vom Typ A zugeordnet werden kann.
    /// </summary>
    /// <typeparam name="A">Typ des Quavilio-Objekts</typeparam>
    internal interface IOutlookObjekt<A> where A : class, IQuavilioObjekt
    {
        /// <summary>
        /// Quavilio-ID; Guid.Empty, solange das Objekt noch nie synchronisiert wurde.
        /// </summary>
        Guid ID { get; set; }

        /// <summary>
        /// Zeitstempel des Quavilio-Objekts bei der letzten Synchronisation.
        /// </summary>
        DateTime QuavilioGeaendertAm { get; }

        /// <summary>
        /// true, wenn das Objekt seit der letzten Synchronisation in Outlook verändert wurde.
        /// </summary>
        bool InOutlookVeraendert { get; }
    }

    /// <summary>
    /// Vergleicht die Werte eines Outlook- und eines Quavilio-Objekts.
    /// </summary>
    internal static class OutlookObjektVergleich
    {
        /// <summary>
        /// Leere Werte und null gelten als gleich; Leerzeichen am Rand und Groß-/Kleinschreibung zählen nicht.
        /// </summary>
        public static bool Gleich(string AOutlook, string AQuavilio)
        {
            return String.Equals((AOutlook ?? String.Empty).Trim(), (AQuavilio ?? String.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Anteil der gleichen Werte an den Werten, die auf wenigstens einer Seite gefüllt sind (0 bis 1).
        /// </summary>
        public static double Anteil(string[] AOutlook, string[] AQuavilio)
        {
            int Gefuellt = 0, Gleiche = 0;
            for (int i = 0; i < AOutlook.Length; i++)
            {
                if (String.IsNullOrEmpty(AOutlook[i]) && String.IsNullOrEmpty(AQuavilio[i]))
                    continue;
                Gefuellt++;
                if (Gleich(AOutlook[i], AQuavilio[i]))
                    Gleiche++;
            }
            return Gefuellt == 0 ? 0 : (double)Gleiche / Gefuellt;
        }

        /// <summary>
        /// true, wenn in allen Zeilen Wert / Outlook / Quavilio beide Seiten gleich sind.
        /// </summary>
        public static bool AlleGleich(string[][] AFelder)
        {
            foreach (string[] Feld in AFelder)
            {
                if (!Gleich(Feld[1], Feld[2])) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Tabelle der Zeilen Wert / Outlook / Quavilio (Spalten Wert, Outlook, Quavilio).
        /// </summary>
        public static DataTable Tabelle(string[][] AFelder)
        {
            DataTable Result = new DataTable();
            Result.Columns.Add("Wert");
            Result.Columns.Add("Outlook");
            Result.Columns.Add("Quavilio");
            foreach (string[] Feld in AFelder)
            {
                Result.Rows.Add(Feld);
            }
            return Result;
        }
    }
}
