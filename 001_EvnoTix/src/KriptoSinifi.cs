/*
 * Encrypts and decrypts strings with TripleDES, using the provider's default mode and padding.
 * Sifrele writes the text through a StreamWriter into a CryptoStream and returns the ciphertext as
 * Base64. Coz reverses this and gives the original text back only when it is passed the same key
 * and IV strings. Both turn those strings into bytes one character per byte.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EvnoTix
{
    public class KriptoSinifi
    {
        private byte[] StringToByte(string sString)
        {
            UnicodeEncoding oUe = new UnicodeEncoding();
            return (oUe.GetBytes(sString));
        }
        /// <summary>
        /// Every char must be in the range 0 to 255, because Convert.ToByte throws
        /// OverflowException for larger code points. TripleDES also needs 16 or 24 characters for
        /// the key and 8 for the IV, or CreateEncryptor and CreateDecryptor throw.
        /// </summary>
        private byte[] StringToByte_V2(string strString)
        {
            char[] chars = strString.ToCharArray();
            byte[] bytes = new byte[chars.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(chars[i]);
            }
            return bytes;
        }
        public string Sifrele(string strGiris, string anahtar24, string iv8)
        {
            string stOutput = string.Empty;
            if (strGiris == string.Empty || strGiris == null)
            {
                throw new ArgumentNullException("Boş bilgi girilemez");;
            }
            byte[] key = StringToByte_V2(anahtar24);
            byte[] IV = StringToByte_V2(iv8);

            TripleDESCryptoServiceProvider oTDS = new TripleDESCryptoServiceProvider();

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, oTDS.CreateEncryptor(key, IV), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);

            sw.Write(strGiris);
            sw.Flush();
            cs.FlushFinalBlock();
            sw.Flush();
            // GetBuffer can be longer than the written data, so only ms.Length bytes are encoded.
            // FlushFinalBlock has already written the last padded block; without it the final
            // bytes would be missing.
            stOutput = Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);

            sw.Dispose();
            cs.Dispose();
            ms.Dispose();

            return stOutput;
        }

        public string Coz(string strGiris, string anahtar24, string iv8)
        {
            string stStringReturn = string.Empty;

            // Empty or null input throws ArgumentNullException before any decoding. A non-Base64
            // string throws FormatException from FromBase64String.
            if (strGiris == string.Empty || strGiris == null)
            {
                throw new ArgumentNullException("Cannot be Null or Empty");
            }
            byte[] key = StringToByte_V2(anahtar24);
            byte[] IV = StringToByte_V2(iv8);

            TripleDESCryptoServiceProvider oTDS = new TripleDESCryptoServiceProvider();

            MemoryStream ms = new MemoryStream(Convert.FromBase64String(strGiris));
            CryptoStream cs = new CryptoStream(ms, oTDS.CreateDecryptor(key, IV), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);

            stStringReturn = sr.ReadToEnd();

            sr.Dispose();
            cs.Dispose();
            ms.Dispose();

            return stStringReturn;
        }

    }
}
