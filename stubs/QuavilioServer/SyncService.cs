// Stand-in for the Quavilio server's SyncService (document/literal, http://tempuri.org/): login by
// AuthenticationHeader or sign-in ticket with the version header checked, the session kept by
// cookie, contacts and appointments listed, paged and stored in the data file.
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Protocols;
using Quavilio.WebServiceReferences;

namespace QuavilioServer
{
	[WebService(Namespace = "http://tempuri.org/")]
	[WebServiceBinding(Name = "SyncServiceSoap", ConformsTo = WsiProfiles.None)]
	public class SyncService : WebService
	{
		public AuthenticationHeader AuthenticationHeaderValue;
		public WebserviceVersion WebserviceVersionValue;

		[WebMethod(EnableSession = true)]
		[SoapHeader("AuthenticationHeaderValue")]
		[SoapHeader("WebserviceVersionValue")]
		public bool ValidateUser()
		{
			VersionPruefen();
			Benutzer b = AuthenticationHeaderValue == null ? null : Datenbestand.Finde(AuthenticationHeaderValue.Mandatorname ?? "", AuthenticationHeaderValue.Username, AuthenticationHeaderValue.Password);
			Session["Benutzer"] = b;
			return b != null;
		}

		[WebMethod(EnableSession = true)]
		[SoapHeader("AuthenticationHeaderValue")]
		[SoapHeader("WebserviceVersionValue")]
		public bool ValidateUserTicket(string ticket, out string message)
		{
			VersionPruefen();
			Benutzer b = null;
			lock (Datenbestand.Sperre)
			{
				if (ticket != null && Datenbestand.Tickets.TryGetValue(ticket, out b))
					Datenbestand.Tickets.Remove(ticket);
			}
			Session["Benutzer"] = b;
			message = b == null ? "Das Ticket ist ungültig." : null;
			return b != null;
		}

		[WebMethod(EnableSession = true)]
		public DateTime ServerTime()
		{
			return DateTime.UtcNow;
		}

		[WebMethod(EnableSession = true)]
		public WebserviceVersion Version()
		{
			Version v = new Version(Datenbestand.Daten.Version);
			WebserviceVersion w = new WebserviceVersion();
			w.Major = v.Major;
			w.Minor = v.Minor;
			w.Build = Math.Max(v.Build, 0);
			w.Revision = Math.Max(v.Revision, 0);
			return w;
		}

		[WebMethod(EnableSession = true)]
		public int GetKontaktListe([System.Xml.Serialization.XmlElement(IsNullable = true)] DateTime? seit, [System.Xml.Serialization.XmlElement(IsNullable = true)] DateTime? bis, int kategorien)
		{
			Angemeldet();
			List<Guid> liste = new List<Guid>();
			lock (Datenbestand.Sperre)
				foreach (Kontakt k in Datenbestand.Daten.Kontakte)
					if ((k.Kategorie & kategorien) != 0 && Datenbestand.ImBereich(k.GeaendertAm, seit, bis))
						liste.Add(k.ID);
			Session["Kontakte"] = liste;
			Session["Kategorien"] = kategorien;
			return liste.Count;
		}

		[WebMethod(EnableSession = true)]
		public Kontakt[] GetKontakt(int packetSize, int page)
		{
			Angemeldet();
			List<Kontakt> seite = new List<Kontakt>();
			lock (Datenbestand.Sperre)
				foreach (Guid id in Seite(Session["Kontakte"] as List<Guid>, packetSize, page))
					seite.Add(Datenbestand.Daten.Kontakte.Find(k => k.ID == id));
			return seite.ToArray();
		}

		[WebMethod(EnableSession = true)]
		public int GetTerminListe([System.Xml.Serialization.XmlElement(IsNullable = true)] DateTime? von, [System.Xml.Serialization.XmlElement(IsNullable = true)] DateTime? bis, [System.Xml.Serialization.XmlElement(IsNullable = true)] DateTime? veraendertSeit, [System.Xml.Serialization.XmlElement(IsNullable = true)] DateTime? veraendertBis)
		{
			Angemeldet();
			List<Guid> liste = new List<Guid>();
			lock (Datenbestand.Sperre)
				foreach (Termin t in Datenbestand.Daten.Termine)
					if (Datenbestand.ImBereich(t.Beginndatum, von, bis) && Datenbestand.ImBereich(t.GeaendertAm, veraendertSeit, veraendertBis))
						liste.Add(t.ID);
			Session["Termine"] = liste;
			return liste.Count;
		}

		[WebMethod(EnableSession = true)]
		public Termin[] GetTermin(int packetSize, int page)
		{
			Angemeldet();
			List<Termin> seite = new List<Termin>();
			lock (Datenbestand.Sperre)
				foreach (Guid id in Seite(Session["Termine"] as List<Guid>, packetSize, page))
					seite.Add(Datenbestand.Daten.Termine.Find(t => t.ID == id));
			return seite.ToArray();
		}

		/// <summary>The new contact gets a new ID and the categories of the session's last list.</summary>
		[WebMethod(EnableSession = true)]
		public Kontakt InsertKontakt(Kontakt kontakt)
		{
			Angemeldet();
			kontakt.ID = Guid.NewGuid();
			kontakt.Kategorie = Session["Kategorien"] is int ? (int)Session["Kategorien"] : -1;
			lock (Datenbestand.Sperre)
			{
				kontakt.GeaendertAm = DateTime.UtcNow;
				Datenbestand.Daten.Kontakte.Add(kontakt);
				Datenbestand.Speichern();
			}
			return kontakt;
		}

		[WebMethod(EnableSession = true)]
		public Kontakt UpdateKontakt(Kontakt kontakt)
		{
			Angemeldet();
			lock (Datenbestand.Sperre)
			{
				int i = Datenbestand.Daten.Kontakte.FindIndex(k => k.ID == kontakt.ID);
				if (i < 0)
					throw new SoapException(string.Format("Kontakt {0} nicht gefunden.", kontakt.ID), SoapException.ClientFaultCode);
				kontakt.Kategorie = Datenbestand.Daten.Kontakte[i].Kategorie;
				kontakt.GeaendertAm = DateTime.UtcNow;
				Datenbestand.Daten.Kontakte[i] = kontakt;
				Datenbestand.Speichern();
			}
			return kontakt;
		}

		[WebMethod(EnableSession = true)]
		public Termin InsertTermin(Termin termin)
		{
			Angemeldet();
			termin.ID = Guid.NewGuid();
			lock (Datenbestand.Sperre)
			{
				termin.GeaendertAm = DateTime.UtcNow;
				Datenbestand.Daten.Termine.Add(termin);
				Datenbestand.Speichern();
			}
			return termin;
		}

		[WebMethod(EnableSession = true)]
		public Termin UpdateTermin(Termin termin)
		{
			Angemeldet();
			lock (Datenbestand.Sperre)
			{
				int i = Datenbestand.Daten.Termine.FindIndex(t => t.ID == termin.ID);
				if (i < 0)
					throw new SoapException(string.Format("Termin {0} nicht gefunden.", termin.ID), SoapException.ClientFaultCode);
				termin.GeaendertAm = DateTime.UtcNow;
				Datenbestand.Daten.Termine[i] = termin;
				Datenbestand.Speichern();
			}
			return termin;
		}

		[WebMethod(EnableSession = true)]
		public void Logout()
		{
			Session.Abandon();
		}

		private void VersionPruefen()
		{
			WebserviceVersion v = Version();
			WebserviceVersion c = WebserviceVersionValue;
			if (c == null || c.Major != v.Major || c.Minor != v.Minor || c.Build != v.Build || c.Revision != v.Revision)
				throw new SoapException(string.Format("Der Client verwendet nicht die Service Version {0}.", Datenbestand.Daten.Version), SoapExceptionCodes.ClientVersionMismatch);
		}

		private void Angemeldet()
		{
			if (Session["Benutzer"] == null)
				throw new SoapException("Nicht angemeldet.", SoapExceptionCodes.PermissionDenied);
		}

		private static IEnumerable<Guid> Seite(List<Guid> AListe, int AGroesse, int ASeite)
		{
			if (AListe == null || AGroesse <= 0)
				yield break;
			for (int i = ASeite * AGroesse; i < AListe.Count && i < (ASeite + 1) * AGroesse; i++)
				yield return AListe[i];
		}
	}
}
