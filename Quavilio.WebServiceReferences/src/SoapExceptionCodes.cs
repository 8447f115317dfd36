/*
 * Defines qualified names for SOAP fault codes as shared static read-only fields.
 */
using System.Xml;

namespace Quavilio.WebServiceReferences {
    public class SoapExceptionCodes {
        /// <summary>
        /// Private, so the class cannot be instantiated from outside; callers use only the static
        /// fields.
        /// </summary>
        private SoapExceptionCodes() {
        }
        public static readonly XmlQualifiedName ClientVersionMismatch = new XmlQualifiedName("ClientVersionMismatch");
        public static readonly XmlQualifiedName PermissionDenied = new XmlQualifiedName("PermissionDenied");
    }
}
