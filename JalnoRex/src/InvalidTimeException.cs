using System;

namespace JalnoRex
{
    /// <summary>
    /// Zeitzone oder Systemzeit passen nicht zum Server.
    /// </summary>
    internal class InvalidTimeException : Exception
    {
        public InvalidTimeException(string AMessage) : base(AMessage)
        {
        }
    }
}
