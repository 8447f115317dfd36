// Stand-in for the sign-in (auth) service: startSyncQuavilio checks user and password against the
// users of the data file and answers the base URL of the local SyncService and a one-time ticket
// that SyncService.ValidateUserTicket accepts; a failed sign-in answers no ticket.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace QuavilioServer
{
	[WebService(Namespace = "urn:authws")]
	[WebServiceBinding(Name = "SyncronisationBinding", ConformsTo = WsiProfiles.None)]
	public class AuthService : WebService
	{
		[WebMethod]
		[SoapDocumentMethod("urn:authws#startSyncQuavilio")]
		public string startSyncQuavilio(string user, string password, string mandantId, out string ticket)
		{
			ticket = null;
			lock (Datenbestand.Sperre)
			{
				Benutzer b = Datenbestand.Finde(null, user, password);
				if (b != null && (string.IsNullOrEmpty(b.MandantID) || string.Equals(b.MandantID, mandantId, StringComparison.OrdinalIgnoreCase)))
				{
					ticket = Guid.NewGuid().ToString("N");
					Datenbestand.Tickets[ticket] = b;
				}
			}
			return Datenbestand.Basisadresse;
		}
	}
}
