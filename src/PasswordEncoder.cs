/*
 * Converts passwords to storable Base64 text and back. EncryptPassword and DecryptPassword use the
 * Windows data protection API scoped to the current user. When unprotecting fails with a
 * CryptographicException, decryption falls back to DES, which uses a key string and initialization
 * vector held in static fields. The DES pair can also be called directly through its one-argument
 * public overloads.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace CalSync
{
    public class PasswordEncoder
    {
        private static byte[] entropy = { 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// Last result of EncryptWithByteArray, kept as shared static state that both the public
        /// overload and the private constructor overwrite.
        /// </summary>
        private static string encryptedPassword;
        private static string byteArray = "KEY_PLACEHOLDER";
        private static byte[] initializationVector = { 1, 52, 86, 120, 144, 171, 247, 239 };

        private PasswordEncoder() { }

        private PasswordEncoder(string inPassword)
        {
            encryptedPassword = EncryptWithByteArray(inPassword, byteArray);
        }

        public static string DecryptWithByteArray(string encryptedPassword)
        {
            return DecryptWithByteArray(encryptedPassword, byteArray);
        }

        public static string EncryptWithByteArray(string inPassword)
        {
            encryptedPassword = EncryptWithByteArray(inPassword, byteArray);
            return encryptedPassword;
        }

        /// Encrypt a string using the Byte Array key.
        private static string EncryptWithByteArray(string inPassword, string inByteArray)
        {
            try
            {
                // The DES key is the UTF-8 bytes of the first eight characters of the key string.
                // DES needs exactly 8 key bytes, so those characters must each encode to a single
                // byte.
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(inByteArray.Substring(0, 8));
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                byte[] bytes = Encoding.UTF8.GetBytes(inPassword);
                MemoryStream stream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(stream, provider.CreateEncryptor(rgbKey, initializationVector), CryptoStreamMode.Write);
                cryptoStream.Write(bytes, 0, bytes.Length);
                cryptoStream.FlushFinalBlock();
                return Convert.ToBase64String(stream.ToArray());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// Decrypt a string using the byte Array key.
        private static string DecryptWithByteArray(string strText, string inByteArray)
        {
            // Empty or null input gives an empty string, and so does any failure, including bad
            // Base64 or bad padding. A caller therefore can't tell a failed decryption from an
            // empty password.
            if (String.IsNullOrEmpty(strText))
            {
                return String.Empty;
            }
            try
            {
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(inByteArray.Substring(0, 8));
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                byte[] buffer = Convert.FromBase64String(strText);
                MemoryStream stream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(stream, provider.CreateDecryptor(rgbKey, initializationVector), CryptoStreamMode.Write);
                cryptoStream.Write(buffer, 0, buffer.Length);
                cryptoStream.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(stream.ToArray());
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        public static string EncryptPassword(string password)
        {
            if (password == String.Empty) { return String.Empty; }
            string encryptedPwd = Convert.ToBase64String(ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(password), entropy, DataProtectionScope.CurrentUser)); 
            return encryptedPwd;
        }

        public static string DecryptPassword(string password)
        {
            if (password == String.Empty) { return String.Empty; }
            try
            {
                byte[] decryptedPwdBytes = ProtectedData.Unprotect(Convert.FromBase64String(password), entropy, DataProtectionScope.CurrentUser);
                return System.Text.Encoding.UTF8.GetString(decryptedPwdBytes);
            }
            catch (CryptographicException)
            {
                // Text that the current user's data protection can't unprotect is tried as DES
                // ciphertext instead, and an empty string comes back if that also fails.
                return DecryptWithByteArray(password);
            }
        }
    }
}
