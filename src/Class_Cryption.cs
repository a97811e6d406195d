/*
 * Encrypts a string with Rijndael into Base64 text and decrypts it back, deriving the key and IV
 * from a password. Both methods build the cipher the same way, so Decrypt only recovers text that
 * Encrypt produced with the same password.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace ConsignmentTill
{
    class Class_Cryption
    {
        public string Encrypt(string textBoxText, string encryptDecryptPassword)
        {
            // Text is encoded as UTF-16 (Encoding.Unicode), and Decrypt must use the same encoding
            // to rebuild it.
            byte[] clearBytes = Encoding.Unicode.GetBytes(textBoxText);
            byte[] initVectorBytes = new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c };
            // This salt must match the one in Decrypt exactly, or the derived key and IV will
            // differ.
            PasswordDeriveBytes pwrdb = new PasswordDeriveBytes(encryptDecryptPassword, initVectorBytes);

            Rijndael rijndaelObj = Rijndael.Create();
            // Both values come from one PasswordDeriveBytes instance, 32 bytes and then 16, so
            // swapping these calls changes the key and the IV.
            rijndaelObj.Key = pwrdb.GetBytes(32);
            rijndaelObj.IV = pwrdb.GetBytes(16);

            MemoryStream Mem = new MemoryStream();
            CryptoStream cryptStream = new CryptoStream(Mem, rijndaelObj.CreateEncryptor(), CryptoStreamMode.Write);

            cryptStream.Write(clearBytes, 0, clearBytes.Length);
            // Closing the CryptoStream flushes the final padded block, so reading Mem before this
            // point would miss it.
            cryptStream.Close();
            byte[] encryptedBytes = Mem.ToArray();
            Mem.Close();

            return Convert.ToBase64String(encryptedBytes);
        }

        public string Decrypt(string encryptedText, string encryptDecryptPassword)
        {
            // Null or empty input returns an empty string rather than reaching the Base64 parse.
            if (String.IsNullOrEmpty(encryptedText))
            {
                return "";
            }
            else
            {
                // This throws FormatException when the text is not valid Base64.
                byte[] cipherBytes = Convert.FromBase64String(encryptedText);
                byte[] initVectorBytes = new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c };
                PasswordDeriveBytes pwrdb = new PasswordDeriveBytes(encryptDecryptPassword, initVectorBytes);
                Rijndael rijndaelObj = Rijndael.Create();
                rijndaelObj.Key = pwrdb.GetBytes(32);
                rijndaelObj.IV = pwrdb.GetBytes(16);
                MemoryStream Mem = new MemoryStream();
                CryptoStream crptoStream = new CryptoStream(Mem, rijndaelObj.CreateDecryptor(), CryptoStreamMode.Write);
                crptoStream.Write(cipherBytes, 0, cipherBytes.Length);
                crptoStream.Close();
                byte[] decryptedBytes = Mem.ToArray();
                Mem.Close();
                return Encoding.Unicode.GetString(decryptedBytes);
            }
        }
    }
}
