namespace Quavilio.Support
{
    /// <summary>
    /// A code that identifies a security, such as an ISIN or a WKN.
    /// </summary>
    public interface ISecurityIdentifiable
    {
        string Code { get; }
    }
}
