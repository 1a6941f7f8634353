/*
 * Wraps a FunctionMetadataDTO for display. Caption and ToString give the language manager's name
 * for the classification, and ToDataTransferObject returns the DTO unchanged because nothing here
 * is editable.
 */
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common
{
    /// <summary>
    /// The metadata of a function: its classification, shown in the user's language.
    /// </summary>
    public class FunctionMetadataVM : AGenericVM<FunctionMetadataDTO>
    {
        #region Constructor
        public FunctionMetadataVM(FunctionMetadataDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public string Caption
        {
            // Looks up the caption by enum type and member name; the filter's first entry, for
            // instance, passes the FunctionClassificationType type with "All".
            get { return LanguageManager.LanguageManager.GetCaptionFromEnumValue(Model.FunctionClassificationType.GetType(), Model.FunctionClassificationType.ToString()); }
        }
        #endregion

        #region AGenericVM
        public override FunctionMetadataDTO ToDataTransferObject()
        {
            return Model;
        }

        /// <summary>
        /// Sealed so a subclass cannot replace what the constructor calls; a null DTO becomes an
        /// empty one.
        /// </summary>
        protected override sealed void SetValues(FunctionMetadataDTO pModel)
        {
            Model = pModel ?? new FunctionMetadataDTO();
        }
        #endregion

        /// <summary>
        /// Any code that formats the item as a string gets the same caption as Caption.
        /// </summary>
        public override string ToString()
        {
            return Caption;
        }
    }
}
