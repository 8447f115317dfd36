/*
 * Checks the mail client against a local server and the XML round trip of a serializable mail
 * message. The first test expects every send and receive to fail with a licence message in
 * LastError. The second serializes a message alone and inside a list, then checks each field, the
 * attachment content and that the original attachment can still be read.
 */
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;
using Quavilio.Mail;
using Xunit;

namespace Quavilio.Tests
{
	public class MailTests
	{
		[Fact]
		public void MailClient_RefusedLicence_SendFails_ReceiveGivesNull()
		{
			// SMTP goes to port 2525 on the local host, POP to the local host.
			using (var client = new MailClient { SmtpHost = "127.0.0.1", SmtpPort = 2525, PopHost = "127.0.0.1" })
			{
				var mail = new MailMessage("absender@example.org", "a@example.org", "Betreff", "Hallo");
				// A second recipient whose display name holds a comma, a CC given as a plain
				// address and a stream attachment.
				mail.To.Add(new MailAddress("b@example.org", "Meier, Eva"));
				mail.CC.Add("c@example.org");
				mail.Attachments.Add(new Attachment(new MemoryStream(new byte[] { 1, 2, 3 }), "daten.bin"));
				// Send reports the failure by returning false and leaves the reason in LastError;
				// an exception here would fail the test.
				Assert.False(client.Send(mail));
				Assert.Contains("nicht freigeschaltet", client.LastError);

				var html = new MailMessage("absender@example.org", "a@example.org") { IsBodyHtml = true };
				// An HTML view whose image refers to the linked resource by the content ID logo.
				var view = AlternateView.CreateAlternateViewFromString("<img src=\"cid:logo\">", null, MediaTypeNames.Text.Html);
				view.LinkedResources.Add(new LinkedResource(new MemoryStream(new byte[] { 9 }), "image/png") { ContentId = "logo" });
				html.AlternateViews.Add(view);
				// This overload maps content IDs to file names, here logo to logo.png.
				Assert.False(client.Send(html, new Dictionary<string, string> { { "logo", "logo.png" } }));

				// Receive(true) gives null on failure and sets LastError the same way.
				Assert.Null(client.Receive(true));
				Assert.Contains("nicht freigeschaltet", client.LastError);
			}
		}

		[Fact]
		public void XmlSerializableMailMessage_RoundTrip()
		{
			var mail = new XmlSerializableMailMessage { From = new MailAddress("von@example.org", "Von"), Subject = "Betreff", Body = "<b>Text</b>", IsBodyHtml = true };
			mail.To.Add("an@example.org");
			mail.Bcc.Add(new MailAddress("bcc@example.org", "Blind"));
			mail.Headers.Add("X-Kennung", "42");
			mail.Attachments.Add(new Attachment(new MemoryStream(Encoding.UTF8.GetBytes("Inhalt")), "a.txt", "text/plain"));

			var serializer = new XmlSerializer(typeof(XmlSerializableMailMessage));
			var xml = new StringWriter();
			serializer.Serialize(xml, mail);
			var copy = (XmlSerializableMailMessage)serializer.Deserialize(new StringReader(xml.ToString()));

			Assert.Equal("Betreff", copy.Subject);
			Assert.Equal("<b>Text</b>", copy.Body);
			Assert.True(copy.IsBodyHtml);
			// MailAddress.ToString quotes the display name, so name and address both survive the
			// round trip.
			Assert.Equal("\"Von\" <von@example.org>", copy.From.ToString());
			Assert.Equal("an@example.org", copy.To[0].Address);
			Assert.Equal("Blind", copy.Bcc[0].DisplayName);
			Assert.Equal("42", copy.Headers["X-Kennung"]);
			Assert.Equal("a.txt", copy.Attachments[0].Name);
			// The attachment keeps its name, media type and content.
			Assert.Equal("text/plain", copy.Attachments[0].ContentType.MediaType);
			Assert.Equal("Inhalt", new StreamReader(copy.Attachments[0].ContentStream).ReadToEnd());
			// serializing leaves the attachment readable from its start for a later send
			Assert.Equal("Inhalt", new StreamReader(mail.Attachments[0].ContentStream).ReadToEnd());

			// in a list each message reads only its own element, and a second serialization writes the whole attachment
			var listSerializer = new XmlSerializer(typeof(List<XmlSerializableMailMessage>));
			xml = new StringWriter();
			// The second message carries only a subject, so its element directly follows the first
			// one.
			listSerializer.Serialize(xml, new List<XmlSerializableMailMessage> { mail, new XmlSerializableMailMessage { Subject = "Zweite" } });
			var copies = (List<XmlSerializableMailMessage>)listSerializer.Deserialize(new StringReader(xml.ToString()));
			Assert.Equal(new[] { "Betreff", "Zweite" }, copies.ConvertAll(m => m.Subject));
			Assert.Equal("Inhalt", new StreamReader(copies[0].Attachments[0].ContentStream).ReadToEnd());
		}
	}
}
