/*
 * Encrypts and decrypts strings with Rijndael using a fixed 256-bit key and a 128-bit IV, and
 * writes the ciphertext as lowercase hex text. When the type initializes, the key and IV literals
 * are wrapped with Windows DPAPI for the current user, and they are unwrapped again on every
 * Encrypt or Decrypt call. Encrypt takes the UTF-16 bytes of the string, encrypts them and
 * hex-encodes the result. Decrypt runs the same path backwards. Null passes through both methods
 * unchanged.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Globalization;

namespace JalnoRex
{
    /// <summary>
    /// Bietet Methoden an, um einen String zu verschlüsseln
    /// </summary>
    internal sealed class Crypto
    {
        /// <summary>
        /// DPAPI output differs from run to run, but only the unwrapped bytes reach the cipher.
        /// Text encrypted in one process therefore decrypts in another only while these literals
        /// stay the same. The 32 bytes select a 256-bit key.
        /// </summary>
        static readonly byte[] EncryptedKey = ProtectedData.Protect(new byte[]
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
        }, null, DataProtectionScope.CurrentUser);
        /// <summary>
        /// These 16 bytes match Rijndael's default 128-bit block size; an IV of any other length
        /// makes the RijndaelManaged IV setter throw.
        /// </summary>
        static readonly byte[] EncryptedIV = ProtectedData.Protect(new byte[]
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
        }, null, DataProtectionScope.CurrentUser);

        /// <summary>
        /// Each access returns a freshly unwrapped array, so no static field holds the plain key
        /// between calls.
        /// </summary>
        private static byte[] Key
        {
            get { return ProtectedData.Unprotect(EncryptedKey, null, DataProtectionScope.CurrentUser); }
        }
        private static byte[] IV
        {
            get { return ProtectedData.Unprotect(EncryptedIV, null, DataProtectionScope.CurrentUser); }
        }

        private static Encoding Encoding
        {
            // Both directions must use the same encoding; UTF-16 gives two bytes per character, so
            // "abc" becomes 6 plaintext bytes.
            get { return Encoding.Unicode; }
        }


        /// <summary>
        /// No instances are created; the class is used only through its static methods.
        /// </summary>
        private Crypto() { }

        /// <summary>
        /// Wandelt ein Byte-Array in einen Hex-String um.
        /// </summary>
        /// <param name="AArray">Array, in dem die Werte gespeichert sind</param>
        /// <returns>der erstellte Hex-String</returns>
        private static string ToHexString(byte[] AArray)
        {
            StringBuilder Puffer = new StringBuilder();
            foreach (Byte Zeichen in AArray)
            {
                // The format x2 writes each byte as exactly two lowercase hex digits, so 10
                // becomes "0a". The output is always twice as long as the byte count, which is
                // what ToByteArray expects.
                Puffer.AppendFormat("{0:x2}", Zeichen);
            }
            return Puffer.ToString();
        }

        /// <summary>
        /// Wandelt einen Hex-String in ein Byte-Array um
        /// </summary>
        /// <param name="AHexString">der Hex-String</param>
        /// <returns>das erstellte Byte-Array</returns>
        /// <exception cref="ArgumentNullException">AHexString war null</exception>
        /// <exception cref="ArgumentException">AHexString ist kein gültiger Hex-String</exception>
        private static byte[] ToByteArray(string AHexString)
        {
            if (AHexString == null)
            {
                throw new ArgumentNullException("AHexString");
            }
            // A string of odd length cannot be split into byte pairs, so input such as "abc" is
            // rejected before any parsing.
            if ((AHexString.Length % 2) != 0)
            {
                throw new ArgumentException("Kein gültiger Hex String");
            }
            byte[] Result = new byte[AHexString.Length / 2];
            for (int i = 0; i < Result.Length; i++)
            {
                try
                {
                    // Each pair at offset i*2 becomes one byte, so "0aff" gives {0x0a, 0xff}. A
                    // parse failure is rethrown as ArgumentException with the original exception
                    // as the inner one.
                    Result[i] = Byte.Parse(AHexString.Substring(i * 2, 2), NumberStyles.HexNumber);
                }
                catch (Exception ex)
                {
                    throw new ArgumentException("Kein gültiger Hex String", ex);
                }
            }

            return Result;
        }

        /// <summary>
        /// Verschlüsselt einen String
        /// </summary>
        /// <param name="AValue">zu verschlüsselnder String</param>
        /// <returns>verschlüsselter String</returns>
        public static string Encrypt(string AValue)
        {
            if (AValue == null)
            {
                return AValue;
            }

            Byte[] ClearValue = Encoding.GetBytes(AValue);
            // The defaults apply here: CBC mode and PKCS7 padding. For example, "abc" gives 6
            // bytes, is padded to one 16-byte block and comes back as 32 hex characters; even the
            // empty string yields one full block of padding.
            RijndaelManaged RM = new RijndaelManaged();
            RM.Key = Key;
            RM.IV = IV;
            ICryptoTransform ICT = RM.CreateEncryptor();
            MemoryStream MS = new MemoryStream();
            CryptoStream CS = new CryptoStream(MS, ICT, CryptoStreamMode.Write);
            CS.Write(ClearValue, 0, ClearValue.Length);
            // FlushFinalBlock writes the padded last block; without it the trailing partial block
            // would never reach MS.
            CS.FlushFinalBlock();
            // The stream is rewound so the ciphertext can be read back from its start.
            MS.Position = 0;
            Byte[] EncryptedValue = new Byte[MS.Length];
            int NumBytes = MS.Read(EncryptedValue, 0, EncryptedValue.Length);
            Array.Resize<Byte>(ref EncryptedValue, NumBytes);
            return ToHexString(EncryptedValue);
        }

        /// <summary>
        /// Entschlüsselt einen String
        /// </summary>
        /// <param name="AValue">zu entschlüsselnder String</param>
        /// <returns>entschlüsselter String</returns>
        public static string Decrypt(string AValue)
        {
            if (AValue == null)
            {
                return AValue;
            }

            // Throws ArgumentException for input of odd length or with non-hex characters.
            Byte[] EncryptedValue = ToByteArray(AValue);
            RijndaelManaged RM = new RijndaelManaged();
            RM.Key = Key;
            RM.IV = IV;
            ICryptoTransform ICT = RM.CreateDecryptor();
            MemoryStream MS = new MemoryStream();
            MS.Write(EncryptedValue, 0, EncryptedValue.Length);
            MS.Position = 0;
            CryptoStream CS = new CryptoStream(MS, ICT, CryptoStreamMode.Read);
            // After the padding is removed the plaintext is never longer than the ciphertext, so
            // MS.Length is a large enough buffer. The buffer is then trimmed to the bytes actually
            // read.
            Byte[] ClearValue = new Byte[MS.Length];
            int NumBytes = CS.Read(ClearValue, 0, ClearValue.Length);
            Array.Resize<Byte>(ref ClearValue, NumBytes);
            return Encoding.GetString(ClearValue);
        }
    }
}
