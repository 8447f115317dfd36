using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;


namespace Quavilio.Support {
	/// <summary>
	/// Provides cryptographic methods based on AES 128bit encryption. 
	/// Uses Rijndael (US FIPS Standard) class from .NET for encryption / decryption.
	/// </summary>
	public sealed class Crypto {

		#region Properties
		private byte[] _encryptedKey;
		private byte[] _encryptedIV;

		private byte[] Key {
			get { return ProtectedData.Unprotect(_encryptedKey, null, DataProtectionScope.CurrentUser); }
		}

		private byte[] IV {
			get { return ProtectedData.Unprotect(_encryptedIV, null, DataProtectionScope.CurrentUser); }
		}

		/// <summary>
		/// Gibt das Encoding (Unicode) zurück
		/// </summary>
		static Encoding Encoding {
			get { return Encoding.Unicode; } 
		}

		#endregion


		#region Constructors
		public Crypto(byte[] encryptedKey, byte[] encryptedIV) {
			_encryptedKey = encryptedKey;
			_encryptedIV = encryptedIV;
		}
		#endregion

		/// <summary>
		/// Konvertiert ein Byte-Array in einen Hexstring
		/// </summary>
		/// <method>
		/// ToHexString
		/// </method>
		private static string ToHexString(byte[] Array) {
			StringBuilder strbld = new StringBuilder();
			
			foreach (byte b in Array) {
				strbld.AppendFormat("{0:x2}", b);
			}
			return strbld.ToString();
		}

		/// <summary>
		/// Konvertiert einen String der als Hexzeichen dargestellt wird in ein Bytearray.
		/// Der String darf nur Hexa-Zeichen haben und darf keine ungerade Anzahl
		/// von Zeichen enthalten.
		/// </summary>
		/// <param name="HexString">Der zu konvertierende Hex String</param>
		/// <returns>Das Ergebnis als <code>byte[]</code></returns>
		/// <exception cref="ArgumentException">Der String war ungültig (kein Hex String)</exception>
		/// <exception cref="ArgumentNullException">Kein String angegeben</exception>
		/// <method>
		/// ToByteArray
		/// </method>
		private static byte[] ToByteArray(string HexString) {
			if (HexString == null) {
				throw new ArgumentNullException("HexString");
			}
            if ((HexString.Length % 2) != 0) {
                throw new ArgumentException("Kein gültiger Hex String");
			}

			byte[] retval = new byte[HexString.Length / 2];
			for (int i = 0; i < retval.Length; i++) {
				try {
					retval[i] = byte.Parse(HexString.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
				} catch (Exception ex) {
                    throw new ArgumentException("Kein gültiger Hex String", ex);
				}
			}
			return retval;
		}

		#region Byte methods
		public byte[] Encrypt(byte[] value) {
			RijndaelManaged rijndael = new RijndaelManaged();
			rijndael.Key = Key;
			rijndael.IV = IV;

			ICryptoTransform ict = rijndael.CreateEncryptor();
			MemoryStream mstream = new MemoryStream();
			CryptoStream cstream = new CryptoStream(mstream, ict, CryptoStreamMode.Write);
			cstream.Write(value, 0, value.Length);
			cstream.FlushFinalBlock();
			mstream.Position = 0;

			byte[] result = new byte[mstream.Length];
			int num = mstream.Read(result, 0, result.Length);
			Array.Resize(ref result, num);

			return result;
		}

		public byte[] Decrypt(byte[] value) {
			RijndaelManaged rijndael = new RijndaelManaged();
			rijndael.Key = Key;
			rijndael.IV = IV;

			ICryptoTransform ict = rijndael.CreateDecryptor();
			MemoryStream mstream = new MemoryStream();
			mstream.Write(value, 0, value.Length);
			mstream.Position = 0;
			CryptoStream cstream = new CryptoStream(mstream, ict, CryptoStreamMode.Read);

			byte[] result = new byte[mstream.Length];
			int num = cstream.Read(result, 0, result.Length);
			Array.Resize(ref result, num);

			return result;
		}
		#endregion

		#region String methods
		public string EncryptToBase64String(string message, Encoding encoding) {
			return Convert.ToBase64String(Encrypt(encoding.GetBytes(message)));
		}

		public string DecryptFromBase64String(string message, Encoding encoding) {
			return encoding.GetString(Decrypt(Convert.FromBase64String(message)));
		}
		#endregion

		#region Legacy AES methods
		
		/// <summary>
		/// Mithilfe des von der Klasse gespeicherten kryptographischen Schlüssels 
		/// wird der in der Methode übergebene Wert verschlüsselt. Als Ergebnis erhällt man
		/// die verschlüsselte Zeichenkette.
		/// </summary>
		/// <param name="AValue">Wert der verschlüsselt werden soll</param>
		/// <returns>Verschlüsselter Wert</returns>
		/// <exception cref="ArgumentNullException">Key und IV müssen vorhanden sein</exception>
		/// <method>
		/// Encrypt
		/// </method>
		public string Encrypt(string AValue) {
			if (AValue == null) {
				return AValue;
			}

			byte[] bytes = Encoding.GetBytes(AValue);
			RijndaelManaged r = new RijndaelManaged();
			r.Key = Key;
			r.IV = IV;

			ICryptoTransform ict = r.CreateEncryptor();
			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, ict, CryptoStreamMode.Write);

			cs.Write(bytes, 0, bytes.Length);
			cs.FlushFinalBlock();

			ms.Position = 0;

			byte[] result = new byte[ms.Length];
			int num = ms.Read(result, 0, result.Length);
			Array.Resize(ref result, num);

			return ToHexString(result);
		}

		/// <summary>
		/// Mithilfe des von der Klasse gespeicherten kryptographischen Schlüssels 
		/// wird der in der Methode übergebene verschlüsselte Wert entschlüsselt. 
		/// Als Ergebnis erhällt man die entschlüsselte Zeichenkette.
		/// </summary>
		/// <param name="AValue">Wert der entschlüsselt werden soll</param>
		/// <returns>Entschlüsselter Wert</returns>
		/// <exception cref="ArgumentNullException">Key und IV müssen vorhanden sein</exception>
		/// <method>
		/// Decrypt
		/// </method>
		public string Decrypt(string AValue) {
			if (AValue == null) {
				return AValue;
			}
			byte[] bytes = ToByteArray(AValue);

			RijndaelManaged r = new RijndaelManaged();
			r.Key = Key;
			r.IV = IV;

			ICryptoTransform ict = r.CreateDecryptor();
			MemoryStream ms = new MemoryStream();
			ms.Write(bytes, 0, bytes.Length);
			ms.Position = 0;
			CryptoStream cs = new CryptoStream(ms, ict, CryptoStreamMode.Read);

			byte[] result = new byte[ms.Length];
			int num = cs.Read(result, 0, result.Length);
			Array.Resize(ref result, num);

			return Encoding.GetString(result);
		}

		/// <summary>
		/// Erzeugt einen MD5 HashKey.
		/// </summary>
		/// <method>
		/// GetHash
		/// </method>
		public static String GetHash(string key) {

			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			string tmpStr = string.Empty;

			byte[] barrBytes = System.Text.Encoding.Default.GetBytes(key);
			barrBytes = md5.ComputeHash(barrBytes);

			for (int i = 0; i < barrBytes.Length; i++) {
				tmpStr += barrBytes[i].ToString("x2").ToLower();
			}

			return tmpStr;
		}

		// Protected with Windows User not with Crypto keys
		public static byte[] OutlookSyncClientKey = ProtectedData.Protect(new byte[32], null, DataProtectionScope.CurrentUser);
		public static byte[] OutlookSyncClientIV = ProtectedData.Protect(new byte[16], null, DataProtectionScope.CurrentUser);

		#endregion

	}  // close class Crypto
 } //close namspace Quavilio.Support
