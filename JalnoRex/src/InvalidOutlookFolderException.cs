/*
 * Defines an exception that reports an Outlook folder problem and carries an OutlookFolderType
 * which survives serialization. GetObjectData writes the type under the key "FFolderType", and the
 * protected constructor reads it back under the same key. Only the constructor taking a message
 * and a type sets it.
 */
using System;
using System.Runtime.Serialization;

namespace JalnoRex
{
    [Serializable]
    public class InvalidOutlookFolderException : Exception
    {
        /// <summary>
        /// Stays at the enum's default value when any other constructor is used.
        /// </summary>
        private OutlookFolderType FFolderType;

        public OutlookFolderType FolderType
        {
            get
            {
                return (FFolderType);
            }
        }

        public InvalidOutlookFolderException()
        {
        }

        public InvalidOutlookFolderException(string AMessage) :
            base(AMessage)
        {
        }

        public InvalidOutlookFolderException(string AMessage, Exception AInnerException)
            : base(AMessage, AInnerException)
        {
        }

        public InvalidOutlookFolderException(string AMessage, OutlookFolderType AType) :
            base(AMessage)
        {
            FFolderType = AType;
        }

        protected InvalidOutlookFolderException(SerializationInfo AInfo, StreamingContext AContext)
            : base(AInfo, AContext)
        {
            if (AInfo != null)
            {
                // The key must match the one written in GetObjectData, or GetValue throws on
                // deserialization.
                FFolderType = (OutlookFolderType)AInfo.GetValue("FFolderType", typeof(OutlookFolderType));
            }
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            if (info != null)
            {
                // Stores the value with its runtime enum type, so the cast on read gets back an
                // OutlookFolderType.
                info.AddValue("FFolderType", FFolderType, FFolderType.GetType());
            }
        }
    }
}
