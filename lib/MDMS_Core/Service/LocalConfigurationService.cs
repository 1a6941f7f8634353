using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common_Journal.General.StatusReporting;
using MDMS_Common.Constants;
using MDMS_Common.DTO.Configuration;
using MDMS_Core.Service.Configuration;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// The stored configurations: one JSON file per configuration, named after its creation time, in the folder
    /// of its register below Configuration in the data folder.
    /// </summary>
    public class LocalConfigurationService : AStatusReportingComponent
    {
        /// <summary>
        /// Stores the configuration for the register it belongs to; a stored one with the same creation time is
        /// replaced.
        /// </summary>
        public void StoreConfiguration(CashregisterConfiguration pConfiguration)
        {
            if (pConfiguration == null)
            {
                throw new ArgumentNullException("pConfiguration");
            }
            if (pConfiguration.BelongsToCashregister == null || string.IsNullOrWhiteSpace(pConfiguration.BelongsToCashregister.Serial))
            {
                throw new ArgumentException("Die Konfiguration gehört zu keiner Kasse mit Seriennummer.");
            }
            string lFile = Path.Combine(LocalStore.GetConfigurationDirectory(pConfiguration.BelongsToCashregister.Serial),
                                        pConfiguration.CreationDate.ToString("yyyyMMdd-HHmmss-fff") + ".json");
            JsonFile.Write(lFile, pConfiguration);
        }

        /// <summary>
        /// The stored configurations the parameter asks for, newest first, at most MaxResults (0: all).
        /// AllCashregisters: those of every register; CurrentValue: the newest of the register; otherwise those
        /// of the register the parameter names.
        /// </summary>
        public CashregisterConfigurationList Load(LoadConfigurationParameter pParameter)
        {
            CashregisterConfigurationList lResult = new CashregisterConfigurationList();
            if (pParameter == null)
            {
                return lResult;
            }
            List<string> lDirectories = new List<string>();
            if (pParameter.ConfigurationSource == ConfigurationSource.AllCashregisters)
            {
                string lRoot = Path.Combine(LocalStore.DataDirectory, DirectoryName.Configuration);
                if (Directory.Exists(lRoot))
                {
                    lDirectories.AddRange(Directory.GetDirectories(lRoot));
                }
            }
            else if (pParameter.CashRegister != null && !string.IsNullOrWhiteSpace(pParameter.CashRegister.Serial))
            {
                lDirectories.Add(LocalStore.GetConfigurationDirectory(pParameter.CashRegister.Serial));
            }
            int lMax = pParameter.ConfigurationSource == ConfigurationSource.CurrentValue ? 1 : pParameter.MaxResults;
            IEnumerable<CashregisterConfiguration> lConfigurations = lDirectories
                .Where(Directory.Exists)
                .SelectMany(p => Directory.GetFiles(p, "*.json"))
                .Select(JsonFile.Read<CashregisterConfiguration>)
                .Where(p => p != null)
                .OrderByDescending(p => p.CreationDate);
            lResult.AddRange(lMax > 0 ? lConfigurations.Take(lMax) : lConfigurations);
            return lResult;
        }
    }
}
