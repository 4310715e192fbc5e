namespace CytaTro.Server.DraroTec
{
    /// <summary>
    /// Result of IDraroTecClient.SendAsync.
    /// </summary>
    public class DraroTecResponse
    {
    }
}
