using System;

namespace JalnoRex
{
    /// <summary>
    /// ermöglicht es, Daten an eine Methode zu übergeben
    /// </summary>
    /// <typeparam name="T">Datentyp</typeparam>
    internal class DataEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, so every handler sees the same payload.
        /// </summary>
        private T FData = default(T);

        /// <summary>
        /// Es können Daten übergeben werden.
        /// </summary>
        public T Data
        {
            get { return FData; }
        }

        /// <summary>
        /// erzeugt ein neues Ereignisargument, mit dem Daten
        /// von einem Absender an einen Empfänger übergeben werden können
        /// </summary>
        /// <param name="AData">Daten an den Empfänger</param>
        public DataEventArgs(T AData)
        {
            // Unlike DataCancelEventArgs, this gives handlers no way to signal cancellation back
            // to the sender.
            FData = AData;
        }
    }
}
