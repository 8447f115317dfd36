/*
 * Base class for Outlook item wrappers; it gives subclasses a base date and access to three text
 * user properties on an item. Each Get...Property helper looks the property up by name in the
 * given collection and returns it if present. Otherwise it adds the property as olText and returns
 * the new one, so callers can read and write Value without first checking that it exists.
 */
using System;

namespace JalnoRex
{
    /// <summary>
    /// verwaltet eine Klasse, die einen Outlook-Termin oder eine Outlook-Aufgabe darstellt
    /// </summary>
    internal abstract class OutlookItem
    {
        /// <summary>
        /// Basis-Datum vom Outlook-Datum
        /// </summary>
        protected DateTime OutlookNullDate
        {
            get { return this.FOutlookNullDate; }
        }
        /// <summary>
        /// das Basis-Datum im Outlook, wenn kein Datum angegeben ist
        /// </summary>
        private readonly DateTime FOutlookNullDate = new DateTime(1420062624000000000, DateTimeKind.Unspecified);

        /// <summary>
        /// These names identify the properties stored on the items. Renaming one means properties
        /// written earlier are no longer found, and a fresh empty property is added in their place.
        /// </summary>
        private const string QuavilioGuid = "Quavilio GUID";
        private const string QuavilioModified = "Quavilio zuletzt geändert";
        private const string OutlookModified = "QuavilioOutlook zuletzt geändert";

        protected static Sync.Outlook9.Interop.UserProperty GetGuidProperty(Sync.Outlook9.Interop.UserProperties AProperties)
        {
            if (AProperties.Item(QuavilioGuid) != null)
            {
                return AProperties.Item(QuavilioGuid);
            }
            return AProperties.Add(QuavilioGuid, Sync.Outlook9.Interop.OlUserPropertyType.olText, true, Type.Missing);
        }
        protected static Sync.Outlook9.Interop.UserProperty GetQuavilioModifiedProperty(Sync.Outlook9.Interop.UserProperties AProperties)
        {
            if (AProperties.Item(QuavilioModified) != null)
            {
                return AProperties.Item(QuavilioModified);
            }
            return AProperties.Add(QuavilioModified, Sync.Outlook9.Interop.OlUserPropertyType.olText, true, Type.Missing);
        }
        protected static Sync.Outlook9.Interop.UserProperty GetOutlookModifiedProperty(Sync.Outlook9.Interop.UserProperties AProperties)
        {
            if (AProperties.Item(OutlookModified) != null)
            {
                return AProperties.Item(OutlookModified);
            }
            return AProperties.Add(OutlookModified, Sync.Outlook9.Interop.OlUserPropertyType.olText, true, Type.Missing);
        }
    }
}
