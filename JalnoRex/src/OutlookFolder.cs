using System;

namespace JalnoRex
{
    /// <summary>
    /// Art der Elemente, die ein Outlook-Ordner aufnimmt.
    /// </summary>
    [Flags]
    public enum OutlookFolderType
    {
        Kontakt = 1,
        Termin = 2,
        Andere = 4
    }

    /// <summary>
    /// Verweis auf einen Outlook-Ordner über EntryID und StoreID.
    /// </summary>
    public class OutlookFolder
    {
        public OutlookFolderType Type { get; set; }
        public string Name { get; set; }
        public string EntryID { get; set; }
        public string StoreID { get; set; }

        public OutlookFolder()
        {
        }

        public OutlookFolder(OutlookFolderType AType, string AName, string AEntryID, string AStoreID)
        {
            Type = AType;
            Name = AName;
            EntryID = AEntryID;
            StoreID = AStoreID;
        }

        /// <summary>
        /// true, wenn der Ordner über EntryID und StoreID gefunden werden kann.
        /// </summary>
        public bool IsValid()
        {
            return !String.IsNullOrEmpty(EntryID) && !String.IsNullOrEmpty(StoreID);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
