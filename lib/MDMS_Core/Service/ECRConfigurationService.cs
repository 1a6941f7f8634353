using Common_Journal.General.Enumerals;
using Common_Journal.General.StatusReporting;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// What a register model allows to be programmed (memory maxima, keyboard, functions, text and
    /// logo sizes), from the model library file ModelLibrary.json.
    /// </summary>
    public class ECRConfigurationService : AStatusReportingComponent
    {
        /// <summary>
        /// A new copy of the programming metadata of the model; null for a model without an entry.
        /// </summary>
        public CashregisterProgrammingMetadata GetProgrammingMetadataByModel(ECRModel pModel)
        {
            return ProgrammingMetadataLibrary.Read().GetModel(pModel);
        }

        /// <summary>
        /// The programming metadata of the register's model; null when the register has no model.
        /// </summary>
        public CashregisterProgrammingMetadata GetProgrammingMetadataByModel(CashRegister pCashRegister)
        {
            if (pCashRegister == null || pCashRegister.CashregisterModel == null)
            {
                return null;
            }
            return GetProgrammingMetadataByModel(pCashRegister.CashregisterModel.ModelName);
        }

        /// <summary>
        /// The keyboard of the register's model (size, fixed keys, levels, key limits); null when unknown.
        /// </summary>
        public KeyboardLayoutMetadata GetKeyboardLayoutMetadataByModel(CashRegister pCashRegister)
        {
            CashregisterProgrammingMetadata lMetadata = GetProgrammingMetadataByModel(pCashRegister);
            return lMetadata == null ? null : lMetadata.Keyboard;
        }
    }
}
