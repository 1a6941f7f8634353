using System;
using MDMS_Common.DTO.Configuration.Clerk;
using MDMS_Common.DTO.Configuration.Department;
using MDMS_Common.DTO.Configuration.KeyboardLayout;
using MDMS_Common.DTO.Configuration.Logo;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.Plu;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.SoftwareSwitches;

namespace MDMS_Common.DTO.Configuration
{
    /// <summary>
    /// One programming of a cash register: its articles, departments, clerks, system settings,
    /// logos, pop-up and macro lists and keyboard layout, with the programming metadata of the
    /// register's model, when it was made, and the register it belongs to.
    /// </summary>
    public class CashregisterConfiguration
    {
        public CashregisterConfiguration()
        {
            CreationDate = DateTime.Now;
            PLUConfiguration = new CashregisterPluConfiguration();
            DepartmentConfiguration = new CashregisterDepartmerntConfiguration();
            ClerkConfiguration = new ECRClerkConfiguration();
            SystemConfiguration = new CashregisterSystemConfiguration();
            LogoConfiguration = new ECRLogoConfigurationDTO();
            PopUpAndMacroListConfiguration = new PopUpAndMacroListConfigurationDTO();
            KeyboardLayoutConfiguration = new KeyboardLayoutConfiguration();
        }

        public DateTime CreationDate { get; set; }

        /// <summary>What the register's model allows; null until the configuration is bound to a model.</summary>
        public CashregisterProgrammingMetadata Metadata { get; set; }

        public CashregisterPluConfiguration PLUConfiguration { get; set; }
        public CashregisterDepartmerntConfiguration DepartmentConfiguration { get; set; }
        public ECRClerkConfiguration ClerkConfiguration { get; set; }
        public CashregisterSystemConfiguration SystemConfiguration { get; set; }
        public ECRLogoConfigurationDTO LogoConfiguration { get; set; }
        public PopUpAndMacroListConfigurationDTO PopUpAndMacroListConfiguration { get; set; }
        public KeyboardLayoutConfiguration KeyboardLayoutConfiguration { get; set; }

        /// <summary>Whether the configuration was read from, sent to, or kept for both ways with the register.</summary>
        public FileTransferDirection IncomingOutgoing { get; set; }

        /// <summary>The medium it was transferred through; NOT_SET for one kept locally.</summary>
        public ECRCommunicationMedium ECRCommunicationMedium { get; set; }

        /// <summary>The register this configuration belongs to.</summary>
        public MDMS_Common.DTO.Cashregister.CashRegister BelongsToCashregister { get; set; }
    }
}
