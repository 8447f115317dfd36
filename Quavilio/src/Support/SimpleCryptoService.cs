/*
 * Encrypts and decrypts byte arrays with DES, taking both key and IV from the ASCII bytes of one
 * string; bytes from EncryptBytes, passed to DecryptBytes with the same string, come back
 * unchanged.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Quavilio.Support
{
	public class SimpleCryptoService
	{
		private static DESCryptoServiceProvider _des = new DESCryptoServiceProvider();

		private string _secretKey;
		public string SecretKey
		{
			get { return _secretKey; }
			set { _secretKey = value; }
		}

		/// <summary>
		/// Masking drops only the top bit, so a random key byte 0xC1 becomes 0x41 and the string
		/// still encodes back to eight bytes.
		/// </summary>
		public static string GenerateKey()
		{
			var desCrypto =
				(DESCryptoServiceProvider)
				DES.Create();

			// Each byte is kept within ASCII, so none turns into '?' when the key becomes a string.
			return Encoding.ASCII.GetString(Array.ConvertAll(desCrypto.Key, b => (byte)(b & 0x7F)));
		}

		public static byte[] EncryptBytes(byte[] input, string sKey)
		{
			MemoryStream msInput = new MemoryStream(input);
			MemoryStream msCrypt = new MemoryStream();
			//Kryptoprovider und Transformation initialisieren
			var des = new DESCryptoServiceProvider();


			// The string must encode to exactly eight ASCII bytes, the DES key and block size;
			// other lengths make these assignments throw.
			des.Key = Encoding.ASCII.GetBytes(sKey);
			des.IV = Encoding.ASCII.GetBytes(sKey);
			
			var desEncrypt = des.CreateEncryptor();
			
			//Crypto-Verfahren durchführen	
			CryptoStream encStream = new CryptoStream(msCrypt, desEncrypt, CryptoStreamMode.Write);

			byte[] bytin = new byte[msInput.Length];
			msInput.Read(bytin, 0, bytin.Length);
			encStream.Write(bytin, 0, bytin.Length);
			// Closing writes the final padded block; ToArray still works on the closed
			// MemoryStream.
			encStream.Close();
			msInput.Close();
			msCrypt.Close();

			return msCrypt.ToArray();
		}

		public static byte[] DecryptBytes(byte[] input, string sKey)
		{
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();

			//Schlüssel einstellen
			des.Key = Encoding.ASCII.GetBytes(sKey);
			des.IV = Encoding.ASCII.GetBytes(sKey);
			
			//Bytearray wird zum Lesen geöffnet
			MemoryStream msCrypt = new MemoryStream(input);

			//Transformation erstellen
			var desDecrypt = des.CreateDecryptor();
			
			//CryptoStream zum Entschlüsseln
			var decStream = new CryptoStream(msCrypt, desDecrypt, CryptoStreamMode.Read);

			MemoryStream ecStream = new MemoryStream();
			// Reading to the end removes the padding, so a mismatched key usually throws here.
			decStream.CopyTo(ecStream);

			return ecStream.ToArray();
		}
	}

}
