namespace CytaTro.Server.DraroTec
{
    // Multi Factor Authentication support
    public enum MfaProvider
    {
        /// <summary>
        /// NotAvailable is 0 here, the default when no provider is set.
        /// </summary>
        NotAvailable,
        Generic_TOTP,
        Yubikey,
        Duo
    }

    /// <summary>
    /// All codes are negative. MfaReturnCode.NotAvailable is -1, not the 0 of
    /// MfaProvider.NotAvailable, so the two must not be cast into each other.
    /// </summary>
    public enum MfaReturnCode
    {
        NotAvailable = -1,
        ConfigureMfaProviderIsNotSupportedAnymore = -2,
        NoOrWrongMfaCodeProvided = -3,
        MfaConfigurationRequiredForUser = -4,
        MfaConfigurationAlreadyExistingForUser = -5,
        MfaDeny = -6    // MFA message has been denied by the user
    }
}
