using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common_Journal.General.StatusReporting;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// The registers of the local store: one JSON file per register, named after its serial, in the data folder.
    /// A register read from the store gets the current programming metadata of its model.
    /// </summary>
    public class LocalCashRegisterService : AStatusReportingComponent
    {
        private readonly ECRConfigurationService mECRConfigurationService;

        public LocalCashRegisterService(ECRConfigurationService pECRConfigurationService)
        {
            mECRConfigurationService = pECRConfigurationService;
        }

        #region public member
        /// <summary>
        /// Writes the register; a stored register with the same serial is replaced.
        /// </summary>
        public void Store(CashRegister pCashRegister)
        {
            if (pCashRegister == null)
            {
                throw new ArgumentNullException("pCashRegister");
            }
            if (string.IsNullOrWhiteSpace(pCashRegister.Serial))
            {
                throw new ArgumentException("Die Kasse hat keine Seriennummer und kann nicht gespeichert werden.");
            }
            JsonFile.Write(LocalStore.GetCashregisterFile(pCashRegister.Serial), pCashRegister);
        }

        /// <summary>
        /// The stored register with the serial, or null when there is none.
        /// </summary>
        public CashRegister Load(string pSerial)
        {
            if (string.IsNullOrWhiteSpace(pSerial))
            {
                return null;
            }
            return AttachProgrammingMetadata(JsonFile.Read<CashRegister>(LocalStore.GetCashregisterFile(pSerial)));
        }

        /// <summary>
        /// All stored registers whose serial or name contains pFilter (any case); an empty filter gives all.
        /// </summary>
        public CashregisterList GetAll(string pFilter)
        {
            CashregisterList lResult = new CashregisterList();
            DirectoryInfo lDirectory = new DirectoryInfo(LocalStore.CashregisterDirectory);
            if (!lDirectory.Exists)
            {
                return lResult;
            }
            foreach (FileInfo lFile in lDirectory.GetFiles("*.json").OrderBy(p => p.Name))
            {
                CashRegister lCashRegister = AttachProgrammingMetadata(JsonFile.Read<CashRegister>(lFile.FullName));
                if (lCashRegister != null && Matches(lCashRegister, pFilter))
                {
                    lResult.Add(lCashRegister);
                }
            }
            return lResult;
        }

        public List<string> GetAllSerials()
        {
            return GetAll(string.Empty).Select(p => p.Serial).ToList();
        }

        /// <summary>
        /// True when a register with the serial of pCashRegister is stored.
        /// </summary>
        public bool CashRegisterExists(CashRegister pCashRegister)
        {
            return pCashRegister != null
                   && !string.IsNullOrWhiteSpace(pCashRegister.Serial)
                   && File.Exists(LocalStore.GetCashregisterFile(pCashRegister.Serial));
        }

        /// <summary>
        /// Removes the register and everything stored for it (configurations, journal). An unknown register is
        /// left alone.
        /// </summary>
        public void DeleteCashregister(CashRegister pCashRegister)
        {
            if (pCashRegister == null || string.IsNullOrWhiteSpace(pCashRegister.Serial))
            {
                return;
            }
            string lFile = LocalStore.GetCashregisterFile(pCashRegister.Serial);
            if (File.Exists(lFile))
            {
                File.Delete(lFile);
            }
            foreach (string lDirectory in new[] { LocalStore.GetConfigurationDirectory(pCashRegister.Serial), LocalStore.GetJournalDirectory(pCashRegister.Serial) })
            {
                if (Directory.Exists(lDirectory))
                {
                    Directory.Delete(lDirectory, true);
                }
            }
        }
        /// <summary>
        /// What the register's model allows to be programmed; null when the model is not known.
        /// </summary>
        public CashregisterProgrammingMetadata GetECRMetadata(CashRegister pCashRegister)
        {
            return mECRConfigurationService.GetProgrammingMetadataByModel(pCashRegister);
        }

        /// <summary>
        /// The function of that name the register's model offers, or null.
        /// </summary>
        public FunctionDTO GetECRFunctionByName(CashRegister pCashRegister, string pFunctionName)
        {
            CashregisterProgrammingMetadata lMetadata = GetECRMetadata(pCashRegister);
            return lMetadata == null ? null : lMetadata.GetFunctionByName(pFunctionName);
        }
        #endregion

        #region private member
        private CashRegister AttachProgrammingMetadata(CashRegister pCashRegister)
        {
            if (pCashRegister != null && pCashRegister.CashregisterModel != null && pCashRegister.CashregisterModel.Metadata != null)
            {
                pCashRegister.CashregisterModel.Metadata.CashregisterFunctionalMetadata = GetECRMetadata(pCashRegister);
            }
            return pCashRegister;
        }

        private static bool Matches(CashRegister pCashRegister, string pFilter)
        {
            if (string.IsNullOrWhiteSpace(pFilter))
            {
                return true;
            }
            string lName = pCashRegister.CashregisterBaseData != null ? pCashRegister.CashregisterBaseData.Name : null;
            return Contains(pCashRegister.Serial, pFilter) || Contains(lName, pFilter);
        }

        private static bool Contains(string pValue, string pFilter)
        {
            return pValue != null && pValue.IndexOf(pFilter.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }
        #endregion
    }
}
