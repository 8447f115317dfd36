using System;
using System.Xml.Serialization;

namespace JalnoRex
{
  /// <summary>
  /// Kapselt die aktuellen Einstellungen eines Synchronisationsprofils.
  /// </summary>
  [XmlType("Profil")]
  public class ProfilEinstellung : ICloneable
  {

    private string _name;
    private bool _kontakteSynchronisieren;
    private bool _termineSynchronisieren;

    private string _terminOrdnerName;
    private string _terminOrdnerEntryID;
    private string _terminOrdnerStoreID;

    private string _kontaktOrdnerName;
    private string _kontaktOrdnerEntryID;
    private string _kontaktOrdnerStoreID;

    /// <summary>
    /// Default for both Outlook levels is Loeschen | AsynchronUeberschreiben, i.e. 1 | 8 = 9 as
    /// stored int; Loeschen and AsynchronUeberschreiben ask for confirmation unless the user
    /// changes it.
    /// </summary>
    private int _intOutlookLevelTermine = (int)OutlookBestaetigungLevel.Loeschen | (int)OutlookBestaetigungLevel.AsynchronUeberschreiben;
    private int _intOutlookLevelKontakte = (int)OutlookBestaetigungLevel.Loeschen | (int)OutlookBestaetigungLevel.AsynchronUeberschreiben;
    /// <summary>
    /// The two Quavilio defaults use a different enum whose AsynchronUeberschreiben is 4, not 8, so
    /// the int fields of the Outlook and Quavilio levels are not interchangeable.
    /// </summary>
    private int _intQuavilioLevelKontakte = (int)QuavilioBestaetigungLevel.AsynchronUeberschreiben;
    private int _intQuavilioLevelTermine = (int)QuavilioBestaetigungLevel.AsynchronUeberschreiben;
    /// <summary>
    /// New profiles match only the Interessent category (8) until the user picks others;
    /// KontaktKategorie has no zero member, so 0 casts to an unnamed value.
    /// </summary>
    private int _intKontaktKategorien = (int) KontaktKategorie.Interessent;

    private bool _privateTermineEinbeziehen;
    private bool _privateKontakteEinbeziehen;

    private DateTime? _kontaktVeraendertSeit;
    private DateTime? _kontaktVeraendertBis;

    private DateTime? _terminVeraendertSeit;
    private DateTime? _terminVeraendertBis;

    private DateTime? _terminVon;
    private DateTime? _terminBis;

    /// <summary>
    /// Ticks in UTC; 0 means "never synchronized" and is mapped to null by the DateTime? wrappers
    /// below.
    /// </summary>
    private long _longLetzteSynchronisierungTermine;
    private long _longLetzteSynchronisierungKontakte;

    /// <summary>
    /// Defaults: Daily with duration 30, stored as the number of Daily, which depends on the
    /// order of SyncInterval.IntervalType.
    /// </summary>
    private int _intervallDauer = 30;
    private int _intIntervallArt = (int)SyncInterval.IntervalType.Daily;
    private bool _automatischSynchronisieren;
    private long _longLetzteAutomatischeSynchronisierung;

    /// <summary>
    /// True means no date restriction, so the Seit/Bis and Von/Bis values are kept but not required
    /// while these stay true.
    /// </summary>
    private bool _alleTermineSynchronisieren = true;
    private bool _alleKontakteSynchronisieren = true;

    /// <summary>
    /// Erzeugt eine neue Profilkonfiguration.
    /// </summary>
    public ProfilEinstellung()
    {
    }

    /// <summary>
    /// Erzeugt eine neue Profilkonfiguration.
    /// </summary>
    /// <param name="Name">Der Name des Profils.</param>
    public ProfilEinstellung(string Name)
    {
      this.Name = Name;
    }

    /// <summary>
    /// Rückgabe einer Kopie dieser Profilkonfiguration.
    /// </summary>
    public object Clone()
    {
      // Copies through the typed properties, so the Ordner pairs are rebuilt from name, EntryID
      // and StoreID, and the level and category ints round-trip through their enums unchanged.
      ProfilEinstellung p_neu = new ProfilEinstellung(this.Name);

      p_neu.KontakteSynchronisieren = this.KontakteSynchronisieren;
      // The folder setter copies three strings from the OutlookFolder built by the getter, so the
      // copy shares no folder object with this instance.
      p_neu.KontaktOrdner = this.KontaktOrdner;
      p_neu.AlleKontakteSynchronisieren = this.AlleKontakteSynchronisieren;
      p_neu.AlleTermineSynchronisieren = this.AlleTermineSynchronisieren;
      p_neu.KontaktVeraendertBis = this.KontaktVeraendertBis;
      p_neu.KontaktVeraendertSeit = this.KontaktVeraendertSeit;
      p_neu.LetzteSynchronisierungKontakte = this.LetzteSynchronisierungKontakte;
      p_neu.LetzteSynchronisierungTermine = this.LetzteSynchronisierungTermine;
      p_neu.TermineSynchronisieren = this.TermineSynchronisieren;
      p_neu.TerminOrdner = this.TerminOrdner;
      p_neu.TerminBis = this.TerminBis;
      p_neu.TerminVeraendertBis = this.TerminVeraendertBis;
      p_neu.TerminVeraendertSeit = this.TerminVeraendertSeit;
      p_neu.TerminVon = this.TerminVon;
      p_neu.QuavilioLevelTermine = this.QuavilioLevelTermine;
      p_neu.QuavilioLevelKontakte = this.QuavilioLevelKontakte;
      p_neu.OutlookLevelTermine = this.OutlookLevelTermine;
      p_neu.OutlookLevelKontakte = this.OutlookLevelKontakte;
      p_neu.KontaktKategorien = this.KontaktKategorien;
      p_neu.PrivateKontakteEinbeziehen = this.PrivateKontakteEinbeziehen;
      p_neu.PrivateTermineEinbeziehen = this.PrivateTermineEinbeziehen;

      // The timed-sync settings must be copied too; without them a cloned profile would fall back
      // to the field defaults 30 and 2 and auto sync off.
      p_neu.AutomatischSynchronisieren = this.AutomatischSynchronisieren;
      p_neu.LongLetzteAutomatischeSynchronisierung = this.LongLetzteAutomatischeSynchronisierung;
      p_neu.IntIntervallArt = this.IntIntervallArt;
      p_neu.IntervallDauer = this.IntervallDauer;

      return p_neu;
    }

    /// <summary>
    /// Name des Profils
    /// </summary>
    [XmlElement("Name")]
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Profiloption "Kontakte synchronisieren"
    /// </summary>
    [XmlElement("KontakteSync")]
    public bool KontakteSynchronisieren
    {
      get { return _kontakteSynchronisieren; }
      set { _kontakteSynchronisieren = value; }
    }
    /// <summary>
    /// Profiloption "Termine synchronisieren"
    /// </summary>
    [XmlElement("TermineSync")]
    public bool TermineSynchronisieren
    {
      get { return _termineSynchronisieren; }
      set { _termineSynchronisieren = value; }
    }
    /// <summary>
    /// Name des für dieses Profil benutzten Outlook-Termin-Ordners
    /// </summary>
    [XmlElement("TerminOrdnerName")]
    public string TerminOrdnerName
    {
      get { return _terminOrdnerName; }
      set { _terminOrdnerName = value; }
    }
    /// <summary>
    /// Ordner-ID des für dieses Profil benutzten Outlook-Termin-Ordners
    /// </summary>
    [XmlElement("TerminOrdnerEntryID")]
    public string TerminOrdnerEntryID
    {
      get { return _terminOrdnerEntryID; }
      set { _terminOrdnerEntryID = value; }
    }
    /// <summary>
    /// Store-ID des für dieses Profil benutzten Outlook-Termin-Ordners
    /// </summary>
    [XmlElement("TerminOrdnerStoreID")]
    public string TerminOrdnerStoreID
    {
      get { return _terminOrdnerStoreID; }
      set { _terminOrdnerStoreID = value; }
    }
    /// <summary>
    /// Name des für dieses Profil benutzten Outlook-Kontakt-Ordners
    /// </summary>
    [XmlElement("KontaktOrdnerName")]
    public string KontaktOrdnerName
    {
      get { return _kontaktOrdnerName; }
      set { _kontaktOrdnerName = value; }
    }
    /// <summary>
    /// Ordner-ID des für dieses Profil benutzten Outlook-Kontakt-Ordners
    /// </summary>
    [XmlElement("KontaktOrdnerEntryID")]
    public string KontaktOrdnerEntryID
    {
      get { return _kontaktOrdnerEntryID; }
      set { _kontaktOrdnerEntryID = value; }
    }
    /// <summary>
    /// Store-ID des für dieses Profil benutzten Outlook-Kontakt-Ordners
    /// </summary>
    [XmlElement("KontaktOrdnerStoreID")]
    public string KontaktOrdnerStoreID
    {
      get { return _kontaktOrdnerStoreID; }
      set { _kontaktOrdnerStoreID = value; }
    }

    /// <summary>
    /// Profiloption "private Termine einbeziehen"
    /// </summary>
    [XmlElement("PrivateTermine")]
    public bool PrivateTermineEinbeziehen
    {
      get { return _privateTermineEinbeziehen; }
      set { _privateTermineEinbeziehen = value; }
    }
    /// <summary>
    /// Profiloption "private Kontakte einbeziehen"
    /// </summary>
    [XmlElement("PrivateKontakte")]
    public bool PrivateKontakteEinbeziehen
    {
      get { return _privateKontakteEinbeziehen; }
      set { _privateKontakteEinbeziehen = value; }
    }
    /// <summary>
    /// Bestätigungsebene für das Synchronisieren von Terminen nach Outlook (int-Wert)
    /// </summary>
    [XmlElement("OutlookLevelTermine")]
    public int IntOutlookLevelTermine
    {
      get { return _intOutlookLevelTermine; }
      set { _intOutlookLevelTermine = value; }
    }
    /// <summary>
    /// Bestätigungsebene für das Synchronisieren von Kontakten nach Outlook (int-Wert)
    /// </summary>
    [XmlElement("OutlookLevelKontakte")]
    public int IntOutlookLevelKontakte
    {
      get { return _intOutlookLevelKontakte; }
      set { _intOutlookLevelKontakte = value; }
    }
    /// <summary>
    /// Bestätigungsebene für das Synchronisieren von Kontakten nach Quavilio (int-Wert)
    /// </summary>
    [XmlElement("QuavilioLevelKontakte")]
    public int IntQuavilioLevelKontakte
    {
      get { return _intQuavilioLevelKontakte; }
      set { _intQuavilioLevelKontakte = value; }
    }
    /// <summary>
    /// Bestätigungsebene für das Synchronisieren von Terminen nach Quavilio (int-Wert)
    /// </summary>
    [XmlElement("QuavilioLevelTermine")]
    public int IntQuavilioLevelTermine
    {
      get { return _intQuavilioLevelTermine; }
      set { _intQuavilioLevelTermine = value; }
    }
    /// <summary>
    /// Abzugleichende Adresskategorien (int-Wert)
    /// </summary>
    [XmlElement("KontaktKategorien")]
    public int IntKontaktKategorien
    {
      get { return _intKontaktKategorien; }
      set { _intKontaktKategorien = value; }
    }
    /// <summary>
    /// Einschränkung "geändert zwischen X und Jetzt"
    /// </summary>
    [XmlElement("KontaktVeraendertSeit")]
    public DateTime? KontaktVeraendertSeit
    {
      get { return _kontaktVeraendertSeit; }
      set { _kontaktVeraendertSeit = value; }
    }
    /// <summary>
    /// Einschränkung "geändert zwischen Jetzt und X"
    /// </summary>
    [XmlElement("KontaktVeraendertBis")]
    public DateTime? KontaktVeraendertBis
    {
      get { return _kontaktVeraendertBis; }
      set { _kontaktVeraendertBis = value; }
    }
    /// <summary>
    /// Einschränkung "geändert zwischen X und Jetzt"
    /// </summary>
    [XmlElement("TerminVeraendertSeit")]
    public DateTime? TerminVeraendertSeit
    {
      get { return _terminVeraendertSeit; }
      set { _terminVeraendertSeit = value; }
    }
    /// <summary>
    /// Einschränkung "geändert zwischen Jetzt und X"
    /// </summary>
    [XmlElement("TerminVeraendertBis")]
    public DateTime? TerminVeraendertBis
    {
      get { return _terminVeraendertBis; }
      set { _terminVeraendertBis = value; }
    }
    /// <summary>
    /// Einschränkung "Zeitraum von ..."
    /// </summary>
    [XmlElement("TerminVon")]
    public DateTime? TerminVon
    {
      get { return _terminVon; }
      set { _terminVon = value; }
    }
    /// <summary>
    /// Einschränkung "Zeitraum bis ..."
    /// </summary>
    [XmlElement("TerminBis")]
    public DateTime? TerminBis
    {
      get { return _terminBis; }
      set { _terminBis = value; }
    }
    /// <summary>
    /// Datum der letzten Synchronisierung der Termine (Ticks, UTC)
    /// </summary>
    [XmlElement("LetzteSyncTermine")]
    public long LongLetzteSynchronisierungTermine
    {
      get { return _longLetzteSynchronisierungTermine; }
      set { _longLetzteSynchronisierungTermine = value; }
    }
    /// <summary>
    /// Datum der letzten Synchronisierung der Kontakte (Ticks, UTC)
    /// </summary>
    [XmlElement("LetzteSyncKontakte")]
    public long LongLetzteSynchronisierungKontakte
    {
      get { return _longLetzteSynchronisierungKontakte; }
      set { _longLetzteSynchronisierungKontakte = value; }
    }

    /// <summary>
    /// Zeiteinheiten zwischen automatischen Synchonisierungen.
    /// </summary>
    [XmlElement("IntervallDauer")]
    public int IntervallDauer
    {
      get { return _intervallDauer; }
      set { _intervallDauer = value; }
    }

    /// <summary>
    /// Zeiteinheitsart für die automatische Synchronisierung.
    /// </summary>
    [XmlElement("IntervallArt")]
    public int IntIntervallArt
    {
      get { return _intIntervallArt; }
      set { _intIntervallArt = value; }
    }

    /// <summary>
    /// Flag, ob ein zeitgesteuertes Synchronisieren stattfindet.
    /// </summary>
    [XmlElement("AutoSync")]
    public bool AutomatischSynchronisieren
    {
      get { return _automatischSynchronisieren; }
      set { _automatischSynchronisieren = value; }
    }

    /// <summary>
    /// Rückgabe des letzten zeitgesteuerten Synchronisationszeitpunktes.
    /// </summary>
    [XmlElement("LetzteAutoSync")]
    public long LongLetzteAutomatischeSynchronisierung
    {
      get { return _longLetzteAutomatischeSynchronisierung; }
      set { _longLetzteAutomatischeSynchronisierung = value; }
    }

    /// <summary>
    /// Flag, ob alle Termine synchronisiert werden sollen (keine Zeitraumsbeschränkung)
    /// </summary>
    [XmlElement("AlleTermineSync")]
    public bool AlleTermineSynchronisieren
    {
      get { return _alleTermineSynchronisieren; }
      set { _alleTermineSynchronisieren = value; }
    }

    /// <summary>
    /// Flag, ob alle Kontakte synchronisiert werden sollen (keine Zeitraumsbeschränkung)
    /// </summary>
    [XmlElement("AlleKontakteSync")]
    public bool AlleKontakteSynchronisieren
    {
      get { return _alleKontakteSynchronisieren; }
      set { _alleKontakteSynchronisieren = value; }
    }

    /// <summary>
    /// Rückgabe der Zeiteigenschaften der automatischen Synchronisierung.
    /// </summary>
    [XmlIgnore]
    public SyncInterval SyncIntervall
    {
      // A new SyncInterval is built on every read, so callers comparing with the wizard list rely
      // on SyncInterval equality, not reference identity.
      get { return new SyncInterval((SyncInterval.IntervalType)IntIntervallArt, IntervallDauer); }
      set
      {
        // A null value leaves both stored ints untouched, so the previous interval survives.
        if (value != null)
        {
          // Convert.ToInt32 on the enum stores its underlying number; reordering IntervalType
          // members would change how existing stored profiles are read.
          IntIntervallArt = Convert.ToInt32(value.Type);
          IntervallDauer = value.Duration;
        }
      }
    }

    /// <summary>
    /// Rückgabe des letzten Zeitpunktes einer zeitgesteuerten Synchronisierung.
    /// </summary>
    [XmlIgnore]
    public DateTime? LetzteAutomatischeSynchronisierung
    {
      get
      {
        // 0 is the stored marker for "not yet run"; a real time of exactly tick 0 cannot be
        // distinguished from it.
        if (this.LongLetzteAutomatischeSynchronisierung == 0)
          return null;
        else
          return new DateTime(this.LongLetzteAutomatischeSynchronisierung, DateTimeKind.Utc);
      }
      set
      {
        // Local or unspecified times are converted to UTC before storing, so the getter can safely
        // tag the ticks as Utc; null stores 0.
        this.LongLetzteAutomatischeSynchronisierung = (value != null ? value.Value.ToUniversalTime().Ticks : 0);
      }
    }

    /// <summary>
    /// Rückgabe des Zeitpunktes der letzten Termin-Synchronisierung in UTC
    /// </summary>
    [XmlIgnore]
    public DateTime? LetzteSynchronisierungTermine
    {
      get
      {
        if (this.LongLetzteSynchronisierungTermine == 0)
          return null;
        else
          return new DateTime(this.LongLetzteSynchronisierungTermine, DateTimeKind.Utc);
      }
      set
      {
        // Same rule as the auto-sync time: stored as UTC ticks, null becomes 0.
        this.LongLetzteSynchronisierungTermine = (value != null ? value.Value.ToUniversalTime().Ticks : 0);
      }
    }
    /// <summary>
    /// Rückgabe des Zeitpunktes der letzten Kontakt-Synchronisierung in UTC
    /// </summary>
    [XmlIgnore]
    public DateTime? LetzteSynchronisierungKontakte
    {
      get
      {
        if (this.LongLetzteSynchronisierungKontakte == 0)
          return null;
        else
          return new DateTime(this.LongLetzteSynchronisierungKontakte, DateTimeKind.Utc);
      }
      set
      {
        this.LongLetzteSynchronisierungKontakte = (value != null ? value.Value.ToUniversalTime().Ticks : 0);
      }
    }
    /// <summary>
    /// Rückgabe des spätesten Zeitpunktes der letzten Kontakt- oder Termin-Synchronisierung, sonst NULL
    /// </summary>
    [XmlIgnore]
    public DateTime? LetzteSynchronisierung
    {
      get
      {
        // Returns the later of the two times; if only one is set that one wins, and null only when
        // both are 0. Example: contacts 10:00 and appointments 11:00 give 11:00.
        DateTime? letzte = this.LetzteSynchronisierungKontakte;
        if (letzte == null)
          letzte = this.LetzteSynchronisierungTermine;
        else if (this.LetzteSynchronisierungTermine != null && this.LetzteSynchronisierungTermine.Value > letzte.Value)
          letzte = this.LetzteSynchronisierungTermine;
        return letzte;
      }
    }
    /// <summary>
    /// Typsicherer Zugriff auf Quavilio-Warnung-Termine
    /// </summary>
    [XmlIgnore]
    public QuavilioBestaetigungLevel QuavilioLevelTermine
    {
      // The cast does not validate; any stored int, including combinations of flags, passes
      // through as is.
      get { return (QuavilioBestaetigungLevel)this.IntQuavilioLevelTermine; }
      set { this.IntQuavilioLevelTermine = (int)value; }
    }
    /// <summary>
    /// Typsicherer Zugriff auf Quavilio-Warnung-Kontakte
    /// </summary>
    [XmlIgnore]
    public QuavilioBestaetigungLevel QuavilioLevelKontakte
    {
      get { return (QuavilioBestaetigungLevel)this.IntQuavilioLevelKontakte; }
      set { this.IntQuavilioLevelKontakte = (int)value; }
    }
    /// <summary>
    /// Typsicherer Zugriff auf Kategorien / Abzugleichende Kontakte
    /// </summary>
    [XmlIgnore]
    public KontaktKategorie KontaktKategorien
    {
      get { return (KontaktKategorie)this.IntKontaktKategorien; }
      set { this.IntKontaktKategorien = (int)value; }
    }
    /// <summary>
    /// Typsicherer Zugriff auf Outlook-Warnung-Kontakte
    /// </summary>
    [XmlIgnore]
    public OutlookBestaetigungLevel OutlookLevelKontakte
    {
      get { return (OutlookBestaetigungLevel)this.IntOutlookLevelKontakte; }
      set { this.IntOutlookLevelKontakte = (int)value; }
    }
    /// <summary>
    /// Typsicherer Zugriff auf Outlook-Warnung-Termine
    /// </summary>
    [XmlIgnore]
    public OutlookBestaetigungLevel OutlookLevelTermine
    {
      get { return (OutlookBestaetigungLevel)this.IntOutlookLevelTermine; }
      set { this.IntOutlookLevelTermine = (int)value; }
    }
    /// <summary>
    /// Typsicherer Zugriff auf Outlook-Termin-Ordner
    /// </summary>
    internal OutlookFolder TerminOrdner
    {
      // The getter always yields a fresh OutlookFolder; changing its properties does not change
      // the profile until it is assigned back.
      get { return new OutlookFolder(OutlookFolderType.Termin, TerminOrdnerName, TerminOrdnerEntryID, TerminOrdnerStoreID); }
      set
      {
        // The setter dereferences value, so assigning null throws a NullReferenceException.
        TerminOrdnerName = value.Name;
        TerminOrdnerEntryID = value.EntryID;
        TerminOrdnerStoreID = value.StoreID;
      }
    }
    /// <summary>
    /// Typsicherer Zugriff auf Outlook-Kontakt-Ordner
    /// </summary>
    internal OutlookFolder KontaktOrdner
    {
      get { return new OutlookFolder(OutlookFolderType.Kontakt, KontaktOrdnerName, KontaktOrdnerEntryID, KontaktOrdnerStoreID); }
      set
      {
        KontaktOrdnerName = value.Name;
        KontaktOrdnerEntryID = value.EntryID;
        KontaktOrdnerStoreID = value.StoreID;
      }
    }

    /// <summary>
    /// Bestätigungsebene für das SYNCHRONISIEREN von TERMINEN nach QUAVILIO
    /// </summary>
    [Flags]
    public enum QuavilioBestaetigungLevel
    {
      None = 0,
      Erstellen = 1,
      SynchronUeberschreiben = 2,
      AsynchronUeberschreiben = 4
    }
    /// <summary>
    /// Bestätigungsebene für das SYNCHRONISIEREN von TERMINEN und KONTAKTEN nach OUTLOOK
    /// </summary>
    [Flags]
    public enum OutlookBestaetigungLevel
    {
      None = 0,
      Loeschen = 1,
      Erstellen = 2,
      SynchronUeberschreiben = 4,
      AsynchronUeberschreiben = 8
    }

    /// <summary>
    /// Abzugleichende Adresskategorien
    /// </summary>
    [Flags]
    public enum KontaktKategorie
    {
      Kunde = 1,
      Lieferant = 2,
      Mitarbeiter = 4,
      Interessent = 8
    }
  }
}
