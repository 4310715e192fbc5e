using System;
using System.Security.Cryptography;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// Contract of a document security engine, with the password check helpers that every engine
    /// shares.
    /// </summary>
    public abstract class RoyalSecurityInterfaceBase
    {
        public abstract string Encrypt(string plainText, bool UseLegacy512Salt, string CallerSalt);

        public abstract byte[] Encrypt(byte[] clearBytes, bool UseLegacy512Salt, string CallerSalt);

        public abstract string Decrypt(string cipherText, bool UseLegacy512Salt, string CallerSalt);

        public abstract byte[] Decrypt(byte[] cipherBytes, bool UseLegacy512Salt, string CallerSalt);

        public abstract string GetPasswordHash(string password, string saltcode = "");

        public abstract bool VerifyPassword(RoyalDocument doc, string inclear);

        /// <summary>
        /// Gets the document's encrypted secret.
        /// </summary>
        protected string GetValue(RoyalDocument doc)
        {
            return doc.EncryptedSecret;
        }

        /// <summary>
        /// True when the secret, decrypted with the clear credential as passcode, gives that
        /// credential back.
        /// </summary>
        protected bool txVerifyPw(string secret, string inclear)
        {
            try
            {
                return String.Equals(Decrypt(secret, false, inclear), inclear, StringComparison.Ordinal);
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the hash as the document's encoded password hash.
        /// </summary>
        protected void EncodeWithLegacyDefault(RoyalDocument doc, string hash)
        {
            doc.EncodedPasswordHash = hash;
        }
    }
}
