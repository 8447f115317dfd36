/*
 * Wraps one Outlook contact in a Redemption safe contact and exposes its fields under German
 * property names, so that it can be synchronized with OutlookKontakt records. All reads and writes
 * go through FRedemptionKontakt, which the constructor fills. Sync metadata (a GUID and two
 * tick-count timestamps) is kept in user properties reached through OutlookItem helpers.
 * DatenZuweisen copies an OutlookKontakt into the item and ToOutlookKontakt builds a snapshot from
 * it. Save stamps the sync time and persists, and InOutlookVeraendert later compares that stamp
 * with Outlook's own modification time.
 */
using System;
using System.Runtime.InteropServices;
using Sync.Outlook9.Interop;

namespace JalnoRex
{
  class OutlookKontaktCom:OutlookItem
  {
    /// <summary>
    /// Field key used with the Redemption Fields indexer to read and write the contact's
    /// mailing-address choice as an integer in the range 0 to 3.
    /// </summary>
    private const int SelectedMailingAdress = -2131623933;
    /// <summary>
    /// Gender is exchanged as these exact strings; Geschlecht compares them case-sensitively, so
    /// any other spelling maps to unspecified.
    /// </summary>
    const string Maennlich = "männlich";
    const string Weiblich = "weiblich";

    /// <summary>
    /// Set once in the constructor and never replaced, so every property of this instance addresses
    /// the same Outlook item.
    /// </summary>
    private Redemption.SafeContactItem FRedemptionKontakt;

    private Redemption.SafeContactItem RedemptionKontakt
    {
      get
      {
        return this.FRedemptionKontakt;
      }
    }

    /// <summary>
    /// The as-cast yields null when the wrapped item is not a ContactItem; only Save checks for
    /// that, and every other property dereferences it directly.
    /// </summary>
    private ContactItem OlKontakt
    {
      get
      {        
        return (RedemptionKontakt.Item as ContactItem);
      }
    }

    public Guid ID
    {
      get
      {
        // A missing or empty GUID property reads as Guid.Empty rather than throwing; a non-empty
        // value must parse as a GUID. The setter stores the GUID in its string form.
        string Result = (string)OutlookItem.GetGuidProperty(OlKontakt.UserProperties).Value;
        if (String.IsNullOrEmpty(Result)) { return Guid.Empty; }
        return new Guid((string)OutlookItem.GetGuidProperty(OlKontakt.UserProperties).Value);
      }
      set
      {
        OutlookItem.GetGuidProperty(OlKontakt.UserProperties).Value = value.ToString();
      }
    }

    public DateTime QuavilioGeaendertAm
    {
      get
      {
        // Stored as UTC ticks, and an empty property is treated as "0", so an unset value reads as
        // DateTime.MinValue with Kind Utc.
        string Result = (string)OutlookItem.GetQuavilioModifiedProperty(OlKontakt.UserProperties).Value;
        if (String.IsNullOrEmpty(Result)) { Result = "0"; }
        return new DateTime(Convert.ToInt64(Result), DateTimeKind.Utc);
      }
      set
      {
        // Local times are converted to UTC before their ticks are stored, so the getter's Utc kind
        // matches the stored value.
        OutlookItem.GetQuavilioModifiedProperty(OlKontakt.UserProperties).Value = value.ToUniversalTime().Ticks;
      }
    }

    public DateTime QuavilioOutlookGeaendertAm
    {
      get
      {
        // Same tick encoding as QuavilioGeaendertAm; Save overwrites this stamp with the current
        // time just before saving.
        string Result = (string)OutlookItem.GetOutlookModifiedProperty(OlKontakt.UserProperties).Value;
        if (String.IsNullOrEmpty(Result)) { Result = "0"; }
        return new DateTime(Convert.ToInt64(Result), DateTimeKind.Utc);
      }
      set
      {
        OutlookItem.GetOutlookModifiedProperty(OlKontakt.UserProperties).Value = value.ToUniversalTime().Ticks;
      }
    }

    public Boolean InOutlookVeraendert
    {
      get
      {
        // The tolerance is 20 seconds in either direction, because Duration() makes the difference
        // absolute. Save() stamps QuavilioOutlookGeaendertAm just before OlKontakt.Save(), so the
        // item's own LastModificationTime ends up a little later than that stamp. For example, a
        // stamp of 10:00:00 and a modification time of 10:00:05 differ by 5000 ms, which counts as
        // unchanged. An edit at 10:01:00 would count as changed.
        return ((GeaendertAm - QuavilioOutlookGeaendertAm).Duration().TotalMilliseconds > 20000);

      }
    }

    public DateTime GeaendertAm
    {
      get
      {
        // Converted to UTC so that InOutlookVeraendert compares it against the UTC-based sync
        // stamp.
        return OlKontakt.LastModificationTime.ToUniversalTime();
      }
    }


    public String Vorname
    {
      get
      {
        return OlKontakt.FirstName;
      }
      set
      {
        OlKontakt.FirstName = value;
      }
    }

    public String Nachname
    {
      get
      {
        return OlKontakt.LastName;
      }
      set
      {
        OlKontakt.LastName = value;
      }
    }

    public String Anrede
    {
      get
      {
        return OlKontakt.Title;
      }
      set
      {
        OlKontakt.Title = value;
      }
    }

    public String Firma
    {
      get
      {
        return OlKontakt.CompanyName;
      }
      set
      {
        OlKontakt.CompanyName = value;
      }
    }

    public DateTime? Geburtsdatum
    {
      get
      {
        // Outlook uses the OutlookNullDate sentinel for "no birthday", and the getter maps it to
        // null.
        if (OlKontakt.Birthday == OutlookNullDate)
        {
          return null;
        }

        return OlKontakt.Birthday;
      }
      set
      {
        // Writes happen only when the value differs. A null value stores the sentinel, and any
        // other value is stored as its date part only, so 1980-05-01 14:30 becomes 1980-05-01
        // 00:00.
        if (value != this.Geburtsdatum)
        {
          if (value.HasValue)
          {
            if (!value.Value.Date.Equals(this.Geburtsdatum))
            {
              OlKontakt.Birthday = value.Value.Date;
            }
            return;
          }
          OlKontakt.Birthday = OutlookNullDate;
        }
      }
    }

    public enum AdressTyp { Keine = 0, Privat = 1, Geschaeftlich = 2, Weitere = 3 };

    public AdressTyp Postanschrift 
    {
      get
      {
        object RedemptionResult = this.RedemptionKontakt.Fields[SelectedMailingAdress];
        // A missing field counts as 0, which is Keine.
        int OlResult = RedemptionResult == null ? 0 : (int)RedemptionResult;
        switch (OlResult)
        {
          case 0: return AdressTyp.Keine;
          case 1: return AdressTyp.Privat;
          case 2: return AdressTyp.Geschaeftlich;
          case 3: return AdressTyp.Weitere;
          //Im Falle, dass die Postanschrift die Referenzwerte nicht einhält
          default: return AdressTyp.Geschaeftlich;
        }
      }
      set
      {
        this.RedemptionKontakt.Fields[SelectedMailingAdress] = value;
      }
    }



    public String Strasse
    {
      get
      {
        // Routes to the Outlook address slot that SelectedMailingAddress names at the time of the
        // call. Postleitzahl, Stadt and Land follow the same pattern in both the getter and the
        // setter.
        switch (OlKontakt.SelectedMailingAddress)
        {
            //if postanschrift is not available, return businessadresss

            case OlMailingAddress.olBusiness:  return OlKontakt.BusinessAddressStreet;
            case OlMailingAddress.olHome: return OlKontakt.HomeAddressStreet;
            case OlMailingAddress.olOther: return OlKontakt.OtherAddressStreet;
            default: return OlKontakt.BusinessAddressStreet;
        }
      }
      set
      {
        // Writes go to whichever slot is selected when the setter runs, so a caller must set the
        // mailing address first to control where the street lands.
        switch (OlKontakt.SelectedMailingAddress)
        {
          case OlMailingAddress.olBusiness: OlKontakt.BusinessAddressStreet = value; break;
          case OlMailingAddress.olHome: OlKontakt.HomeAddressStreet = value; break;
          case OlMailingAddress.olOther: OlKontakt.OtherAddressStreet = value; break;

          //if postanschrift is not available, return businessadress
          default: OlKontakt.BusinessAddressStreet = value; break;
        }
      }
    }

    public String StrassePrivat
    {
      get
      {
        return OlKontakt.HomeAddressStreet;
      }
      set
      {
        OlKontakt.HomeAddressStreet = value;
      }
    }

    public String StrasseGeschaeftlich
    {
      get
      {
        return OlKontakt.BusinessAddressStreet;
      }
      set
      {
        OlKontakt.BusinessAddressStreet = value;
      }
    }

    public String StrasseWeitere
    {
      get
      {
        return OlKontakt.OtherAddressStreet;
      }
      set
      {
        OlKontakt.OtherAddressStreet = value;
      }
    }


    public String Postleitzahl
    {
      get
      {
        // The same routing as Strasse: any selection other than business, home or other falls back
        // to the business postal code.
        switch (OlKontakt.SelectedMailingAddress)
        {
          case OlMailingAddress.olBusiness: return OlKontakt.BusinessAddressPostalCode;
          case OlMailingAddress.olHome: return OlKontakt.HomeAddressPostalCode;
          case OlMailingAddress.olOther: return OlKontakt.OtherAddressPostalCode;
          default: return OlKontakt.BusinessAddressPostalCode;
        }
      }
      set
      {
        switch (OlKontakt.SelectedMailingAddress)
        {
          case OlMailingAddress.olBusiness: OlKontakt.BusinessAddressPostalCode = value; break;
          case OlMailingAddress.olHome: OlKontakt.HomeAddressPostalCode = value; break;
          case OlMailingAddress.olOther: OlKontakt.OtherAddressPostalCode = value; break;
          default: OlKontakt.BusinessAddressPostalCode = value; break;
        }
      }
    }

    public String PostleitzahlPrivat
    {
      get
      {
        return OlKontakt.HomeAddressPostalCode;
      }
      set
      {
        OlKontakt.HomeAddressPostalCode = value;
      }
    }

    public String PostleitzahlGeschaeftlich
    {
      get
      {
        return OlKontakt.BusinessAddressPostalCode;
      }
      set
      {
        OlKontakt.BusinessAddressPostalCode = value;
      }
    }

    public String PostleitzahlWeitere
    {
      get
      {
        return OlKontakt.OtherAddressPostalCode;
      }
      set
      {
        OlKontakt.OtherAddressPostalCode = value;
      }
    }

    public String Stadt
    {
      get
      {
        // Selection-based routing like Strasse, with the business city as the fallback.
        switch (OlKontakt.SelectedMailingAddress)
        {
          case OlMailingAddress.olBusiness: return OlKontakt.BusinessAddressCity;
          case OlMailingAddress.olHome: return OlKontakt.HomeAddressCity;
          case OlMailingAddress.olOther: return OlKontakt.OtherAddressCity;
          default: return OlKontakt.BusinessAddressCity;
        }
      }
      set
      {
        switch (OlKontakt.SelectedMailingAddress)
        {
          case OlMailingAddress.olBusiness: OlKontakt.BusinessAddressCity = value; break;
          case OlMailingAddress.olHome: OlKontakt.HomeAddressCity = value; break;
          case OlMailingAddress.olOther: OlKontakt.OtherAddressCity = value; break;
          default: OlKontakt.BusinessAddressCity = value; break;
        }
      }
    }

    public String StadtPrivat
    {
      get
      {
        return OlKontakt.HomeAddressCity;
      }
      set
      {
        OlKontakt.HomeAddressCity = value;
      }
    }

    public String StadtGeschaeftlich
    {
      get
      {
        return OlKontakt.BusinessAddressCity;
      }
      set
      {
        OlKontakt.BusinessAddressCity = value;
      }
    }

    public String StadtWeitere
    {
      get
      {
        return OlKontakt.OtherAddressCity;
      }
      set
      {
        OlKontakt.OtherAddressCity = value;
      }
    }

    public String Land
    {
      get
      {
        // Selection-based routing like Strasse, with the business country as the fallback.
        switch (OlKontakt.SelectedMailingAddress)
        {
          case OlMailingAddress.olBusiness: return OlKontakt.BusinessAddressCountry;
          case OlMailingAddress.olHome: return OlKontakt.HomeAddressCountry;
          case OlMailingAddress.olOther: return OlKontakt.OtherAddressCountry;
          default: return OlKontakt.BusinessAddressCountry;
        }
      }
      set
      {
        switch (OlKontakt.SelectedMailingAddress)
        {
          case OlMailingAddress.olBusiness: OlKontakt.BusinessAddressCountry = value; break;
          case OlMailingAddress.olHome: OlKontakt.HomeAddressCountry = value; break;
          case OlMailingAddress.olOther: OlKontakt.OtherAddressCountry = value; break;
          default: OlKontakt.BusinessAddressCountry = value; break;
        }
      }
    }

    public String LandPrivat
    {
      get
      {
        return OlKontakt.HomeAddressCountry;
      }
      set
      {
        OlKontakt.HomeAddressCountry = value;
      }
    }

    public String LandGeschaeftlich
    {
      get
      {
        return OlKontakt.BusinessAddressCountry;
      }
      set
      {
        OlKontakt.BusinessAddressCountry = value;
      }
    }

    public String LandWeitere
    {
      get
      {
        return OlKontakt.OtherAddressCountry;
      }
      set
      {
        OlKontakt.OtherAddressCountry = value;
      }
    }



    public String Telefon
    {
      get
      {
        // The getter prefers the business number and falls back to home when business is null or
        // empty, but the setter writes only the business number. Example: business "" and home
        // "123" read as "123", and assigning that back stores "123" as the business number while
        // home stays unchanged.
        if (!String.IsNullOrEmpty(this.TelefonGeschaeftlich)) { return TelefonGeschaeftlich; }
        return TelefonPrivat;
      }
      set
      {
        TelefonGeschaeftlich = value;
      }
    }

    private String TelefonPrivat
    {
      get
      {
        return OlKontakt.HomeTelephoneNumber;
      }
      set
      {
        OlKontakt.HomeTelephoneNumber = value;
      }
    }

    private String TelefonGeschaeftlich
    {
      get
      {
        return OlKontakt.BusinessTelephoneNumber;
      }
      set
      {
        OlKontakt.BusinessTelephoneNumber = value;
      }
    }

    public String Fax
    {
      get
      {
        // Same fallback as Telefon: business first, then home. The setter writes only the business
        // fax.
        if (!String.IsNullOrEmpty(FaxGeschaeftlich)) { return FaxGeschaeftlich; }
        return FaxPrivat;
      }
      set
      {
        FaxGeschaeftlich = value;
      }
    }

    private String FaxPrivat
    {
      get
      {
        return OlKontakt.HomeFaxNumber;
      }
      set
      {
        OlKontakt.HomeFaxNumber = value;
      }
    }

    private String FaxGeschaeftlich
    {
      get
      {
        return OlKontakt.BusinessFaxNumber;
      }
      set
      {
        OlKontakt.BusinessFaxNumber = value;
      }
    }

    public String Mobil
    {
      get
      {
        return OlKontakt.MobileTelephoneNumber;
      }
      set
      {
        OlKontakt.MobileTelephoneNumber = value;
      }
    }

    public String Email
    {
      get
      {
        //Redemoption, da OutlookObjekt (2007) nur erste Emailadresse zurückgibt 
        //und QuavilioWebservice nach erster geänderter Emailadresse filtert
        //(Liegt am dortigen Mapping)
        return this.RedemptionKontakt.Email1Address;
      }
      set
      {
        OlKontakt.Email1Address = value;
      }
    }

    public String Geschlecht
    {
      get
      {
        // Only male and female map to a string, and every other Outlook gender value reads as
        // null.
        switch (OlKontakt.Gender)
        {
          case (OlGender.olMale): return Maennlich;
          case (OlGender.olFemale): return Weiblich;
          default: return null;
        }
      }
      set
      {
        // Null and unrecognized strings both store olUnspecified, so "Männlich" with a capital
        // letter does not become male.
        if (value == null) { OlKontakt.Gender = OlGender.olUnspecified; return; }
        if (value.Equals(Maennlich)) { OlKontakt.Gender = OlGender.olMale; return; }
        if (value.Equals(Weiblich)) { OlKontakt.Gender = OlGender.olFemale; return; }
        OlKontakt.Gender = OlGender.olUnspecified;
      }
    }

    public Boolean Privat
    {
      get
      {
        // True only for olPrivate sensitivity; this wrapper never writes the sensitivity.
        return (OlKontakt.Sensitivity == OlSensitivity.olPrivate);
      }
    }


    public OutlookKontaktCom(ContactItem AKontakt)
    {
      // A null item is rejected up front; otherwise the Outlook contact is attached to a new
      // Redemption safe contact that every later property goes through.
      if (AKontakt == null) { throw new ArgumentNullException("AKontakt"); }
      FRedemptionKontakt = RedemptionLoader.new_SafeContactItem();
      FRedemptionKontakt.Item = AKontakt;
    }

    public void DatenZuweisen(OutlookKontakt AKontakt)
    {
      // A null source is ignored silently. Nothing is persisted here; the caller must call Save
      // afterwards.
      if (AKontakt == null) { return; }

      ID = AKontakt.ID;
      QuavilioGeaendertAm = AKontakt.QuavilioGeaendertAm;
      QuavilioOutlookGeaendertAm = AKontakt.QuavilioOutlookGeaendertAm;
      // String fields are written only when they differ under ordinal comparison (null equals
      // null), which avoids touching unchanged Outlook fields.
      if (!String.Equals(this.Anrede, AKontakt.Anrede)) { this.Anrede = AKontakt.Anrede; }
      if (!String.Equals(this.Nachname, AKontakt.Nachname)) { this.Nachname = AKontakt.Nachname; }
      if (!String.Equals(this.Vorname, AKontakt.Vorname)) { this.Vorname = AKontakt.Vorname; }
      this.Geburtsdatum = AKontakt.Geburtsdatum;
      this.Geschlecht = AKontakt.Geschlecht;
      if (!String.Equals(this.Firma, AKontakt.Firma)) { this.Firma = AKontakt.Firma; }
      this.Email = AKontakt.Email;
      this.Fax = AKontakt.Fax;
      this.Telefon = AKontakt.Telefon;
      // Telefon and Fax land in the business slots because of their setters, whatever slot the
      // values were read from.
      this.Mobil = AKontakt.Mobil;

      //Somit soll später Geschäftlich vor Privat bevorzugt werden
      //(siehe Quavilio.WebService.Outlook.QuavilioKontakt - SaveItem())
      this.Postanschrift = FindeAdresse(AKontakt);
      this.Land = AKontakt.Land;
      this.Stadt = AKontakt.Stadt;
      this.Postleitzahl = AKontakt.Postleitzahl;
      this.Strasse = AKontakt.Strasse;
    }

    public OutlookKontakt ToOutlookKontakt()
    {
      // The snapshot is keyed by the Outlook EntryID, and its address fields come from the
      // selected mailing-address slot.
      OutlookKontakt Result = new OutlookKontakt(OlKontakt.EntryID);
      Result.ID = ID;
      Result.QuavilioGeaendertAm = QuavilioGeaendertAm;
      Result.QuavilioOutlookGeaendertAm = QuavilioOutlookGeaendertAm;
      Result.GeaendertAm = GeaendertAm;
      // Computed from the current modification time and sync stamp, so it reflects the item as it
      // stands, including any unsaved assignments made through this wrapper.
      Result.InOutlookVeraendert = InOutlookVeraendert;
      Result.Privat = Privat;
      Result.Anrede = Anrede;
      Result.Vorname = Vorname;
      Result.Nachname = Nachname;
      Result.Geburtsdatum = Geburtsdatum;
      Result.Geschlecht = Geschlecht;
      Result.Firma = Firma;
      Result.Email = Email;
      Result.Fax = Fax;
      Result.Mobil = Mobil;
      Result.Telefon = Telefon;
      Result.Postanschrift = Postanschrift;
      Result.Strasse = Strasse;
      Result.Postleitzahl = Postleitzahl;
      Result.Stadt = Stadt;
      Result.Land = Land;
      return Result;
    }


    public void Save()
    {
      if (OlKontakt != null)
      {
        // The stamp is set before OlKontakt.Save so that it is persisted in the same save. That
        // ordering leaves LastModificationTime slightly after the stamp, which the tolerance in
        // InOutlookVeraendert absorbs.
        QuavilioOutlookGeaendertAm = DateTime.Now;

        OlKontakt.Save();
      }
    }

    public void Delete()
    {
      // Unlike Save, this has no null check on the Outlook item.
      OlKontakt.Delete();
    }


    /// <summary>
    /// Picks an address type with this priority: an explicit Postanschrift first, then the first
    /// slot (business, home, other) that has any non-null field. Empty strings count as present
    /// because only null is tested; if every field is null the result is Keine.
    /// </summary>
    private AdressTyp QuavilioAdresse()
    {
      //Zuweisung richtet sich/ID? weil in Quavilio (im Webservice) nur "Ort", "Strasse", "Postleitzahl" und "Land" und nicht
      //die einzelnen Adressfelder berücksichtigt werden

      //liegt Postanschrift vor?
      //Priorität 1: Postanschrift wird verztet
      if ( Postanschrift != AdressTyp.Keine) { return Postanschrift; }

      if ( StrasseGeschaeftlich != null || PostleitzahlGeschaeftlich != null || StadtGeschaeftlich != null || LandGeschaeftlich != null)
      {
        return AdressTyp.Geschaeftlich;
      }

      if ( StrassePrivat != null || PostleitzahlPrivat != null || StadtPrivat != null || LandPrivat != null)
      {
        return AdressTyp.Privat;
      }

      if ( StrasseWeitere != null || PostleitzahlWeitere != null || StadtWeitere != null || LandWeitere != null)
      {
        return AdressTyp.Weitere;
      }
      
      return AdressTyp.Keine;
    }



    /// <summary>
    /// Matches the incoming combined address against each slot. All four fields must be equal by
    /// ordinal string comparison, where null equals null, and the business slot is checked first.
    /// </summary>
    private AdressTyp FindeAdresse(OutlookKontakt AQuavilioKontakt)
    {
      //Stimmt einfach alles überein?
      if (LandGeschaeftlich == AQuavilioKontakt.Land && PostleitzahlGeschaeftlich == AQuavilioKontakt.Postleitzahl && StadtGeschaeftlich == AQuavilioKontakt.Stadt && StrasseGeschaeftlich == AQuavilioKontakt.Strasse)
      {
        // Example: if the business and home slots both hold the same address as the source,
        // Geschaeftlich wins because it is checked first. A source with all-null fields also
        // matches a business slot whose fields are all null.
        return AdressTyp.Geschaeftlich;
      }

      if (LandPrivat == AQuavilioKontakt.Land && PostleitzahlPrivat == AQuavilioKontakt.Postleitzahl && StadtPrivat == AQuavilioKontakt.Stadt && StrassePrivat == AQuavilioKontakt.Strasse)
      {
        return AdressTyp.Privat;
      }

      if (LandWeitere == AQuavilioKontakt.Land && PostleitzahlWeitere == AQuavilioKontakt.Postleitzahl && StadtWeitere == AQuavilioKontakt.Stadt && StrasseWeitere == AQuavilioKontakt.Strasse)
      {
        return AdressTyp.Weitere;
      }

      // No slot matches exactly, so the mailing-address choice is set to Keine and the address
      // setters in DatenZuweisen fall back to the business slot.
      return AdressTyp.Keine;
    }
  }
}
