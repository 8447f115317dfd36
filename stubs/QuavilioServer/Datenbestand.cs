// Stand-in for the Quavilio server's data: users, contacts and appointments kept in one XML file,
// e.g.
// <QuavilioDaten Version="1.0.0.0">
//   <Benutzer Mandant="Demo" Name="demo" Passwort="demo" MandantID="" />
//   <Kontakt Kategorie="8"><ID>...</ID><GeaendertAm>2024-01-01T10:00:00Z</GeaendertAm><Vorname>Anna</Vorname>...</Kontakt>
//   <Termin><ID>...</ID><GeaendertAm>...</GeaendertAm><Betreff>...</Betreff><Beginndatum>...</Beginndatum>...</Termin>
// </QuavilioDaten>
// Kategorie: bits of the client's KontaktKategorie (1 Kunde, 2 Lieferant, 4 Mitarbeiter,
// 8 Interessent); left out, the contact is in every category. Times are UTC (trailing Z).
// A missing file is created with the user demo/demo of Mandant Demo. Every change is saved at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace QuavilioServer
{
	[XmlRoot("QuavilioDaten")]
	public class Daten
	{
		/// <summary>The server's web service version, which the client's version header must match.</summary>
		[XmlAttribute] public string Version = "1.0.0.0";
		[XmlElement("Benutzer")] public List<Benutzer> Benutzer = new List<Benutzer>();
		[XmlElement("Kontakt")] public List<Kontakt> Kontakte = new List<Kontakt>();
		[XmlElement("Termin")] public List<Termin> Termine = new List<Termin>();
	}

	public class Benutzer
	{
		[XmlAttribute] public string Mandant;
		[XmlAttribute] public string Name;
		[XmlAttribute] public string Passwort;
		/// <summary>Checked by the sign-in service when set.</summary>
		[XmlAttribute] public string MandantID;
	}

	public class Kontakt
	{
		/// <summary>Bits of the client's KontaktKategorie flags this contact belongs to; -1 (the default) is every one.</summary>
		[XmlAttribute] public int Kategorie = -1;
		public Guid ID;
		public DateTime GeaendertAm;
		public string Vorname, Nachname, Anrede, Firma;
		[XmlElement(IsNullable = true)] public DateTime? Geburtsdatum;
		public string Strasse, Postleitzahl, Stadt, Land, Telefon, Fax, Mobil, Email, Geschlecht;
		public bool Geloescht;
	}

	public class Termin
	{
		public Guid ID;
		public DateTime GeaendertAm;
		public string Betreff, Ort, Beschreibung;
		public bool Ganztaegig;
		public DateTime Beginndatum, Beginnzeit;
		[XmlElement(IsNullable = true)] public DateTime? Endedatum;
		[XmlElement(IsNullable = true)] public DateTime? Endezeit;
		public bool Geloescht;
	}

	public class AuthenticationHeader : SoapHeader
	{
		public string Mandatorname, Username, Password;
	}

	public class WebserviceVersion : SoapHeader
	{
		public int Major, Minor, Build, Revision;
	}

	internal static class Datenbestand
	{
		public static readonly object Sperre = new object();
		public static string Basisadresse;
		public static Daten Daten;
		private static string FPfad;
		/// <summary>Tickets handed out by the sign-in service, each valid for one login.</summary>
		public static readonly Dictionary<string, Benutzer> Tickets = new Dictionary<string, Benutzer>();

		public static void Laden(string APfad)
		{
			FPfad = APfad;
			if (File.Exists(APfad))
			{
				using (FileStream fs = File.OpenRead(APfad))
					Daten = (Daten)new XmlSerializer(typeof(Daten)).Deserialize(fs);
			}
			else
			{
				Daten = new Daten();
				Benutzer b = new Benutzer();
				b.Mandant = "Demo";
				b.Name = "demo";
				b.Passwort = "demo";
				Daten.Benutzer.Add(b);
				Speichern();
			}
		}

		public static void Speichern()
		{
			using (FileStream fs = File.Create(FPfad))
				new XmlSerializer(typeof(Daten)).Serialize(fs, Daten);
		}

		public static Benutzer Finde(string AMandant, string AName, string APasswort)
		{
			foreach (Benutzer b in Daten.Benutzer)
				if (b.Name == AName && b.Passwort == APasswort && (AMandant == null || (b.Mandant ?? "") == AMandant))
					return b;
			return null;
		}

		/// <summary>The time in UTC; an unspecified time counts as local.</summary>
		public static DateTime Utc(DateTime ADatum)
		{
			return ADatum.Kind == DateTimeKind.Utc ? ADatum : ADatum.ToUniversalTime();
		}

		public static bool ImBereich(DateTime AWert, DateTime? AVon, DateTime? ABis)
		{
			return (AVon == null || Utc(AWert) >= Utc(AVon.Value)) && (ABis == null || Utc(AWert) <= Utc(ABis.Value));
		}
	}
}
