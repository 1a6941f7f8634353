using System;

namespace MDMS_Common.DTO.ConfigurationTypes
{
    using MDMS_Common.DTO.Cashregister;
    using MDMS_Common.DTO.Configuration.Clerk;
    using MDMS_Common.DTO.Configuration.KeyboardLayout;
    using MDMS_Common.DTO.Configuration.Logo;
    using MDMS_Common.DTO.Configuration.System;

    /// <summary>
    /// A register configuration of the older register record: when it was made, whose it is, and
    /// its areas (articles and departments in their older form, the others as a programming keeps them).
    /// </summary>
    public class ECRConfigurationDTO
    {
        public DateTime CreationDate { get; set; }

        public CashRegister BelongsToCashregister { get; set; }

        public ECRPLUConfigurationDTO PLUConfiguration { get; set; }

        public ECRDepartmentConfigurationDTO DepartmentConfiguration { get; set; }

        public ECRClerkConfiguration ClerkConfiguration { get; set; }

        public CashregisterSystemConfiguration SystemConfiguration { get; set; }

        public ECRLogoConfigurationDTO LogoConfiguration { get; set; }

        public KeyboardLayoutConfiguration LayoutConfiguration { get; set; }

        public PopUpAndMacroListConfigurationDTO PopUpAndMacroListConfiguration { get; set; }
    }
}
