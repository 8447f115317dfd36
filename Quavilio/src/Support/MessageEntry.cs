/*
 * Carries one message as a MessageType, a TraceEventType severity and a dictionary of named
 * parameters. It also resolves the text for a message type from the MessageEntryResource resources
 * by the enum name.
 */
namespace Quavilio.Support
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Resources;

    public sealed class MessageEntry
    {
        MessageType _messageType;
        TraceEventType _severity;
        Dictionary<string, object> _parameters;

        public MessageType MessageType
        {
            get { return _messageType; }
        }

        public TraceEventType Severity
        {
            get { return _severity; }
        }

        public Dictionary<string, object> Parameters
        {
            get { return _parameters; }
        }

        public MessageEntry(MessageType messageType, TraceEventType severity)
            : this(messageType, severity, new Dictionary<string, object>())
        {
        }

        /// <summary>
        /// Stores the given dictionary itself rather than a copy, so later changes by the caller
        /// show through Parameters.
        /// </summary>
        public MessageEntry(MessageType messageType, TraceEventType severity, Dictionary<string, object> parameters)
        {
            _messageType = messageType;
            _severity = severity;
            _parameters = parameters;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the name is already present.
        /// </summary>
        public void AddParameter(string name, object value)
        {
            Parameters.Add(name, value);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name and InvalidCastException when the stored
        /// value is not a T; for example, a boxed int cannot be read as long.
        /// </summary>
        public T GetValue<T>(string name)
        {
            return (T)Parameters[name];
        }

        public object GetValue(string name)
        {
            return Parameters[name];
        }

        /// <summary>
        /// Builds a new ResourceManager on each call and looks up the string named after the enum
        /// value; GetString returns null when no such entry exists.
        /// </summary>
        public static string GetMessageFrom(MessageType messageType)
        {
            ResourceManager resourceManager = new ResourceManager(typeof(MessageEntryResource));
            return resourceManager.GetString(messageType.ToString());
        }
    }
}
