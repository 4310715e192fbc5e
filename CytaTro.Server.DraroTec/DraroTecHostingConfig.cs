namespace CytaTro.Server.DraroTec
{
    /// <summary>
    /// Passed to IDraroTecClient.SendAsync.
    /// </summary>
    public class DraroTecHostingConfig
    {
    }
}
