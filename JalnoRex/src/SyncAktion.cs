using System;

namespace JalnoRex
{
    /// <summary>
    /// Aktion, die bei der Synchronisation für ein Paar aus Outlook- und Quavilio-Objekt ausgeführt
    /// wird. Jeder Wert ist ein eigenes Bit, so dass UserControlSyncAktionFilter sie kombinieren kann.
    /// </summary>
    [Flags]
    internal enum SyncAktion
    {
        Keine = 1,
        UeberschreibenOutlook = 2,
        UeberschreibenQuavilio = 4,
        KonfliktUeberschreibenOutlook = 8,
        KonfliktUeberschreibenQuavilio = 16,
        Benutzer = 32,
        Loeschen = 64,
        NeuInQuavilio = 128,
        NeuInOutlook = 256
    }
}
