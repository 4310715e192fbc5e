namespace RoyalDocumentLibrary
{
    /// <summary>
    /// The encoded password hash of a document, as compared by the password check.
    /// </summary>
    public class RoyalEncodedHashPassword
    {
        public RoyalEncodedHashPassword(RoyalDocument doc)
        {
            Use = doc.EncodedPasswordHash ?? string.Empty;
        }

        public string Use { get; }
    }
}
