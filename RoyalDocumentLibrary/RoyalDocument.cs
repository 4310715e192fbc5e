namespace RoyalDocumentLibrary
{
    /// <summary>
    /// A protected document: the hash of its password and its secret encrypted with that password.
    /// </summary>
    public class RoyalDocument
    {
        public string EncodedPasswordHash { get; set; }

        public string EncryptedSecret { get; set; }
    }
}
