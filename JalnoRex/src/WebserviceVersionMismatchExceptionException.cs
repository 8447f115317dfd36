using System;

namespace JalnoRex
{
    /// <summary>
    /// Die Version des Webservice passt nicht zu der, die der Client verlangt.
    /// </summary>
    internal class WebserviceVersionMismatchExceptionException : Exception
    {
        public WebserviceVersionMismatchExceptionException(string AMessage) : base(AMessage)
        {
        }
    }
}
