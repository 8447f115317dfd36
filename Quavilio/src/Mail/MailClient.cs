/*
 * Wraps a Chilkat MailMan for SMTP sending and POP3 receiving, converting between
 * System.Net.Mail.MailMessage and Chilkat.Email in both directions. The constructor creates the
 * MailMan and Mht objects and unlocks both before any other member can run. Every public server
 * property reads or writes straight through to the MailMan, so settings live only there. Send
 * turns a MailMessage into a Chilkat.Email with one Copy overload and hands it to SendEmail.
 * Receive fetches a bundle, converts each Email back with the other Copy overload, and can then
 * delete that bundle on the server. Dispose releases both Chilkat objects.
 */
namespace Quavilio.Mail
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Mail;
    using Chilkat;
    using System.IO;
    using System.Net.Mime;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no mail settings of its own: connection settings and error text all sit in the wrapped
    /// MailMan, so separate MailClient instances never share them.
    /// </summary>
    public sealed class MailClient : IDisposable
    {
        /// <summary>
        /// The internal instance of the Chilkat.MailMan
        /// </summary>
        Chilkat.MailMan _client;

        /// <summary>
        /// An instance of the Mht object
        /// </summary>
        Chilkat.Mht _mht;

        /// <summary>
        /// Gets the used MailMan instance
        /// </summary>
        Chilkat.MailMan Client
        {
            get { return _client; }
        }

        /// <summary>
        /// Gets the used MHT object
        /// </summary>
        Chilkat.Mht Mht
        {
            get { return _mht; }
        }

        #region [ Mail Server Properties ]

        /// <summary>
        /// Gets or sets the host for the smtp server
        /// </summary>
        public string SmtpHost
        {
            // Like every setting in this region, the value is stored only on the MailMan and takes
            // effect on later calls that use it.
            get { return Client.SmtpHost; }
            set
            {
                Client.SmtpHost = value;
            }
        }

        /// <summary>
        /// Gets or sets the port for the smtp server
        /// </summary>
        public int SmtpPort
        {
            get { return Client.SmtpPort; }
            set
            {
                Client.SmtpPort = value;
            }
        }

        /// <summary>
        /// Gets or sets if the client should start TLS
        /// </summary>
        public bool StartTLS
        {
            get { return Client.StartTLS; }
            set
            {
                Client.StartTLS = value;
            }
        }

        /// <summary>
        /// Gets or sets if the server uses SSL
        /// </summary>
        public bool SmtpSsl
        {
            get { return Client.SmtpSsl; }
            set
            {
                Client.SmtpSsl = value;
            }
        }

        /// <summary>
        /// Gets or sets the user for the smtp server
        /// </summary>
        public string SmtpUser
        {
            get { return Client.SmtpUsername; }
            set
            {
                Client.SmtpUsername = value;
            }
        }

        /// <summary>
        /// Gets or sets the password for the smtp server
        /// </summary>
        public string SmtpPassword
        {
            get { return Client.SmtpPassword; }
            set
            {
                Client.SmtpPassword = value;
            }
        }

        /// <summary>
        /// Gets or sets the host for the pop3 server
        /// </summary>
        public string PopHost
        {
            // PopHost maps to MailMan.MailHost, the host that Receive reads from.
            get { return Client.MailHost; }
            set
            {
                Client.MailHost = value;
            }
        }

        /// <summary>
        /// Gets or sets the user for the pop3 server
        /// </summary>
        public string PopUser
        {
            get { return Client.PopUsername; }
            set
            {
                Client.PopUsername = value;
            }
        }

        /// <summary>
        /// Gets or sets the password for the pop3 server
        /// </summary>
        public string PopPassword
        {
            get { return Client.PopPassword; }
            set
            {
                Client.PopPassword = value;
            }
        }

        /// <summary>
        /// Gets the last error of the MailClient
        /// </summary>
        public string LastError
        {
            // Returns the MailMan's error text from its most recent operation, which is where the
            // reason for a false Send result can be read.
            get { return Client.LastErrorText; }
        }

        #endregion


        /// <summary>
        /// Creates both Chilkat objects first, because Initialize reaches them through the Client
        /// and Mht properties and would hit null fields otherwise.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "OK")]
        public MailClient()
        {
            _client = new MailMan();
            _mht = new Mht();

            Initialize();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "OK")]
        void Initialize()
        {
            // Each component is unlocked with a fixed string, and the return values of
            // UnlockComponent are not inspected here.
            Client.UnlockComponent("MAILMAN-UNLOCK-CODE");
            Mht.UnlockComponent("MHT-UNLOCK-CODE");
        }

        /// <summary>
        /// Returns the MailMan's SendEmail result, and on false LastError describes the failure.
        /// Without a resource map, each linked resource is embedded under its own ContentId.
        /// </summary>
        public bool Send(MailMessage message)
        {
            var mail = Copy(message, null);
            return Client.SendEmail(mail);
        }

        /// <summary>
        /// linkedResources maps a ContentId to the name under which that resource is embedded in
        /// the outgoing mail. Ids missing from the map fall back to the ContentId itself.
        /// </summary>
        public bool Send(MailMessage message, Dictionary<string, string> linkedResources)
        {
            var mail = Copy(message, linkedResources);
            return Client.SendEmail(mail);
        }

        /// <summary>
        /// Leaves the fetched messages on the server.
        /// </summary>
        public MailMessage[] Receive()
        {
            return Receive(false);
        }

        /// <summary>
        /// Returns null when CopyMail yields no bundle, and an empty array when the bundle holds no
        /// messages.
        /// </summary>
        public MailMessage[] Receive(bool deleteMails)
        {
            var mails = Client.CopyMail();
            if (mails != null)
            {
                var mailMessages = new System.Net.Mail.MailMessage[mails.MessageCount];
                for (int i = 0; i < mails.MessageCount; i++)
                {
                    // All messages are converted before any deletion, so an exception thrown here,
                    // such as an unparsable From address, leaves the server mailbox untouched.
                    mailMessages[i] = Copy(mails.GetEmail(i));
                }

                if (deleteMails)
                {
                    // Deletes exactly the messages in the fetched bundle, not any that arrived
                    // after it.
                    Client.DeleteBundle(mails);
                }

                return mailMessages;
            }

            return null;
        }

        #region [ Private Static Methods ]

        /// <summary>
        /// Builds a new Chilkat.Email from a MailMessage. For an HTML message, the first text/html
        /// alternate view supplies the body with its linked resources embedded; if no such view
        /// exists, Body is used as HTML. A plain message copies Body as text.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "OK")]
        static Chilkat.Email Copy(MailMessage mail, Dictionary<string, string> linkedResources)
        {
            // The X-Priority header carries the MailPriority enum name, such as High, which
            // ParsePriority maps back when the mail is received.
            var email = new Chilkat.Email();
            
            // Headers
            email.AddHeaderField("X-Priority", mail.Priority.ToString());

            // Main Properties
            email.From = mail.From.ToString();
            // MailAddressCollection.ToString joins the addresses with commas, and AddMultipleBcc
            // takes that comma-separated list; an empty collection gives an empty string.
            email.AddMultipleBcc(mail.Bcc.ToString());
            email.AddMultipleCC(mail.CC.ToString());
            email.AddMultipleTo(mail.To.ToString());
            email.Subject = mail.Subject;
            
            // Copy the body
            if (mail.IsBodyHtml)
            {
                // Tracks whether an HTML view matched, so Body becomes the fallback only when none
                // did.
                bool bodyIsSet = false;
                foreach (var view in mail.AlternateViews)
                {
                    if (view.ContentType.MediaType == MediaTypeNames.Text.Html)
                    {
                        var resources = new Dictionary<string, string>();
                        foreach (var resource in view.LinkedResources)
                        {
                            // Each resource stream is read into one byte array sized to the
                            // stream's length.
                            var resourceBytes = new byte[resource.ContentStream.Length];
                            resource.ContentStream.Read(resourceBytes, 0, resourceBytes.Length);

                            // AddRelatedData returns the id under which the data is embedded, and
                            // that id is recorded per ContentId so the HTML can point at it. For
                            // example, a resource with ContentId logo and a map entry
                            // logo→logo.png is added as logo.png, and the returned id is stored
                            // under logo.
                            var tempId = email.AddRelatedData(linkedResources != null && linkedResources.ContainsKey(resource.ContentId) ? linkedResources[resource.ContentId] : resource.ContentId, resourceBytes);
                            resources[resource.ContentId] = tempId;
                        }

                        var reader = new StreamReader(view.ContentStream);
                        var html = reader.ReadToEnd();
                        reader.Dispose();

                        foreach (string id in resources.Keys)
                        {
                            // Replaces every occurrence of each ContentId text in the HTML, so an
                            // img src of cid:logo ends up referencing the id returned for logo.
                            html = html.Replace(id, resources[id]);
                        }

                        email.SetHtmlBody(html);
                        bodyIsSet = true;
                        // Only the first HTML view is used.
                        break;
                    }
                }

                if (!bodyIsSet)
                {
                    email.SetHtmlBody(mail.Body);
                }
            }
            else
            {
                email.Body = mail.Body;
            }
            
            // Copy the attachments
            foreach (var attachment in mail.Attachments)
            {
                // Same single-read pattern as linked resources, but from the start of the stream,
                // so a message sent a second time still carries its attachments.
                attachment.ContentStream.Position = 0;
                var data = new byte[attachment.ContentStream.Length];
                attachment.ContentStream.Read(data, 0, data.Length);

                // The attachment keeps its file name from ContentDisposition and the media type of
                // its ContentType.
                email.AddDataAttachment2(attachment.ContentDisposition.FileName, data, attachment.ContentType.MediaType);
            }
            
            // Done
            return email;
        }

        /// <summary>
        /// Builds a MailMessage from a received Chilkat.Email. The MailAddress constructor throws
        /// FormatException for a From value it cannot parse. Body takes the Email's Body even when
        /// IsBodyHtml is set. Each attachment becomes an Attachment over a MemoryStream of its
        /// bytes, and the Attachment then owns that stream.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "OK")]
        static MailMessage Copy(Chilkat.Email mail)
        {
            var result = new MailMessage
            {
                Priority = ParsePriority(mail.GetHeaderField("X-Priority")),
                IsBodyHtml = mail.HasHtmlBody(),
                From = new MailAddress(mail.From),
            };

            CopyAddresses(mail, result);
            result.Subject = mail.Subject;
            result.Body = mail.Body;

            for (int i = 0; i < mail.NumAttachments; i++)
            {
                var data = mail.GetAttachmentData(i);
                Stream stream = new MemoryStream(data);
                var attachment = new Attachment(stream, mail.GetAttachmentFilename(i));
                result.Attachments.Add(attachment);
            }

            return result;
        }

        /// <summary>
        /// Maps an X-Priority value to MailPriority. A null or empty value gives Normal. A leading
        /// 1 or 2 gives High, a leading 4 or 5 gives Low, and any other digit gives Normal, so "1
        /// (Highest)" yields High and "3" yields Normal. Other text is parsed as an enum name
        /// ignoring case, so "high" yields High, while "urgent", which Enum.Parse rejects, yields
        /// Normal.
        /// </summary>
        static MailPriority ParsePriority(string value)
        {
            if (string.IsNullOrEmpty(value))
                return MailPriority.Normal;

            // Trimming first lets a value such as " 2" still reach the digit check.
            value = value.Trim();
            if (value.Length > 0 && char.IsDigit(value[0]))
            {
                if (value[0] == '1' || value[0] == '2')
                    return MailPriority.High;
                if (value[0] == '4' || value[0] == '5')
                    return MailPriority.Low;
                return MailPriority.Normal;
            }

            try
            {
                return (MailPriority)Enum.Parse(typeof(MailPriority), value, true);
            }
            catch (ArgumentException)
            {
                return MailPriority.Normal;
            }
        }

        /// <summary>
        /// Adds each Bcc, CC and To address one at a time; MailAddressCollection.Add throws
        /// FormatException on an address it cannot parse.
        /// </summary>
        static void CopyAddresses(Chilkat.Email source, MailMessage dest)
        {
            for (int i = 0; i < source.NumBcc; i++)
                dest.Bcc.Add(source.GetBcc(i));

            for (int i = 0; i < source.NumCC; i++)
                dest.CC.Add(source.GetCC(i));

            for (int i = 0; i < source.NumTo; i++)
                dest.To.Add(source.GetTo(i));
        }

        #endregion
        /// <summary>
        /// Releases the Mht before the MailMan; neither object is recreated, so calls made after
        /// Dispose go to disposed objects.
        /// </summary>
        public void Dispose()
        {
            _mht.Dispose();
            _client.Dispose();
        }
    }
}
