// Stand-in for Outlook, the host program: the Redemption wrappers around its items and the loader
// that makes them. They read and write the wrapped stand-in item, MAPI fields included.
using System;
using Sync.Outlook9.Interop;

namespace Redemption
{
    /// <summary>MAPI properties of the wrapped item by property tag.</summary>
    public interface Fields
    {
        object this[int PropTag] { get; set; }
    }

    public interface ISafeContactItem
    {
        object Item { get; set; }
        string Email1Address { get; }
        Fields Fields { get; }
    }

    public interface SafeContactItem : ISafeContactItem { }

    public interface SafeAppointmentItem
    {
        object Item { get; set; }
        string Body { get; set; }
        Fields Fields { get; }
    }

    internal class SafeItem : SafeContactItem, SafeAppointmentItem, Fields
    {
        public object Item { get; set; }
        public Fields Fields { get { return this; } }
        public string Email1Address { get { return ((ContactItem)Item).Email1Address; } }
        public string Body
        {
            get { return ((AppointmentItemImpl)Item).Body; }
            set { ((AppointmentItemImpl)Item).Body = value; }
        }
        object Fields.this[int PropTag]
        {
            get { return ((ItemImpl)Item).Field(PropTag); }
            set { ((ItemImpl)Item).Field(PropTag, value); }
        }
    }
}

/// <summary>Makes the Redemption wrappers.</summary>
public static class RedemptionLoader
{
    public static Redemption.SafeContactItem new_SafeContactItem() { return new Redemption.SafeItem(); }
    public static Redemption.SafeAppointmentItem new_SafeAppointmentItem() { return new Redemption.SafeItem(); }

    // Nothing is loaded that would need unloading.
    public static void Clear() { }
}
