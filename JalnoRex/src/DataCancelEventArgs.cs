using System.ComponentModel;

namespace JalnoRex
{
    /// <summary>
    /// ermöglicht es, Daten an eine Methode zu übergeben,
    /// die die Aufrufende Methode abbrechen kann.
    /// </summary>
    /// <typeparam name="T">Datentyp</typeparam>
    internal class DataCancelEventArgs<T> : CancelEventArgs
    {
        /// <summary>
        /// Set only by the constructor, so a handler cannot replace the payload.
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
        public DataCancelEventArgs(T AData)
        {
            // The handler reads Data and may set the inherited Cancel to ask the raising code to
            // stop.
            FData = AData;
        }
    }
}
