// Stand-in for Outlook, the host program: the one XML file that holds its folders and items.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Sync.Outlook9.Interop
{
    /// <summary>
    /// The file is named by the environment variable JALNOREX_OUTLOOK_STORE, else OutlookStore.xml
    /// beside this assembly. Layout: &lt;Outlook&gt; holds the stores, each a &lt;Folder&gt; with a StoreID;
    /// folders hold &lt;Folder&gt;, &lt;Contact&gt; and &lt;Appointment&gt; elements. Every change is written at once.
    /// </summary>
    internal class OutlookStore
    {
        public const string Variable = "JALNOREX_OUTLOOK_STORE";
        public readonly XmlDocument Doc = new XmlDocument();
        private readonly string FPfad;

        public OutlookStore()
        {
            FPfad = Environment.GetEnvironmentVariable(Variable);
            if (String.IsNullOrEmpty(FPfad)) FPfad = Path.Combine(Path.GetDirectoryName(typeof(OutlookStore).Assembly.Location), "OutlookStore.xml");
            if (File.Exists(FPfad)) Doc.Load(FPfad);
            else Doc.AppendChild(Doc.CreateElement("Outlook"));
            if (Children(Doc.DocumentElement, "Folder").Count == 0) AddFolder(Doc.DocumentElement, "Persönliche Ordner", OlDefaultFolders.olFolderInbox);
        }

        public void Write()
        {
            Doc.Save(FPfad);
        }

        public static string NewID()
        {
            return Guid.NewGuid().ToString("N").ToUpperInvariant();
        }

        public static List<XmlElement> Children(XmlElement AParent, string AName)
        {
            List<XmlElement> L = new List<XmlElement>();
            foreach (XmlNode N in AParent.ChildNodes)
                if (N.Name == AName) L.Add((XmlElement)N);
            return L;
        }

        /// <summary>The folder or item with this EntryID, or null.</summary>
        public XmlElement Find(string AEntryID)
        {
            if (String.IsNullOrEmpty(AEntryID)) return null;
            // XPath, not a live element list: items change their copies of this document's nodes
            // from other threads.
            return (XmlElement)Doc.SelectSingleNode("//*[@EntryID='" + AEntryID + "']");
        }

        /// <summary>The StoreID of the top-level folder above the given one.</summary>
        public string StoreOf(XmlElement AFolder)
        {
            while (AFolder.ParentNode != Doc.DocumentElement) AFolder = (XmlElement)AFolder.ParentNode;
            return AFolder.GetAttribute("StoreID");
        }

        public XmlElement AddFolder(XmlElement AParent, string AName, OlDefaultFolders AType)
        {
            lock (this)
            {
                XmlElement F = Doc.CreateElement("Folder");
                F.SetAttribute("EntryID", NewID());
                if (AParent == Doc.DocumentElement) F.SetAttribute("StoreID", NewID());
                F.SetAttribute("Name", AName);
                F.SetAttribute("ItemType", (AType == OlDefaultFolders.olFolderContacts ? OlItemType.olContactItem : AType == OlDefaultFolders.olFolderCalendar ? OlItemType.olAppointmentItem : OlItemType.olMailItem).ToString());
                AParent.AppendChild(F);
                Write();
                return F;
            }
        }

        /// <summary>
        /// The default folder of this kind in the first store (marked Default="..."); created if absent.
        /// </summary>
        public XmlElement DefaultFolder(OlDefaultFolders AType)
        {
            lock (this)
            {
                XmlElement Store = Children(Doc.DocumentElement, "Folder")[0];
                foreach (XmlElement F in Store.GetElementsByTagName("Folder"))
                    if (F.GetAttribute("Default") == AType.ToString()) return F;
                XmlElement Neu = AddFolder(Store, AType == OlDefaultFolders.olFolderContacts ? "Kontakte" : AType == OlDefaultFolders.olFolderCalendar ? "Kalender" : "Posteingang", AType);
                Neu.SetAttribute("Default", AType.ToString());
                Write();
                return Neu;
            }
        }
    }
}
