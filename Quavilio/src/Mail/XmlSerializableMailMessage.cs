/*
 * Lets a MailMessage be written to XML and read back through the XmlSerializer hooks. WriteXml
 * writes one child element for each member that has a value, and the address, header and
 * attachment parts each have their own writer. ReadXml opens a subtree over the message element
 * and matches each child by name. Each complex child is handed to its own reader method through a
 * fresh subtree reader, which is closed before the loop moves on. Attachment content is written as
 * base64 in 4096-byte chunks. The streams read back from it are kept in a list owned by the
 * message.
 */
namespace Quavilio.Mail
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Net.Mail;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Writes a MailMessage as XML and reads it back; empty or default members are left out on
    /// write and keep their defaults on read.
    /// </summary>
    [XmlRoot("MailMessage")]
    public class XmlSerializableMailMessage : System.Net.Mail.MailMessage, IXmlSerializable
    {
        #region From
        /// <summary>
        /// Shared by From, ReplyTo and the To, CC and Bcc collections. Each part is written as a
        /// child element only when it is non-empty, so an address without a display name produces
        /// just an Address child.
        /// </summary>
        static void WriteXmlMailAddress(XmlWriter writer, System.Net.Mail.MailAddress address)
        {
            if (address == null)
                return;
            writer.WriteStartElement("MailAddress");
            if (!String.IsNullOrEmpty(address.DisplayName))
            {
                writer.WriteElementString("DisplayName", address.DisplayName);
            }
            if (!String.IsNullOrEmpty(address.Address))
            {
                writer.WriteElementString("Address", address.Address);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads to the end of the given reader, so it must be handed a subtree reader scoped to
        /// one MailAddress element.
        /// </summary>
        static System.Net.Mail.MailAddress ReadXmlMailAddress(XmlReader reader)
        {
            // A DisplayName element that is absent leaves displayName null, and it is passed to
            // the MailAddress constructor as it is.
            string address = null,
                displayName = null;
            while (reader.Read())
            {
                // The MailAddress element itself and the text nodes match neither case, so only
                // the two child elements set values.
                switch (reader.Name)
                {
                    case "DisplayName":
                        displayName = reader.ReadString();
                        break;
                    case "Address":
                        address = reader.ReadString();
                        break;
                }
            }

            // A missing or empty Address yields null, and callers skip such entries rather than
            // throw.
            if (string.IsNullOrEmpty(address))
                return null;
            return new System.Net.Mail.MailAddress(address, displayName);
        }

        /// <summary>
        /// From is written only when the property is not null, so this element always wraps exactly
        /// one MailAddress element.
        /// </summary>
        void WriteXmlFrom(XmlWriter writer)
        {
            writer.WriteStartElement("From");
            WriteXmlMailAddress(writer, this.From);
            writer.WriteEndElement();
        }

        void ReadXmlFrom(XmlReader reader)
        {
            // Consumes the whole From subtree; if several MailAddress elements are present, the
            // last one wins.
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "MailAddress":
                        var subReader = reader.ReadSubtree();
                        this.From = ReadXmlMailAddress(subReader);
                        subReader.Close();
                        break;
                }
            }
        }
        #endregion // From

        #region ReplyTo
        void WriteXmlReplyTo(XmlWriter writer)
        {
            writer.WriteStartElement("ReplyTo");
            WriteXmlMailAddress(writer, this.ReplyTo);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads like ReadXmlFrom: it takes the whole ReplyTo subtree, and the last MailAddress
        /// element found is the one kept.
        /// </summary>
        void ReadXmlReplyTo(XmlReader reader)
        {
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "MailAddress":
                        var subReader = reader.ReadSubtree();
                        this.ReplyTo = ReadXmlMailAddress(subReader);
                        subReader.Close();
                        break;
                }
            }
        }
        #endregion // ReplyTo

        #region AddressCollection
        /// <summary>
        /// Writes only the MailAddress elements. The caller supplies the To, CC or Bcc wrapper
        /// around them.
        /// </summary>
        static void WriteXmlMailAdressCollection(XmlWriter writer, System.Net.Mail.MailAddressCollection collection)
        {
            foreach (var address in collection)
            {
                WriteXmlMailAddress(writer, address);
            }
        }

        /// <summary>
        /// Invalid entries, those without an Address, are dropped silently rather than failing the
        /// whole read.
        /// </summary>
        static void ReadXmlMailAdressCollection(XmlReader reader, System.Net.Mail.MailAddressCollection collection)
        {
            while (reader.Read())
            {
                // Matches a MailAddress element at any depth in the given subtree, and each match
                // is read through its own subtree.
                if (reader.Name.Equals("MailAddress"))
                {
                    var subReader = reader.ReadSubtree();
                    var address = ReadXmlMailAddress(subReader);
                    subReader.Close();
                    if(address != null)
                        collection.Add(address);
                }
            }
        }
        #endregion // AddressCollection

        #region To
        void WriteXmlTo(XmlWriter writer)
        {
            writer.WriteStartElement("To");
            WriteXmlMailAdressCollection(writer, this.To);
            writer.WriteEndElement();
        }

        void ReadXmlTo(XmlReader reader)
        {
            // The given subtree starts at the To element itself, so the first Read lands on it and
            // the inner addresses are read in their own subtree.
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "To":
                        var subReader = reader.ReadSubtree();
                        ReadXmlMailAdressCollection(subReader, this.To);
                        subReader.Close();
                        break;
                }
            }
        }
        #endregion // To

        #region CC
        void WriteXmlCC(XmlWriter writer)
        {
            writer.WriteStartElement("CC");
            WriteXmlMailAdressCollection(writer, this.CC);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Works like ReadXmlTo: the first Read lands on the CC element itself, and its addresses
        /// are read from a nested subtree.
        /// </summary>
        void ReadXmlCC(XmlReader reader)
        {
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "CC":
                        var subReader = reader.ReadSubtree();
                        ReadXmlMailAdressCollection(subReader, this.CC);
                        subReader.Close();
                        break;
                }
            }
        }
        #endregion // CC

        #region Bcc
        void WriteXmlBcc(XmlWriter writer)
        {
            writer.WriteStartElement("Bcc");
            WriteXmlMailAdressCollection(writer, this.Bcc);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Works like ReadXmlTo and ReadXmlCC, for the Bcc element.
        /// </summary>
        void ReadXmlBcc(XmlReader reader)
        {
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "Bcc":
                        var subReader = reader.ReadSubtree();
                        ReadXmlMailAdressCollection(subReader, this.Bcc);
                        subReader.Close();
                        break;
                }
            }
        }
        #endregion // Bcc

        #region Headers
        static void WriteXmlStringList(XmlWriter writer, string[] values)
        {
            // An empty header value is written as an empty Value element and reads back as an
            // empty string.
            foreach (var value in values)
                writer.WriteElementString("Value", value);
        }

        /// <summary>
        /// Collects the text of every Value element in the subtree in document order. Any other
        /// node is ignored.
        /// </summary>
        static string[] ReadXmlStringList(XmlReader reader)
        {
            List<string> list = new List<string>();
            while (reader.Read())
            {
                if(reader.Name == "Value")
                {
                    list.Add(reader.ReadString());
                }
            }
            return list.ToArray();
        }

        void WriteXmlHeaders(XmlWriter writer)
        {
            writer.WriteStartElement("Headers");
            // Each header key is written once with all its values, so repeated headers keep every
            // value.
            foreach (var headerKey in this.Headers.Keys)
            {
                writer.WriteStartElement("Header");
                // The keys of the header collection enumerate as object, so the cast is needed to
                // get the key string and to look up its values.
                writer.WriteAttributeString("Key", (string)headerKey);
                WriteXmlStringList(writer, this.Headers.GetValues((string)headerKey));
                writer.WriteEndElement();                
            }
            writer.WriteEndElement();
        }

        void ReadXmlHeaders(XmlReader reader)
        {
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "Header":
                        // Reset for each Header element, so a Header without a Key does not take
                        // the previous header's key.
                        var key = (string)null;

                        // The Key attribute has to be read before the subtree is opened;
                        // MoveToElement returns the reader to the element so ReadSubtree starts in
                        // the right place.
                        while (reader.MoveToNextAttribute())
                        {
                            switch (reader.Name)
                            {
                                case "Key":
                                    key = reader.Value;
                                    break;
                            }
                        }

                        reader.MoveToElement();

                        // A Header without a Key is skipped, values included.
                        if (!string.IsNullOrEmpty(key))
                        {
                            var subReader = reader.ReadSubtree();
                            foreach (var value in ReadXmlStringList(subReader))
                            {
                                // Add appends to any values already held under the key, so headers
                                // already on the message are kept alongside the ones that are
                                // read.
                                this.Headers.Add(key, value);
                            }
                            subReader.Close();
                        }

                        break;
                }
            }
        }
        #endregion // Headers

        #region Attachments
        /// <summary>
        /// Holds the streams read from XML so they stay alive as long as the attachments that read
        /// from them.
        /// </summary>
        List<MemoryStream> FAttachmentStreams = new List<MemoryStream>();

        /// <summary>
        /// Attachments are written in collection order, and each one becomes a separate Attachment
        /// element.
        /// </summary>
        void WriteXmlAttachments(XmlWriter writer)
        {
            writer.WriteStartElement("Attachments");

            foreach (var attach in this.Attachments)
            {
                WriteXmlAttachment(writer, attach);
            }

            writer.WriteEndElement();
        }

        void ReadXmlAttachments(XmlReader reader)
        {
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "Attachment":
                        var subReader = reader.ReadSubtree();
                        MemoryStream stream;
                        // The out stream is non-null only when an Attachment is also returned, so
                        // the stream and the attachment are stored together or not at all.
                        var attachment = ReadXmlAttachment(subReader, out stream);
                        
                        // An attachment missing its name, media type or data is dropped.
                        if (attachment != null && stream != null)
                        {
                            // The stream is stored in FAttachmentStreams before the attachment is
                            // added, so the message keeps a reference to every stream its
                            // attachments read from.
                            FAttachmentStreams.Add(stream);
                            this.Attachments.Add(attachment);
                        }

                        subReader.Close();
                        break;
                }
            }
        }

        static void WriteXmlAttachment(XmlWriter writer, Attachment attachment)
        {
            writer.WriteStartElement("Attachment");

            // A null or empty Name is still written here, but ReadXmlAttachment rejects it on
            // read, so that attachment does not come back.
            writer.WriteElementString("Name", attachment.Name);
            writer.WriteElementString("MediaType", attachment.ContentType.MediaType);
            // Data is written after Name and MediaType. Reading Data leaves the reader on the node
            // that follows it, so this order keeps the other two elements from being stepped over
            // on read.
            writer.WriteStartElement("Data");

            var buffer = new byte[4096];
            // Writes in 4096-byte chunks from the start of the stream; the loop also stops early if
            // the stream ends before its reported Length.
            attachment.ContentStream.Position = 0;
            // This is the number of bytes still to write. For a 10000-byte stream the reads return
            // 4096, 4096 and 1808, and count goes from 10000 to 5904, then 1808, then 0.
            var count = (int)attachment.ContentStream.Length;
            while (count > 0)
            {
                int read = attachment.ContentStream.Read(buffer, 0, buffer.Length);
                if (read == 0)
                    break;
                count -= read;
                // Consecutive WriteBase64 calls form one continuous base64 text, so splitting into
                // chunks does not change the encoded result.
                writer.WriteBase64(buffer, 0, read);
            }
            // Rewound again so a later send or serialization reads the whole content.
            attachment.ContentStream.Position = 0;
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        static Attachment ReadXmlAttachment(XmlReader reader, out MemoryStream stream)
        {
            string name = null,
                mediaType = null;
            stream = null;
            // The children are matched by name. Data ends up last because WriteXmlAttachment
            // writes it last.
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "Name":
                        name = reader.ReadString();
                        break;
                    case "MediaType":
                        mediaType = reader.ReadString();
                        break;
                    case "Data":
                        // The stream is created as soon as a Data element is seen. An empty Data
                        // element therefore still yields a zero-length stream, and a zero-byte
                        // attachment survives the round trip.
                        stream = new MemoryStream();
                        var buffer = new byte[4096];
                        int read;
                        // ReadElementContentAsBase64 returns 0 once the Data content is used up,
                        // which ends the loop and moves past the element.
                        while ((read = reader.ReadElementContentAsBase64(buffer, 0, buffer.Length)) > 0)
                        {
                            stream.Write(buffer, 0, read);
                        }
                        // Rewound so the Attachment reads its content from the first byte.
                        stream.Position = 0;
                        break;
                }
            }

            if (stream != null && !string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(mediaType))
            {
                // The media type string becomes the attachment's content type. The name is the one
                // written by WriteAttachment from Attachment.Name.
                return new Attachment(stream, name, mediaType);
            }
            else
            {
                // The out stream is cleared on failure so callers never hold a stream without an
                // attachment.
                stream = null;
                return null;
            }
        }
        #endregion // Attachments

        #region IXmlSerializable
        /// <summary>
        /// Throws for every caller. Neither ReadXml nor WriteXml uses a schema.
        /// </summary>
        System.Xml.Schema.XmlSchema System.Xml.Serialization.IXmlSerializable.GetSchema()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "OK")]
        void System.Xml.Serialization.IXmlSerializable.ReadXml(XmlReader wrapper)
        {
            // Only the message's own element is read, so the elements after it stay for the caller.
            var reader = wrapper.ReadSubtree();
            // Elements are matched by name in any order; unknown elements are ignored.
            while (reader.Read())
            {
                // After a subtree reader is closed, the outer reader sits on that child's end
                // element, so the nested elements inside it, such as MailAddress or Value, are not
                // matched again here.
                switch (reader.Name)
                {
                    case "Subject":
                        // ReadString takes the element's text and leaves the reader on its end
                        // tag, and the next Read moves past it.
                        this.Subject = reader.ReadString();
                        break;
                    case "SubjectEncoding":
                        // Expects an encoding name as written by WriteXml; an unknown name makes
                        // GetEncoding throw.
                        this.SubjectEncoding = Encoding.GetEncoding(reader.ReadString());
                        break;
                    case "Body":
                        this.Body = reader.ReadString();
                        break;
                    case "IsBodyHtml":
                        // Written only when true, so an absent element leaves the default of
                        // false.
                        this.IsBodyHtml = bool.Parse(reader.ReadString());
                        break;
                    case "BodyEncoding":
                        this.BodyEncoding = Encoding.GetEncoding(reader.ReadString());
                        break;
                    case "From":
                        // Declared in this case but in scope for the whole switch, so the later
                        // cases reuse the variable.
                        var subReader = reader.ReadSubtree();
                        ReadXmlFrom(subReader);
                        subReader.Close();
                        break;
                    case "ReplyTo":
                        subReader = reader.ReadSubtree();
                        ReadXmlReplyTo(subReader);
                        subReader.Close();
                        break;
                    case "To":
                        subReader = reader.ReadSubtree();
                        ReadXmlTo(subReader);
                        subReader.Close();
                        break;
                    case "CC":
                        subReader = reader.ReadSubtree();
                        ReadXmlCC(subReader);
                        subReader.Close();
                        break;
                    case "Bcc":
                        subReader = reader.ReadSubtree();
                        ReadXmlBcc(subReader);
                        subReader.Close();
                        break;
                    case "Headers":
                        subReader = reader.ReadSubtree();
                        ReadXmlHeaders(subReader);
                        subReader.Close();
                        break;
                    case "Attachments":
                        subReader = reader.ReadSubtree();
                        ReadXmlAttachments(subReader);
                        subReader.Close();
                        break;
                }
            }
            // Closing the subtree leaves the wrapper on the message element's end tag, or on the
            // element itself when it is empty.
            reader.Close();
            // Moves the wrapper past the message element, so the caller continues with whatever
            // follows it.
            wrapper.Read();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "OK")]
        void System.Xml.Serialization.IXmlSerializable.WriteXml(XmlWriter writer)
        {
            // Writes only child elements. The enclosing MailMessage element from XmlRoot is
            // written around them by the serializer.
            if (!string.IsNullOrEmpty(this.Subject))
            {
                writer.WriteElementString("Subject", this.Subject);
            }

            if (this.SubjectEncoding != null)
            {
                // BodyName is the name written here and later passed to Encoding.GetEncoding on
                // read.
                writer.WriteElementString("SubjectEncoding", this.SubjectEncoding.BodyName);
            }

            if (!string.IsNullOrEmpty(this.Body))
            {
                writer.WriteElementString("Body", this.Body);
            }

            if (this.IsBodyHtml)
            {
                // Written as "True", the only value that reaches this line, which bool.Parse reads
                // back in ReadXml.
                writer.WriteElementString("IsBodyHtml", this.IsBodyHtml.ToString());
            }

            if (this.BodyEncoding != null)
            {
                writer.WriteElementString("BodyEncoding", this.BodyEncoding.BodyName);
            }

            // The elements are written in a fixed order, but ReadXml matches them by name, so the
            // order is not needed for reading.
            if (this.From != null)
            {
                WriteXmlFrom(writer);
            }

            if (this.ReplyTo != null)
            {
                WriteXmlReplyTo(writer);
            }

            // An empty collection writes no element at all, so on read the collection keeps
            // whatever it already held.
            if (this.To.Count > 0)
            {
                WriteXmlTo(writer);
            }

            if (this.CC.Count > 0)
            {
                WriteXmlCC(writer);
            }

            if (this.Bcc.Count > 0)
            {
                WriteXmlBcc(writer);
            }

            // Headers are written only when the collection has at least one key. Each key becomes
            // one Header element that holds all of its values.
            if (this.Headers.Count > 0)
            {
                WriteXmlHeaders(writer);
            }

            // Each attachment's content stream is read from position 0 and rewound afterwards, so
            // writing does not change where the stream is left.
            if (this.Attachments.Count > 0)
            {
                WriteXmlAttachments(writer);
            }
        }
        #endregion // IXmlSerializable

    }
}
