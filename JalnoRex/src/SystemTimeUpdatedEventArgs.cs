using System;

namespace JalnoRex
{
    /// <summary>
    /// Klasse, bei der man den alten und neuen Systemzeitstempel bekommt.
    /// </summary>
    internal class SystemTimeUpdatedEventArgs : EventArgs
    {
        private DateTime FOld;
        private DateTime FNew;

        /// <summary>
        /// Alter Zeitstempel
        /// </summary>
        public DateTime OldTime
        {
            get
            {
                return FOld;
            }
        }

        /// <summary>
        /// Neuer Zeitstempel
        /// </summary>
        public DateTime NewTime
        {
            get
            {
                return FNew;
            }
        }

        /// <summary>
        /// Konstruktor zum Speichern in der Klasse
        /// </summary>
        /// <param name="AOldTime">Alter Zeitstempel</param>
        /// <param name="ANewTime">Neuer Zeitstempel</param>
        public SystemTimeUpdatedEventArgs(DateTime AOldTime, DateTime ANewTime)
        {
            // Both timestamps are set only here and cannot be changed afterwards.
            FOld = AOldTime;
            FNew = ANewTime;
        }
    }
}
