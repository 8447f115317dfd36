// Stand-in for Outlook, the host program: the part of its object model (Sync.Outlook9.Interop) that
// JalnoRex calls. Folders and items live in one XML file (see OutlookStore), not in a MAPI store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;

namespace Sync.Outlook9.Interop
{
    /// <summary>
    /// Imitates the part of Outlook's object model that the program uses, over the XML document
    /// held by OutlookStore: each folder, item and user property wraps one element of that
    /// document. Folders change the document directly, while items from GetItemFromID or Items
    /// enumeration wrap deep copies, and items from Items.Add wrap elements not yet in the tree.
    /// Item changes reach the stored element only on Save, which swaps the copy in by EntryID or
    /// appends it to its folder and rewrites the file. Changes to the document are made under a
    /// lock on the store.
    /// </summary>
    public enum OlItemType { olMailItem = 0, olAppointmentItem = 1, olContactItem = 2 }
    public enum OlDefaultFolders { olFolderInbox = 6, olFolderCalendar = 9, olFolderContacts = 10 }
    public enum OlUserPropertyType { olText = 1 }
    public enum OlMailingAddress { olHome = 1, olBusiness = 2, olOther = 3 }
    public enum OlGender { olUnspecified = 0, olFemale = 1, olMale = 2 }
    public enum OlSensitivity { olPrivate = 2 }

    public interface Application
    {
        NameSpace GetNamespace(string Type);
        void Quit();
    }

    public interface NameSpace
    {
        Folders Folders { get; }
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
        MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore);
        object GetItemFromID(string EntryIDItem, object EntryIDStore);
        void Logon(object Profile, object Password, object ShowDialog, object NewSession);
    }

    public interface MAPIFolder
    {
        string EntryID { get; }
        string StoreID { get; }
        string Name { get; }
        OlItemType DefaultItemType { get; }
        Items Items { get; }
        Folders Folders { get; }
        void Delete();
    }

    public interface Folders
    {
        MAPIFolder GetFirst();
        MAPIFolder GetNext();
        MAPIFolder Add(string Name, object Type);
    }

    public interface Items
    {
        int Count { get; }
        object GetFirst();
        object GetNext();
        object Add(object Type);
    }

    public interface UserProperties
    {
        UserProperty Item(object Index);
        UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields, object DisplayFormat);
    }

    public interface UserProperty
    {
        object Value { get; set; }
    }

    public interface ContactItem
    {
        string EntryID { get; }
        DateTime LastModificationTime { get; }
        UserProperties UserProperties { get; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Title { get; set; }
        string CompanyName { get; set; }
        DateTime Birthday { get; set; }
        string Email1Address { get; set; }
        string HomeAddressStreet { get; set; }
        string HomeAddressPostalCode { get; set; }
        string HomeAddressCity { get; set; }
        string HomeAddressCountry { get; set; }
        string BusinessAddressStreet { get; set; }
        string BusinessAddressPostalCode { get; set; }
        string BusinessAddressCity { get; set; }
        string BusinessAddressCountry { get; set; }
        string OtherAddressStreet { get; set; }
        string OtherAddressPostalCode { get; set; }
        string OtherAddressCity { get; set; }
        string OtherAddressCountry { get; set; }
        string HomeTelephoneNumber { get; set; }
        string BusinessTelephoneNumber { get; set; }
        string HomeFaxNumber { get; set; }
        string BusinessFaxNumber { get; set; }
        string MobileTelephoneNumber { get; set; }
        OlGender Gender { get; set; }
        OlSensitivity Sensitivity { get; }
        OlMailingAddress SelectedMailingAddress { get; }
        void Save();
        void Delete();
    }

    public interface AppointmentItem
    {
        string EntryID { get; }
        DateTime LastModificationTime { get; }
        UserProperties UserProperties { get; }
        DateTime Start { get; set; }
        DateTime End { get; set; }
        bool AllDayEvent { get; set; }
        string Subject { get; set; }
        string Location { get; set; }
        bool ReminderSet { get; set; }
        int ReminderMinutesBeforeStart { get; set; }
        bool IsRecurring { get; }
        OlSensitivity Sensitivity { get; }
        void Save();
        void Delete();
    }

    /// <summary>
    /// Opens the XML store named by JALNOREX_OUTLOOK_STORE (see OutlookStore).
    /// </summary>
    public class ApplicationClass : Application
    {
        private readonly OutlookStore FStore = new OutlookStore();

        public NameSpace GetNamespace(string Type) { return new NameSpaceImpl(FStore); }

        // Nothing runs that could be ended: every change is already in the file.
        public void Quit() { }
    }

    internal class NameSpaceImpl : NameSpace
    {
        private readonly OutlookStore S;
        public NameSpaceImpl(OutlookStore AStore) { S = AStore; }

        public Folders Folders { get { return new FoldersImpl(S, S.Doc.DocumentElement); } }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType) { return new FolderImpl(S, S.DefaultFolder(FolderType)); }

        public MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore)
        {
            XmlElement E = S.Find(EntryIDFolder);
            if (E == null || E.Name != "Folder") throw new COMException("Ordner nicht gefunden: " + EntryIDFolder);
            return new FolderImpl(S, E);
        }

        // An unknown id gives null.
        public object GetItemFromID(string EntryIDItem, object EntryIDStore)
        {
            // Outlook raises an error for an id it cannot find instead of returning null.
            lock (S)
            {
                XmlElement E = S.Find(EntryIDItem);
                return E == null ? null : ItemImpl.Wrap(S, (XmlElement)E.ParentNode, (XmlElement)E.CloneNode(true));
            }
        }

        // One store file serves every profile.
        public void Logon(object Profile, object Password, object ShowDialog, object NewSession) { }
    }

    internal class FolderImpl : MAPIFolder
    {
        private readonly OutlookStore S;
        internal readonly XmlElement E;
        public FolderImpl(OutlookStore AStore, XmlElement AElement) { S = AStore; E = AElement; }

        public string EntryID { get { return E.GetAttribute("EntryID"); } }
        public string StoreID { get { return S.StoreOf(E); } }
        public string Name { get { return E.GetAttribute("Name"); } }
        public OlItemType DefaultItemType { get { return (OlItemType)Enum.Parse(typeof(OlItemType), E.GetAttribute("ItemType")); } }
        public Items Items { get { return new ItemsImpl(S, E); } }
        public Folders Folders { get { return new FoldersImpl(S, E); } }

        public void Delete()
        {
            lock (S)
            {
                if (E.ParentNode != null) E.ParentNode.RemoveChild(E);
                S.Write();
            }
        }
    }

    internal class FoldersImpl : Folders
    {
        private readonly OutlookStore S;
        private readonly XmlElement FParent;
        private List<XmlElement> FList;
        private int FIndex;
        public FoldersImpl(OutlookStore AStore, XmlElement AParent) { S = AStore; FParent = AParent; }

        public MAPIFolder GetFirst()
        {
            lock (S) FList = OutlookStore.Children(FParent, "Folder");
            FIndex = 0;
            return GetNext();
        }

        public MAPIFolder GetNext()
        {
            return FList == null || FIndex >= FList.Count ? null : new FolderImpl(S, FList[FIndex++]);
        }

        public MAPIFolder Add(string Name, object Type)
        {
            return new FolderImpl(S, S.AddFolder(FParent, Name, (OlDefaultFolders)Convert.ToInt32(Type)));
        }
    }

    internal class ItemsImpl : Items
    {
        private readonly OutlookStore S;
        private readonly XmlElement FFolder;
        private List<XmlElement> FList;
        private int FIndex;
        public ItemsImpl(OutlookStore AStore, XmlElement AFolder) { S = AStore; FFolder = AFolder; }

        private List<XmlElement> Liste()
        {
            List<XmlElement> L = new List<XmlElement>();
            lock (S)
                foreach (XmlNode N in FFolder.ChildNodes)
                    if (N.Name == "Contact" || N.Name == "Appointment") L.Add((XmlElement)N.CloneNode(true));
            return L;
        }

        public int Count { get { return Liste().Count; } }

        public object GetFirst()
        {
            FList = Liste();
            FIndex = 0;
            return GetNext();
        }

        public object GetNext()
        {
            return FList == null || FIndex >= FList.Count ? null : ItemImpl.Wrap(S, FFolder, FList[FIndex++]);
        }

        // The new item joins the folder on Save.
        public object Add(object Type)
        {
            OlItemType T = (OlItemType)Convert.ToInt32(Type);
            if (T == OlItemType.olContactItem) return ItemImpl.Wrap(S, FFolder, S.Doc.CreateElement("Contact"));
            if (T == OlItemType.olAppointmentItem) return ItemImpl.Wrap(S, FFolder, S.Doc.CreateElement("Appointment"));
            // Outlook's Items.Add also creates mail items; this stub throws for any type but
            // contacts and appointments.
            throw new COMException("Elementtyp wird nicht unterstützt: " + T);
        }
    }

    /// <summary>
    /// An item works on its own copy of the stored element; Save writes the copy back.
    /// Properties are attributes of the element, user properties and MAPI fields its children.
    /// </summary>
    internal abstract class ItemImpl
    {
        /// <summary>The date Outlook shows for "none" (1.1.4501).</summary>
        internal static readonly DateTime NullDate = new DateTime(4501, 1, 1);
        /// <summary>The field Redemption reads as the selected mailing address.</summary>
        internal const int PostalAddressTag = unchecked((int)0x80F20003);

        protected readonly OutlookStore S;
        private readonly XmlElement FFolder;
        internal readonly XmlElement E;
        protected ItemImpl(OutlookStore AStore, XmlElement AFolder, XmlElement AElement) { S = AStore; FFolder = AFolder; E = AElement; }

        internal static object Wrap(OutlookStore AStore, XmlElement AFolder, XmlElement AElement)
        {
            if (AElement.Name == "Contact") return new ContactItemImpl(AStore, AFolder, AElement);
            return new AppointmentItemImpl(AStore, AFolder, AElement);
        }

        public string EntryID { get { return E.HasAttribute("EntryID") ? E.GetAttribute("EntryID") : null; } }
        public DateTime LastModificationTime { get { return D(); } }
        public UserProperties UserProperties { get { return new UserPropertiesImpl(E); } }
        public OlSensitivity Sensitivity { get { return En<OlSensitivity>(); } }

        public void Save()
        {
            lock (S)
            {
                if (EntryID == null) E.SetAttribute("EntryID", OutlookStore.NewID());
                Set(DateTime.Now, "LastModificationTime");
                XmlElement Alt = S.Find(EntryID);
                XmlNode Neu = S.Doc.ImportNode(E, true);
                if (Alt != null) Alt.ParentNode.ReplaceChild(Neu, Alt);
                else FFolder.AppendChild(Neu);
                S.Write();
            }
        }

        public void Delete()
        {
            lock (S)
            {
                // Here the element is removed from the file outright, whereas Outlook moves a
                // deleted item to the Deleted Items folder.
                XmlElement Alt = S.Find(EntryID);
                if (Alt != null) Alt.ParentNode.RemoveChild(Alt);
                S.Write();
            }
        }

        /// <summary>
        /// A string property that was never set reads as null in this stub, where Outlook gives an
        /// empty string.
        /// </summary>
        protected string Str([CallerMemberName] string N = null) { return E.HasAttribute(N) ? E.GetAttribute(N) : null; }
        protected void Set(string V, [CallerMemberName] string N = null) { if (V == null) E.RemoveAttribute(N); else E.SetAttribute(N, V); }
        protected DateTime D([CallerMemberName] string N = null) { return E.HasAttribute(N) ? XmlConvert.ToDateTime(E.GetAttribute(N), XmlDateTimeSerializationMode.Unspecified) : NullDate; }
        protected void Set(DateTime V, [CallerMemberName] string N = null) { E.SetAttribute(N, XmlConvert.ToString(V, XmlDateTimeSerializationMode.Unspecified)); }
        protected bool B([CallerMemberName] string N = null) { return E.GetAttribute(N) == "true"; }
        protected void Set(bool V, [CallerMemberName] string N = null) { E.SetAttribute(N, V ? "true" : "false"); }
        protected int I([CallerMemberName] string N = null) { return E.HasAttribute(N) ? int.Parse(E.GetAttribute(N), CultureInfo.InvariantCulture) : 0; }
        protected void Set(int V, [CallerMemberName] string N = null) { E.SetAttribute(N, V.ToString(CultureInfo.InvariantCulture)); }
        protected T En<T>([CallerMemberName] string N = null) { return E.HasAttribute(N) ? (T)Enum.Parse(typeof(T), E.GetAttribute(N)) : default(T); }

        /// <summary>
        /// A MAPI field by property tag; the tag's low word gives the type: 0x0003 a number,
        /// 0x0040 a time (UTC), anything else text. Null removes the field.
        /// </summary>
        internal object Field(int Tag)
        {
            XmlElement F = FieldElement(Tag);
            if (F == null) return null;
            switch (Tag & 0xFFFF)
            {
                case 0x0003: return int.Parse(F.InnerText, CultureInfo.InvariantCulture);
                case 0x0040: return DateTime.Parse(F.InnerText, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                default: return F.InnerText;
            }
        }

        internal void Field(int Tag, object V)
        {
            XmlElement F = FieldElement(Tag);
            if (V == null) { if (F != null) E.RemoveChild(F); return; }
            if (F == null)
            {
                F = (XmlElement)E.AppendChild(E.OwnerDocument.CreateElement("Field"));
                F.SetAttribute("Tag", Tag.ToString("X8"));
            }
            switch (Tag & 0xFFFF)
            {
                case 0x0003: F.InnerText = Convert.ToInt32(V).ToString(CultureInfo.InvariantCulture); break;
                case 0x0040: F.InnerText = new DateTime(((DateTime)V).Ticks, DateTimeKind.Utc).ToString("o"); break;
                default: F.InnerText = Convert.ToString(V, CultureInfo.InvariantCulture); break;
            }
        }

        private XmlElement FieldElement(int Tag)
        {
            foreach (XmlElement F in OutlookStore.Children(E, "Field"))
                if (F.GetAttribute("Tag") == Tag.ToString("X8")) return F;
            return null;
        }
    }

    internal class ContactItemImpl : ItemImpl, ContactItem
    {
        public ContactItemImpl(OutlookStore AStore, XmlElement AFolder, XmlElement AElement) : base(AStore, AFolder, AElement) { }

        public string FirstName { get { return Str(); } set { Set(value); } }
        public string LastName { get { return Str(); } set { Set(value); } }
        public string Title { get { return Str(); } set { Set(value); } }
        public string CompanyName { get { return Str(); } set { Set(value); } }
        public DateTime Birthday { get { return D(); } set { Set(value); } }
        public string Email1Address { get { return Str(); } set { Set(value); } }
        public string HomeAddressStreet { get { return Str(); } set { Set(value); } }
        public string HomeAddressPostalCode { get { return Str(); } set { Set(value); } }
        public string HomeAddressCity { get { return Str(); } set { Set(value); } }
        public string HomeAddressCountry { get { return Str(); } set { Set(value); } }
        public string BusinessAddressStreet { get { return Str(); } set { Set(value); } }
        public string BusinessAddressPostalCode { get { return Str(); } set { Set(value); } }
        public string BusinessAddressCity { get { return Str(); } set { Set(value); } }
        public string BusinessAddressCountry { get { return Str(); } set { Set(value); } }
        public string OtherAddressStreet { get { return Str(); } set { Set(value); } }
        public string OtherAddressPostalCode { get { return Str(); } set { Set(value); } }
        public string OtherAddressCity { get { return Str(); } set { Set(value); } }
        public string OtherAddressCountry { get { return Str(); } set { Set(value); } }
        public string HomeTelephoneNumber { get { return Str(); } set { Set(value); } }
        public string BusinessTelephoneNumber { get { return Str(); } set { Set(value); } }
        public string HomeFaxNumber { get { return Str(); } set { Set(value); } }
        public string BusinessFaxNumber { get { return Str(); } set { Set(value); } }
        public string MobileTelephoneNumber { get { return Str(); } set { Set(value); } }
        public OlGender Gender { get { return En<OlGender>(); } set { Set(value.ToString()); } }

        // Kept in the MAPI field that Redemption reads and writes (0x80F20003); none is 0.
        public OlMailingAddress SelectedMailingAddress
        {
            get { object V = Field(PostalAddressTag); return (OlMailingAddress)(V == null ? 0 : (int)V); }
        }
    }

    internal class AppointmentItemImpl : ItemImpl, AppointmentItem
    {
        public AppointmentItemImpl(OutlookStore AStore, XmlElement AFolder, XmlElement AElement) : base(AStore, AFolder, AElement) { }

        public DateTime Start { get { return D(); } set { Set(value); } }
        public DateTime End { get { return D(); } set { Set(value); } }
        public bool AllDayEvent { get { return B(); } set { Set(value); } }
        public string Subject { get { return Str(); } set { Set(value); } }
        public string Location { get { return Str(); } set { Set(value); } }
        public bool ReminderSet { get { return B(); } set { Set(value); } }
        public int ReminderMinutesBeforeStart { get { return I(); } set { Set(value); } }
        public bool IsRecurring { get { return B(); } }
        internal string Body { get { return Str(); } set { Set(value); } }
    }

    internal class UserPropertiesImpl : UserProperties
    {
        private readonly XmlElement E;
        public UserPropertiesImpl(XmlElement AItem) { E = AItem; }

        // By name; null when the item has no such property.
        public UserProperty Item(object Index)
        {
            foreach (XmlElement P in OutlookStore.Children(E, "UserProperty"))
                if (P.GetAttribute("Name") == (string)Index) return new UserPropertyImpl(P);
            return null;
        }

        public UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields, object DisplayFormat)
        {
            // Type, AddToFolderFields and DisplayFormat are ignored here, so the property is never
            // added to the folder's fields as Outlook does when AddToFolderFields is true.
            XmlElement P = (XmlElement)E.AppendChild(E.OwnerDocument.CreateElement("UserProperty"));
            P.SetAttribute("Name", Name);
            return new UserPropertyImpl(P);
        }
    }

    /// <summary>
    /// A text property: whatever is assigned is kept as its text, as Outlook does for olText.
    /// </summary>
    internal class UserPropertyImpl : UserProperty
    {
        private readonly XmlElement P;
        public UserPropertyImpl(XmlElement AProperty) { P = AProperty; }

        public object Value
        {
            get { return P.InnerText; }
            set { P.InnerText = Convert.ToString(value, CultureInfo.InvariantCulture); }
        }
    }
}
