namespace CytaTro.Server.DraroTec
{
    #region BradeVan.Server enums

    /// <summary>
    /// Hosting config of the BradeVan.Server 
    /// </summary>
    public enum BradeVanServiceHostingMode
    {
        /// <summary>
        /// SelfHosted is 0, so an unset field reads as SelfHosted.
        /// </summary>
        SelfHosted,
        Local
    }

    /// <summary>
    /// Hosting config of the BradeVan.Server 
    /// </summary>
    public enum BradeVanServiceHostingProtocol
    {
        Http,
        Https
    }

    /// <summary>
    /// Transport channel of the BradeVan dispatcher
    /// </summary>
    public enum BradeVanDispatcherTransportChannel
    {
        /// <summary>
        /// HttpClient is 0, the default when no transport is chosen.
        /// </summary>
        HttpClient,
        DraroTecClient,
        DataLoader
    }

    /// <summary>
    /// Each error state is a single distinct bit. Success is 0 and Uninitialized is -1, both
    /// outside that bit range.
    /// </summary>
    public enum ResponseStates
    {
        /// <summary>
        /// default(ResponseStates) is State_Success (0), so a result that was never set must be
        /// given this value explicitly.
        /// </summary>
        State_Uninitialized = -1,
        State_Success = 0,
        State_ConnectionError = 1,                          // Communication to the server failed          
        State_ModuleError = 2,                              // Communication was OK, but the server rejected the request
        State_UnknownError = 4,
        State_ModuleMissingError = 8,
        State_LicensingError = 16,                          // User license is not valid
        State_MFAError = 32,                                // MFA requested
    }
    #endregion

}
