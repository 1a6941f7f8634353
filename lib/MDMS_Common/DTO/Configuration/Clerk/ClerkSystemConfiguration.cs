using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.Clerk
{
    /// <summary>
    /// Register-wide clerk settings: PIN protection, sign-off rules, clerk change and sign-on kind.
    /// </summary>
    public class ClerkSystemConfiguration
    {
        public YesNo SecurityCodeCompulsory { get; set; }
        public YesNo AutoSignOff { get; set; }
        public YesNo LoginEachTransaction { get; set; }
        public ClerkChangeSetting ClerkChangeSetting { get; set; }
        public EntryType ClerkEntryType { get; set; }
        public ActiveInactive ClerkSystemActivity { get; set; }
    }
}
