/*
 * Tests RoyalSecurityInterfaceLegacy: text and byte round trips with a caller salt or the legacy
 * salt, handling of empty, null and corrupt input, the password hash, and VerifyPassword against a
 * document.
 */
using System;
using System.Security.Cryptography;
using RoyalDocumentLibrary;
using Xunit;

public class SecurityTests
{
    private readonly RoyalSecurityInterfaceLegacy security = new RoyalSecurityInterfaceLegacy();

    [Fact]
    public void Text_RoundTripsWithSameSalt_AndEachEncryptionDiffers()
    {
        const string text = "Grüße, 世界 & <text>";
        string first = security.Encrypt(text, false, "pass");
        // Two encryptions of the same text differ, so ciphers cannot be compared to tell whether
        // plaintexts match.
        Assert.NotEqual(first, security.Encrypt(text, false, "pass"));
        Assert.Equal(text, security.Decrypt(first, false, "pass"));
    }

    [Fact]
    public void Text_LegacySalt_IgnoresCallerSalt()
    {
        // With UseLegacy512Salt true the caller salt has no effect; a cipher made with one
        // decrypts with another or with null.
        string cipher = security.Encrypt("legacy text", true, "one");
        Assert.Equal("legacy text", security.Decrypt(cipher, true, "two"));
        Assert.Equal("legacy text", security.Decrypt(cipher, true, null));
    }

    [Fact]
    public void Text_WrongPasscode_NeverGivesTextBack()
    {
        // Repeated with fresh ciphers because a wrong passcode may throw or yield other output;
        // both count as a pass, and only getting the original text back fails.
        for (int i = 0; i < 20; i++)
        {
            string cipher = security.Encrypt("guarded text", false, "right");
            string result;
            try { result = security.Decrypt(cipher, false, "wrong"); }
            catch (CryptographicException) { result = null; }
            Assert.NotEqual("guarded text", result);
        }
    }

    [Fact]
    public void Text_EmptyInputs_AndBadCipher()
    {
        // Without the legacy flag a null caller salt throws, while null or empty text encrypts to
        // an empty string.
        Assert.Throws<CryptographicException>(() => security.Encrypt("text", false, null));
        Assert.Throws<CryptographicException>(() => security.Decrypt("AAAA", false, null));
        Assert.Equal(string.Empty, security.Encrypt((string)null, false, "pass"));
        Assert.Equal(string.Empty, security.Encrypt("", false, "pass"));
        Assert.Throws<CryptographicException>(() => security.Decrypt(Convert.ToBase64String(new byte[7]), false, "pass"));
    }

    [Fact]
    public void Bytes_RoundTrip_AndEmptyComeBackAsGiven()
    {
        byte[] clear = { 0, 1, 2, 250, 255 };
        byte[] cipher = security.Encrypt(clear, false, "pass");
        Assert.Equal(clear, security.Decrypt(cipher, false, "pass"));

        byte[] empty = new byte[0];
        // Empty arrays come back as the same instance, and a null array encrypts to null.
        Assert.Same(empty, security.Encrypt(empty, false, "pass"));
        Assert.Same(empty, security.Decrypt(empty, false, "pass"));
        Assert.Null(security.Encrypt((byte[])null, false, "pass"));
    }

    [Fact]
    public void PasswordHash_IsBase64OfSha512()
    {
        Assert.Equal("3a81oZNherrMQXNJriBBMRLm+k6JqX6iCp7u5ktV05ohkpkqJ0/BqDa6PCOj/uu9RU1EI2Q86A4qmslPpUyknw==",
            security.GetPasswordHash("abc"));
        // Null is hashed the same as the empty string.
        Assert.Equal(security.GetPasswordHash(""), security.GetPasswordHash(null));
    }

    [Fact]
    public void VerifyPassword_AcceptsOnlyTheDocumentsPassword()
    {
        RoyalDocument doc = new RoyalDocument
        {
            EncodedPasswordHash = security.GetPasswordHash("door-pw"),
            EncryptedSecret = security.Encrypt("door-pw", false, "door-pw"),
        };
        // Acceptance needs the stored hash to match and the secret, decrypted with the password,
        // to equal that password.
        Assert.True(security.VerifyPassword(doc, "door-pw"));
        Assert.False(security.VerifyPassword(doc, "other-pw"));

        doc.EncodedPasswordHash = security.GetPasswordHash("other-pw");
        Assert.False(security.VerifyPassword(doc, "door-pw"));

        doc.EncodedPasswordHash = security.GetPasswordHash("door-pw");
        // The hash matches but the secret decrypts to other text, so the check still fails.
        doc.EncryptedSecret = security.Encrypt("other secret", false, "door-pw");
        Assert.False(security.VerifyPassword(doc, "door-pw"));
    }
}
