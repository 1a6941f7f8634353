namespace MDMS_Core.Service.Configuration
{
    /// <summary>
    /// Which stored configurations are listed.
    /// </summary>
    public enum ConfigurationSource
    {
        /// <summary>Those of the register the parameter names.</summary>
        Local,
        /// <summary>Those of every register.</summary>
        AllCashregisters,
        /// <summary>Those of the register being edited only.</summary>
        CurrentCashregisterOnly,
        /// <summary>The configuration being edited, as it stands.</summary>
        CurrentValue
    }
}
