/*
 * Holds the counters of a sync run as plain settable integers with no logic of their own, so each
 * starts at zero and changes only when a caller sets it.
 */
namespace JalnoRex
{
    /// <summary>
    /// Zähler eines Synchronisationslaufs. Die ...Gesamt-Werte zählen die geplanten Aktionen, die
    /// übrigen die ausgeführten.
    /// </summary>
    internal class SyncTaskStatistik
    {
        /// <summary>
        /// The fetched counts have no Gesamt partner, unlike every counter below.
        /// </summary>
        public int KontakteAbgerufen { get; set; }
        public int TermineAbgerufen { get; set; }

        /// <summary>
        /// Contact counters come in pairs, each executed count followed by its Gesamt count; only
        /// Outlook has a deletion pair.
        /// </summary>
        public int NeueKontakteOutlook { get; set; }
        public int NeueKontakteOutlookGesamt { get; set; }
        public int AktualisierteKontakteOutlook { get; set; }
        public int AktualisierteKontakteOutlookGesamt { get; set; }
        public int GeloeschteKontakteOutlook { get; set; }
        public int GeloeschteKontakteOutlookGesamt { get; set; }
        public int NeueKontakteQuavilio { get; set; }
        public int NeueKontakteQuavilioGesamt { get; set; }
        public int AktualisierteKontakteQuavilio { get; set; }
        public int AktualisierteKontakteQuavilioGesamt { get; set; }

        /// <summary>
        /// The appointment counters mirror the contact block above, field for field.
        /// </summary>
        public int NeueTermineOutlook { get; set; }
        public int NeueTermineOutlookGesamt { get; set; }
        public int AktualisierteTermineOutlook { get; set; }
        public int AktualisierteTermineOutlookGesamt { get; set; }
        public int GeloeschteTermineOutlook { get; set; }
        public int GeloeschteTermineOutlookGesamt { get; set; }
        public int NeueTermineQuavilio { get; set; }
        public int NeueTermineQuavilioGesamt { get; set; }
        public int AktualisierteTermineQuavilio { get; set; }
        public int AktualisierteTermineQuavilioGesamt { get; set; }
    }
}
