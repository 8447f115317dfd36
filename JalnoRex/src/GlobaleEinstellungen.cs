/*
 * Holds the program's global settings as one lazily created instance: private App* properties read
 * and write single keys in the shared application configuration, while the public properties hold
 * working copies that the rest of the program edits. Load copies the configuration into the
 * working copies. Save copies them back, writes the configuration and then syncs the per-user
 * Windows Run entry with the stored autostart flag. Undo reloads to discard edits. The password is
 * stored encrypted, and the webservice address arrives encrypted from the application settings;
 * both pass through Crypto.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Microsoft.Win32;

namespace JalnoRex
{
    internal class WebserviceLoginException : Exception
	{
		public WebserviceLoginException( string AMessage ) : base( AMessage )
		{
		}
	} // CLASS WebserviceLoginException


	internal sealed class GlobaleEinstellungen
	{
		#region Private Felder
		private string FWebservice;
		private string FUser;
		private string FMandant;
		private Guid FMandantID;
		private string FPasswort;
		private string FQuavilioCrmUrl;
		#endregion

		#region Properties

		#region Konfigurations-File
		/// <summary>
		/// Every App* accessor goes through this, so all reads and writes hit the same
		/// Configuration object held by Program, and nothing reaches disk until Save calls
		/// Conf.Save.
		/// </summary>
		private Configuration Conf
		{
			get
			{
				return Program.Config;
			}
		}

		/// <summary>
		/// Webservice des Quavilio Server
		/// </summary>
		private string AppWebserviceAdresse
		{
			get
			{
                // Decrypted on each read; unlike the password getter, a decryption failure here is
                // not caught and propagates out of Load.
                return Crypto.Decrypt(Properties.Settings.Default.WebserviceAdresse);
			}
		}

		private string AppUserName
		{
			get
			{
				// The indexer yields null for a missing key, which is how a never-saved setting is
				// told apart from a stored one; ErsterStart relies on this.
				KeyValueConfigurationElement LUser = Conf.AppSettings.Settings["UserName"];
				if ( LUser == null ) {
					return null;
				}
				return LUser.Value;
			}

			set
			{
				// Adding creates the key the first time; later saves update the existing element
				// in place. Either way the change stays in memory until Conf.Save, and the other
				// setters follow the same pattern.
				KeyValueConfigurationElement LUser = Conf.AppSettings.Settings["UserName"];
                if (LUser == null)
                {
                    Conf.AppSettings.Settings.Add("UserName", value);
                }
                else
                {
                    LUser.Value = value;
                }
			}
		}

		private string AppPasswort
		{
			get
			{
				// A missing key gives null, but a stored value that fails to decrypt or is
				// rejected as an argument gives an empty string, so a corrupt password still
				// counts as configured in ErsterStart.
				try
				{
				    KeyValueConfigurationElement LPasswort = Conf.AppSettings.Settings["Passwort"];
				    if ( LPasswort == null ) {
					    return null;
				    }
				    return Crypto.Decrypt(LPasswort.Value);
                }
                catch (System.Security.Cryptography.CryptographicException)
                {
                    return String.Empty;
                }
				catch (ArgumentException)
				{
					return String.Empty;
				}
			}

			set
			{
                KeyValueConfigurationElement LPasswort = Conf.AppSettings.Settings["Passwort"];
                if (LPasswort == null)
                {
                    // Only the encrypted form goes into the configuration; the plain password is
                    // kept only in FPasswort.
                    Conf.AppSettings.Settings.Add("Passwort", Crypto.Encrypt(value));
                }
                else
                {
                    LPasswort.Value = Crypto.Encrypt(value);
                }
			}
		}

		private string AppMandant
		{
			get
			{
				KeyValueConfigurationElement LMandant = Conf.AppSettings.Settings["Mandant"];
				if ( LMandant == null ) {
					return null;
				}
				return LMandant.Value;
			}

			set
			{
				KeyValueConfigurationElement LMandant = Conf.AppSettings.Settings["Mandant"];
                if (LMandant == null)
                {
                    Conf.AppSettings.Settings.Add("Mandant", value);
                }
                else
                {
                    LMandant.Value = value;
                }
			}
		}

		private string AppQuavilioCrmUrl
		{
			get
			{
				KeyValueConfigurationElement LQuavilioCrmUrl = Conf.AppSettings.Settings["QuavilioCrmUrl"];
				if ( LQuavilioCrmUrl == null ) {
					return null;
				}
				return LQuavilioCrmUrl.Value;
			}

			set
			{
				KeyValueConfigurationElement LQuavilioCrmUrl = Conf.AppSettings.Settings["QuavilioCrmUrl"];
                if (LQuavilioCrmUrl == null)
                {
                    Conf.AppSettings.Settings.Add("QuavilioCrmUrl", value);
                }
                else
                {
                    LQuavilioCrmUrl.Value = value;
                }
			}
		}


		private Guid AppMandantID
		{
			get
			{
				KeyValueConfigurationElement LMandant = Conf.AppSettings.Settings["MandantID"];
				if ( LMandant == null ) {
					return Guid.Empty;
				}
				// A present but malformed value makes the Guid constructor throw FormatException,
				// which is caught neither here, nor in Load, nor by Undo's
				// ConfigurationErrorsException handler.
				return new Guid( LMandant.Value );
			}

			set
			{
				KeyValueConfigurationElement LMandant = Conf.AppSettings.Settings["MandantID"];
                if (LMandant == null)
                {
                    // Written in Guid.ToString's default format, which the getter's Guid
                    // constructor reads back.
                    Conf.AppSettings.Settings.Add("MandantID", value.ToString());
                }
                else
                {
                    LMandant.Value = value.ToString();
                }
			}
		}


		/// <summary>
		/// Gibt an, ob die Standardordner in Outlook verwendet werden sollen.
		/// </summary>
		private bool AppStandardordnerVerwenden
		{
			get
			{
				// Booleans are stored as bool.ToString output, "True" or "False", which
				// Convert.ToBoolean parses case-insensitively; any other text throws, and the
				// catch falls back to false.
				try
				{
					KeyValueConfigurationElement LStandardOrdner = Conf.AppSettings.Settings["StandardOrdnerVerwenden"];
					if ( LStandardOrdner == null ) {
						return false;
					}
					object LValue = LStandardOrdner.Value;
					if ( LValue == null ) {
						return false;
					}
					return Convert.ToBoolean( LValue );
				}
				catch ( System.Exception )
				{
					return false;
				}
			}

			set
			{
				KeyValueConfigurationElement LStandardOrdner = Conf.AppSettings.Settings["StandardOrdnerVerwenden"];
                if (LStandardOrdner == null)
                {
                    Conf.AppSettings.Settings.Add("StandardOrdnerVerwenden", value.ToString());
                }
                else
                {
                    LStandardOrdner.Value = value.ToString();
                }
			}
		}


		private bool AppTicketAuthentifizierung
		{
			get
			{
				try
				{
					// Defaults to true whether the key is missing, its value is null or its text
					// does not parse.
					KeyValueConfigurationElement LTicketAuthentifizierung = Conf.AppSettings.Settings["TicketAuthentifizierung"];
					if ( LTicketAuthentifizierung == null ) {
						return true;
					}
					object LValue = LTicketAuthentifizierung.Value;
					if ( LValue == null ) {
						return true;
					}
					return Convert.ToBoolean( LValue );
				}
				catch ( System.Exception )
				{
					return true;
				}
			}

			set
			{
				KeyValueConfigurationElement LTicketAuthentifizierung = Conf.AppSettings.Settings["TicketAuthentifizierung"];
                if (LTicketAuthentifizierung == null)
                {
                    Conf.AppSettings.Settings.Add("TicketAuthentifizierung", value.ToString());
                }
                else
                {
                    LTicketAuthentifizierung.Value = value.ToString();
                }
			}
		}


		private bool AppAutoStart
		{
			get
			{
				// A missing key or null value means true, but unparsable text lands in the catch
				// and gives false; AutoSync below behaves the same way.
				try
				{
					KeyValueConfigurationElement LAutoStart = Conf.AppSettings.Settings["AutoStart"];
					if ( LAutoStart == null ) {
						return true;
					}
					object LValue = LAutoStart.Value;
					if ( LValue == null ) {
						return true;
					}
					return Convert.ToBoolean( LValue );
				}
				catch ( System.Exception )
				{
					return false;
				}
			}

			set
			{
                KeyValueConfigurationElement LAutoStart = Conf.AppSettings.Settings["AutoStart"];
                if (LAutoStart == null)
                {
                    Conf.AppSettings.Settings.Add("AutoStart", value.ToString());
                }
                else
                {
                    LAutoStart.Value = value.ToString();
                }
			}
		}

		private bool AppAutoSync
		{
			get
			{
				try
				{
					KeyValueConfigurationElement LAutoSync = Conf.AppSettings.Settings["AutoSync"];
					if ( LAutoSync == null ) {
						return true;
					}
					object LValue = LAutoSync.Value;
					if ( LValue == null ) {
						return true;
					}
				    return Convert.ToBoolean(LValue);
				}
				catch ( System.Exception )
				{
					return false;
				}
			}

			set
			{
                KeyValueConfigurationElement LAutoSync = Conf.AppSettings.Settings["AutoSync"];
                if (LAutoSync == null)
                {
                    Conf.AppSettings.Settings.Add("AutoSync", value.ToString());
                }
                else
                {
                    LAutoSync.Value = value.ToString();
                }
			}
		}
		#endregion


		/// <summary>
		/// Adresse der Sync-Webservice des Quavilio-Servers
		/// </summary>
		public string WebserviceAdresse
		{
			get
			{
				return FWebservice;
			}

			// Private setter: only Load sets the address, and Save never writes it back.
			private set
			{
				FWebservice = value;
			}
		}


		/// <summary>
		/// This and the public properties below are plain working copies; editing them changes
		/// nothing in the configuration until Save, and Undo overwrites them from it.
		/// </summary>
		public string Benutzername
		{
			get
			{
				return FUser;
			}

			set
			{
				FUser = value;
			}
		}


		public string Passwort
		{
			get
			{
				return FPasswort;
			}
			set
			{
				FPasswort = value;
			}
		}


		public string Mandant
		{
			get
			{
				return FMandant;
			}

			set
			{
				FMandant = value;
			}
		}

		public string QuavilioCrmUrl
		{
			get
			{
				return FQuavilioCrmUrl;
			}

			set
			{
				FQuavilioCrmUrl = value;
			}
		}

		public Guid MandantID
		{
			get
			{
				return FMandantID;
			}

			set
			{
				FMandantID = value;
			}
		}


		/// <summary>
		/// Standardordner verwenden
		/// </summary>
		public bool StandardordnerVerwenden
		{
			get
			{
				return FStandardOrdner;
			}

			set
			{
				FStandardOrdner = value;
			}
		}


		/// <summary>
		/// Authentifizierung mit Ticket
		/// </summary>
		public bool TicketAuthentifizierung
		{
			get
			{
				return FTicketAuthentifizierung;
			}

			set
			{
				FTicketAuthentifizierung = value;
			}
		}


		public bool AutoStart
		{
			get
			{
				return FAutoStart;
			}

			set
			{
				FAutoStart = value;
			}
		}

		public bool AutoSync
		{
			get
			{
				return FAutoSync;
			}

			set
			{
				FAutoSync = value;
			}
		}

		/// <summary>
		/// Read from the application settings on every access, with no working copy, so Load, Save
		/// and Undo leave it alone.
		/// </summary>
		public Master SyncMaster
		{
			get
			{
				// Casts the stored integer to Master. 0 is Quavilio and 1 is Outlook.
				return (Master)Properties.Settings.Default.JalnoRex_Master;
			}
		}


		/// <summary>
		/// Gibt an, ob das Programm gerade zum ersten Mal gestartet wird.
		/// </summary>
		public bool ErsterStart
		{
			get
			{
				// True only when all three keys are absent, as in a fresh configuration. It checks
				// the stored configuration rather than the working copies, so setting Benutzername
				// has no effect here until Save.
				return ( AppMandant == null )
					&& ( AppUserName == null )
					&& ( AppPasswort == null )
					;
			}
		}

		#endregion


		#region Enumerationen

		/// <summary>
		/// Gibt den Master an.
		/// Der Client versucht aus der Quelle Änderungen zu übernehmen.
		/// </summary>
		public enum Master
		{
			/// <summary>
			/// Quavilio ist Master.
			/// </summary>
			Quavilio = 0,

			/// <summary>
			/// Outlook ist Master.
			/// </summary>
			Outlook = 1,
		}
		#endregion


		#region Methoden

        #region Statische Methoden

		public static JalnoRex.QuavilioSyncService.WebserviceVersion RequiredWebserviceVersion
		{
			get
			{
				// Parsed once from the SyncServiceVersion resource and cached in the static field.
				// Each part is parsed on its own, and a missing or non-numeric part leaves that
				// component at its default; e.g. "3.2" sets Major 3 and Minor 2, while indexes 2
				// and 3 throw IndexOutOfRangeException and are skipped.
				if ( FRequiredWebserviceVersion == null ) {
					JalnoRex.QuavilioSyncService.WebserviceVersion version = new JalnoRex.QuavilioSyncService.WebserviceVersion();
					string[] versionParts = Properties.Resources.SyncServiceVersion.Split('.');

					try
					{
						version.Major = Convert.ToInt32( versionParts[ 0 ] );
					}
					catch ( Exception )
					{}

					try
					{
						version.Minor = Convert.ToInt32( versionParts[ 1 ] );
					}
					catch ( Exception )
					{}

					try
					{
						version.Build = Convert.ToInt32( versionParts[ 2 ] );
					}
					catch ( Exception )
					{}

					try
					{
						version.Revision = Convert.ToInt32( versionParts[ 3 ] );
					}
					catch ( Exception )
					{}

					FRequiredWebserviceVersion = version;
				}

				return FRequiredWebserviceVersion;
			} // GETTER
		} // PROPERTY RequiredWebserviceVersion

        /// <summary>
        /// Liefert die Singleton-Instanz der GlobaleEinstellungen.
        /// </summary>
        public static GlobaleEinstellungen GetInstance() 
		{
			// The first call constructs the instance, which runs Load and the registry sync; later
			// calls return the same object.
			if ( FSingleton == null ) {
				FSingleton = new GlobaleEinstellungen();
			}
			return FSingleton;
		}
		#endregion


		#region Nichtöffentliche Methoden

		/// <summary>
		/// Parameter laden.
		/// </summary>
		private void Load()
		{
			// WebserviceAdresse is loaded first, so a decryption failure there aborts the load
			// before any other working copy changes.
			WebserviceAdresse	= AppWebserviceAdresse;
			Benutzername		= AppUserName;
			Mandant				= AppMandant;
			MandantID			= AppMandantID;
			Passwort			= AppPasswort;
			StandardordnerVerwenden = AppStandardordnerVerwenden;
			AutoSync		   	= AppAutoSync;
			AutoStart		   	= AppAutoStart;
			TicketAuthentifizierung = AppTicketAuthentifizierung;
			QuavilioCrmUrl			= AppQuavilioCrmUrl;
		}


		/// <summary>
		/// Private, so GetInstance is the only way to get an instance; the Run entry is synced with
		/// the stored autostart flag each time the instance is created.
		/// </summary>
		private GlobaleEinstellungen()
		{
			Load();
			RegistryAutoStartAktualisieren();
		}
		#endregion


		#region Öffentliche Methoden

		public bool Save()
		{
			try
			{
				// These setters only update the in-memory configuration; Conf.Save below writes
				// everything to disk in one step.
				AppUserName = Benutzername;
				AppMandant  = Mandant;
				AppMandantID = MandantID;
				AppPasswort = Passwort;
				AppStandardordnerVerwenden = StandardordnerVerwenden;
				AppAutoStart				= AutoStart;
				AppAutoSync					= AutoSync;
				AppTicketAuthentifizierung = TicketAuthentifizierung;
				AppQuavilioCrmUrl				= QuavilioCrmUrl;

				Conf.Save();

				// Runs after the AutoStart value has been stored, because it reads AppAutoStart; a
				// registry failure does not change the true result.
				RegistryAutoStartAktualisieren();

				return true;
			}
			catch ( ConfigurationErrorsException LException )
			{
				// Only configuration errors are routed to the application's thread exception
				// handler and turned into false; other exceptions propagate to the caller.
				Application.OnThreadException( LException ); 
				return false;
			}
		}


		/// <summary>
		/// Änderungen an der Konfiguration widerrufen.
		/// </summary>
		public void Undo()
		{
			try
			{
				// Reloads the working copies from the in-memory configuration, discarding edits
				// made since the last Load or Save.
				Load();
			}
			catch ( ConfigurationErrorsException LException )
			{
				Application.OnThreadException( LException );
			}
		}

		private bool RegistryAutoStartAktualisieren()
		{
			try
			{
				// Opened writable so the entry can be added or removed; a null key means it could
				// not be opened, and the method reports false.
				RegistryKey LKey = Registry.CurrentUser.OpenSubKey(
					@"Software\Microsoft\Windows\CurrentVersion\Run",
					RegistryKeyPermissionCheck.ReadWriteSubTree
				);
				if ( LKey != null ) {
					if ( AppAutoStart ) {
						string LPfad = LKey.GetValue( "JalnoRex", null ) as string;
						// An existing non-empty entry is left as is, whatever path it holds; a new
						// one quotes the executable path and adds the tray argument.
						if ( string.IsNullOrEmpty( LPfad ) ) {
							LKey.SetValue( "JalnoRex", string.Format( "\"{0}\" tray", Application.ExecutablePath ) );
						}
					}
					else {
						// DeleteValue throws when no such value exists, and the catch below turns
						// that into a false result.
						LKey.DeleteValue( "JalnoRex" );
					}
				}
				return LKey != null;
			}
			catch ( System.Exception )
			{
			}
			return false;
		}		

		#endregion

		#endregion


		#region Felder

		/// <summary>
		/// These initializers run before the constructor's Load, which overwrites all four, so the
		/// effective defaults are the ones in the App* getters.
		/// </summary>
		private bool FStandardOrdner = true;

		private bool FAutoStart = true;

		private bool FAutoSync = true;

		private bool FTicketAuthentifizierung = true;

		private static GlobaleEinstellungen FSingleton;

		/// <summary>
		/// Cache for RequiredWebserviceVersion; it stays null until first access.
		/// </summary>
		private static JalnoRex.QuavilioSyncService.WebserviceVersion FRequiredWebserviceVersion;
		#endregion


	} // CLASS GlobaleEinstellungen

}
