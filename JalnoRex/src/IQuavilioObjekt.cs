using System;

namespace JalnoRex
{
    /// <summary>
    /// Ein vom Quavilio-Server gelieferter Datensatz (Kontakt oder Termin).
    /// </summary>
    public interface IQuavilioObjekt
    {
        Guid ID { get; }

        /// <summary>
        /// Zeitpunkt der letzten Änderung auf dem Server.
        /// </summary>
        DateTime GeaendertAm { get; }

        /// <summary>
        /// true, wenn der Datensatz auf dem Server gelöscht wurde.
        /// </summary>
        bool Geloescht { get; }
    }
}
