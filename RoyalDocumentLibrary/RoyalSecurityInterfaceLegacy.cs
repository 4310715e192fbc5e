/*
 * Encrypts and decrypts strings and byte arrays with Rijndael under a key and IV derived by PBKDF2
 * from a pass code, and hashes passwords with SHA-512 for verification. Every encrypt call draws a
 * fresh 8-byte salt and writes it ahead of the ciphertext, and every decrypt call reads those 8
 * bytes back to rebuild the same key and IV. GetPassCode picks the pass code, ValidatePassCode
 * rejects an empty one, and CreateRijndael draws the key and then the IV from one derive stream.
 * VerifyPassword compares hashes of the clear password with a value read from the document before
 * calling txVerifyPw.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RoyalDocumentLibrary
{
    #region Security Assembly Functions
    public class RoyalSecurityInterfaceLegacy : RoyalSecurityInterfaceBase
    {
        // Downlevel Engines Compatibility functions for Default Data Protection

        private readonly string legacyPassCode = "54";

        private string GetPassCode(bool useLegacy, string callerSalt)
        {
            string passCode = string.Empty;
            // The legacy flag takes precedence, so CallerSalt is ignored whenever useLegacy is
            // true.
            if (useLegacy) { passCode = legacyPassCode; /* this is unsalted */ }
            else if (callerSalt != null) { passCode = callerSalt; /* this is salted blank padded, do not use when encrypting xml special characters */ }
            // Empty when useLegacy is false and callerSalt is null, and ValidatePassCode then
            // throws.
            return passCode;
        }

        /// <summary>
        /// Encrypts the specified plaintext using the specified passCode.
        /// </summary>
        /// <param name="plainText">The clear text to encrypt.</param>
        /// <param name="UseLegacy512Salt">Engine config UseLegacySecurityDuringTransition</param>
        /// <param name="CallerSalt">The passCode, shared secret, to use for encryption.</param>
        /// <returns>System.String.</returns>
        public override string Encrypt(string plainText, bool UseLegacy512Salt, string CallerSalt)
        {
            if (String.IsNullOrEmpty(plainText))
                return string.Empty;

            string passCode = GetPassCode(UseLegacy512Salt, CallerSalt);

            ValidatePassCode(passCode);

            // Passing a length rather than a salt makes the class generate a random 8-byte salt,
            // so two encryptions of the same text give different output.
            Rfc2898DeriveBytes rgb = new Rfc2898DeriveBytes(passCode, 8);
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, CreateRijndael(rgb).CreateEncryptor(), CryptoStreamMode.Write))
                {

                    // The salt goes straight to memoryStream before anything is written through
                    // cryptoStream, so the output is laid out as salt then ciphertext. For
                    // example, "hello" is 5 bytes, pads to one 16-byte block, and returns 8 + 16 =
                    // 24 bytes, which is 32 Base64 characters.
                    memoryStream.Write(rgb.Salt, 0, rgb.Salt.Length);
                    cryptoStream.Write(plainBytes, 0, plainBytes.Length);
                    // FlushFinalBlock writes the padded last block. Without it, ToArray on the
                    // next line would miss the final block.
                    cryptoStream.FlushFinalBlock();

                    return Convert.ToBase64String(memoryStream.ToArray());
                }
            }
        }

        public override byte[] Encrypt(byte[] clearBytes, bool UseLegacy512Salt, string CallerSalt)
        {
            // Null or empty input is returned as passed in, with no salt prefix added.
            if (clearBytes == null || clearBytes.Length == 0)
                return clearBytes;

            string passCode = GetPassCode(UseLegacy512Salt, CallerSalt);

            ValidatePassCode(passCode);

            Rfc2898DeriveBytes rgb = new Rfc2898DeriveBytes(passCode, 8);

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, CreateRijndael(rgb).CreateEncryptor(), CryptoStreamMode.Write))
                {
                    memoryStream.Write(rgb.Salt, 0, rgb.Salt.Length);
                    cryptoStream.Write(clearBytes, 0, clearBytes.Length);
                    cryptoStream.FlushFinalBlock();
                    return memoryStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Decrypts the specified cipherText using the specified passCode.
        /// </summary>
        /// <param name="cipherText">The encrypted text to decrypt.</param>
        /// <param name="UseLegacy512Salt">Engine config UseLegacySecurityDuringTransition</param>
        /// <param name="CallerSalt">The passCode, shared secret, to use for decryption.</param>
        /// <returns>System.String.</returns>
        /// <exception cref="System.Security.Cryptography.CryptographicException"></exception>
        public override string Decrypt(string cipherText, bool UseLegacy512Salt, string CallerSalt)
        {
            if (String.IsNullOrEmpty(cipherText))
                return string.Empty;

            string passCode = GetPassCode(UseLegacy512Salt, CallerSalt);
            ValidatePassCode(passCode);
            // Throws before key derivation when the decoded input has fewer than the 8 bytes
            // needed for the salt.
            byte[] cipherBytes = GetCipherBytes(cipherText);
            // Reusing the stored salt with the same pass code reproduces the key and IV drawn by
            // Encrypt.
            Rfc2898DeriveBytes rgb = new Rfc2898DeriveBytes(passCode, GetSalt(cipherBytes));

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, CreateRijndael(rgb).CreateDecryptor(), CryptoStreamMode.Write))
                {
                    // Skips the 8 salt bytes and decrypts only the rest.
                    cryptoStream.Write(cipherBytes, 8, cipherBytes.Length - 8);
                    cryptoStream.FlushFinalBlock();
                    return Encoding.UTF8.GetString(memoryStream.ToArray());
                }
            }

        }

        public override byte[] Decrypt(byte[] cipherBytes, bool UseLegacy512Salt, string CallerSalt)
        {
            if (cipherBytes == null || cipherBytes.Length == 0)
                return cipherBytes;

            string passCode = GetPassCode(UseLegacy512Salt, CallerSalt);
            ValidatePassCode(passCode);
            // Unlike the string overload, no length check is made here, so GetSalt indexes the
            // first 8 bytes directly.
            Rfc2898DeriveBytes rgb = new Rfc2898DeriveBytes(passCode, GetSalt(cipherBytes));

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, CreateRijndael(rgb).CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cryptoStream.Write(cipherBytes, 8, cipherBytes.Length - 8);
                    cryptoStream.FlushFinalBlock();
                    return memoryStream.ToArray();
                }
            }
        }



        /// <summary>
        /// Gets a default non-salted SHA512 hash for the passCode
        /// </summary>
        /// <param name="password"></param>
        /// <param name="saltcode"></param>
        /// <returns></returns>
        public override string GetPasswordHash(string password, string saltcode = "")
        {
            if (password == null) password = string.Empty;
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);

            // Calculate and return the hash
            SHA512 sha = SHA512.Create();
            // SHA-512 gives 64 bytes, which encode to 88 Base64 characters.
            string s = Convert.ToBase64String(sha.ComputeHash(passwordBytes));
            return s.Replace("/+=", "");
        }

        public override bool VerifyPassword(RoyalDocument doc, string inclear)
        {
            string legacyHash = GetLegacyPasswordHash(inclear);
            string defhash = GetPasswordHash(inclear);
            // Read before the hash comparison, but passed to txVerifyPw only when one of the
            // hashes matches.
            string secret = GetValue(doc);
            bool b = false;

            // The stored value is compared against both the default and the legacy hash of the
            // same clear text, and txVerifyPw runs only if either one matches.
            if ((defhash.Equals(new RoyalEncodedHashPassword(doc).Use))
               || (legacyHash.Equals(new RoyalEncodedHashPassword(doc).Use))) // for transition
                b = txVerifyPw(secret, inclear); // if an entry, then decrypt related clear credential
            // Runs only after a successful txVerifyPw and only when the default hash is the one
            // stored.
            if (b && defhash.Equals(new RoyalEncodedHashPassword(doc).Use)) // it's a legacy 
                EncodeWithLegacyDefault(doc, defhash);
            return b;
        }


        #region Private passCode Hash Functions

        // Downlevel Engines Compatibility functions for Default Data Protection

        private byte[] GetSalt(byte[] cipherBytes)
        {
            // Copies the first 8 bytes, which is the salt width written by both Encrypt overloads.
            byte[] salt = new byte[8];

            for (int i = 0; i < salt.Length; i++)
                salt[i] = cipherBytes[i];
            return salt;
        }

        private byte[] GetCipherBytes(string cipherText)
        {

            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            if (cipherBytes.Length < 8) throw new CryptographicException("Decyrption cipher text too short, less than 8 bytes, can't determine Salt.");
            return cipherBytes;

        }

        private void ValidatePassCode(string passCode)
        {
            if (String.IsNullOrEmpty(passCode))
                throw new CryptographicException("Passcode must not be empty");
        }

        private Rijndael CreateRijndael(DeriveBytes rgb)
        {
            Rijndael rij = Rijndael.Create();
            // The key is drawn first and the IV second from the same derive stream. Encrypt and
            // Decrypt both call this, so they get matching values only while that order holds.
            // With Rijndael's defaults, that is a 32-byte key from a 256-bit KeySize, then a
            // 16-byte IV from a 128-bit BlockSize.
            rij.Key = rgb.GetBytes(rij.KeySize / 8);
            rij.IV = rgb.GetBytes(rij.BlockSize / 8);
            return rij;
        }


        /// <summary>
        /// Gets a legacy only 512 hash for the passCode, only used to meet criteria pattern.
        /// Does not append the shared secret.
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        [Obsolete("Deprecated, only used for downlevel compatibility")]
        private string GetLegacyPasswordHash(string password)
        {
            if (password == null) password = string.Empty;
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);

            // Calculate and return the hash
            SHA512Managed sha = new SHA512Managed();
            // Computed the same way as GetPasswordHash: SHA-512 over the UTF-8 bytes, then Base64.
            string s = Convert.ToBase64String(sha.ComputeHash(passwordBytes));
            return s.Replace("/+=", "");
        }

        #endregion //Private passCode Hash Functions
    }

    #endregion //Security Assembly Functions
}
