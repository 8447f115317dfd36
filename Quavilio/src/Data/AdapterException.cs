namespace Quavilio.Data {

    using System;

    /// <summary>
    /// Exception type for database adapter. It add capability to specify the type of the exception. same as ado.net exceptions.
    /// </summary>
    public class AdapterException : System.Data.DataException 
    {
        private ExceptionType     _type;

        /// <summary>
        /// Settable, so a handler can reclassify the failure before rethrowing.
        /// </summary>
        public ExceptionType Type
        {
            get {return _type;}
            set {_type = value;}
        }

        /// <summary>
        /// Every constructor requires a type, so callers can branch on the kind of failure and not
        /// only on the message.
        /// </summary>
        public AdapterException(ExceptionType type)
        {
            _type   = type;
        }
        public AdapterException(string message, ExceptionType type) : base(message)
        {
            _type   = type;
        }
        public AdapterException(string message, Exception innerException, ExceptionType type) : base(message,innerException)
        {
            _type   = type;
        }
    }
}
