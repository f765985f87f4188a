using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace TiendaComun
{
    /// <summary>
    /// This handles encrypting and decrypting passwords using a byte array key.
    /// </summary>
    public class PassHandler
    {
        private string mEncryptedPassword;
        private string mByteArray = "ENCRYPTION_KEY_PLACEHOLDER";
        private byte[] mInitializationVector = new byte[] { 0x03, 0x32, 0x51, 0x82, 0x95, 0xbc, 0x7f, 0xfe };
        private string compara = "ENCRYPTED_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// Creates a new password handler.
        /// </summary>
        /// <remarks>The password will be able to be decrypted.</remarks>
        public PassHandler()
        {
        }

        /// <summary>
        /// Encrypts the specified plain text password.
        /// </summary>
        /// <param name="inPassword">Password in plain text.</param>
        public PassHandler(string inPassword)
        {
            mEncryptedPassword = EncryptWithByteArray(inPassword, mByteArray);
        }

        /// <summary>
        /// Encrypts the password using the instance's byte array.
        /// </summary>
        /// <param name="inPassword">Password in plain text.</param>
        /// <returns>The encrypted password.</returns>
        public string EncryptWithByteArray(string inPassword)
        {
            mEncryptedPassword = EncryptWithByteArray(inPassword, mByteArray);
            return mEncryptedPassword;
        }

        /// <summary>
        /// Encrypts a plain text password using a byte array for the key.
        /// </summary>
        /// <param name="inPassword">The text to encrypt.</param>
        /// <param name="inByteArray">The byte array for the key used to encrypt and decrypt.</param>
        /// <returns>The encrypted string.</returns>
        /// <remarks>The mInitializationVector bytes Is Not meant to be secret.</remarks>
        private string EncryptWithByteArray(string inPassword, string inByteArray)
        {
            try
            {
                byte[] bytesTDES = new byte[20];
                bytesTDES = System.Text.Encoding.UTF8.GetBytes(inByteArray.Substring(0, 8));
                DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider();
                byte[] bytValue = System.Text.Encoding.UTF8.GetBytes(inPassword);

                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, desProvider.CreateEncryptor(bytesTDES, mInitializationVector), CryptoStreamMode.Write);
                cs.Write(bytValue, 0, bytValue.Length);
                cs.FlushFinalBlock();

                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Decrypts the encrypted password
        /// </summary>
        public string DecryptWithByteArray()
        {
            return DecryptWithByteArray(mEncryptedPassword, mByteArray);
        }

        /// <summary>
        /// Decrypts a password using the same byte array that was used to encrypt it.
        /// </summary>
        /// <param name="strText">The text to decrypt.</param>
        /// <param name="strEncrypt">The byte array for the key used to encrypt and decrypt.</param>
        /// <returns>The decrypted string.</returns>
        /// <remarks>The mInitializationVector bytes Is Not meant to be secret.</remarks>
        private string DecryptWithByteArray(string strText, string strEncrypt)
        {
            try
            {
                byte[] bytesTDES = new byte[20];
                bytesTDES = System.Text.Encoding.UTF8.GetBytes(strEncrypt.Substring(0, 8));
                DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider();
                byte[] bytValue = new byte[0];
                bytValue = bytValue = Convert.FromBase64String(strText);

                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, desProvider.CreateDecryptor(bytesTDES, mInitializationVector), CryptoStreamMode.Write);
                cs.Write(bytValue, 0, bytValue.Length);
                cs.FlushFinalBlock();

                System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                return encoding.GetString(ms.ToArray());
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// This gets or sets the encrypted password.
        /// </summary>
        /// <value>The encrypted password.</value>
        public string EncryptedPassword
        {
            get { return mEncryptedPassword; }
            set { mEncryptedPassword = value; }
        }

        /// <summary>
        /// This gets or sets the byte array used for encryption by instance level
        /// methods.
        /// </summary>
        /// <value> The encryption key byte array.</value>
        public string ByteArray
        {
            get { return mByteArray; }
            set { mByteArray = value; }
        }

        public string get_contra(string pass)
        {
            if (pass == compara)
            {
                mEncryptedPassword = compara;
                return this.DecryptWithByteArray();
            }
            else
                return pass;
        }
    }
}
