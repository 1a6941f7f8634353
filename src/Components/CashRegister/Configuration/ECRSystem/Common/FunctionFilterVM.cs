/*
 * Builds the entries of a function filter list from a set of functions. An All entry comes first,
 * then one entry per classification found among the functions, and the All entry is then selected.
 */
using System.Collections.ObjectModel;
using System.Linq;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Common.Enum.AccountingSystem.ECRSystem;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common
{
    /// <summary>
    /// The classifications to filter a function list by: "All" first (selected), then each
    /// classification the functions have, in the enum's order.
    /// </summary>
    public class FunctionFilterVM : ListVM<FunctionMetadataVM>
    {
        #region Constructor
        public FunctionFilterVM(ObservableCollection<FunctionVM> pFunctions)
        {
            // Added before the loop so it is always Items[0], even when pFunctions is null or
            // empty.
            Add(new FunctionMetadataVM(new FunctionMetadataDTO { FunctionClassificationType = FunctionClassificationType.All }));
            if (pFunctions != null)
            {
                // Functions without a Model or metadata are skipped, and All is filtered out so it
                // appears only once. Distinct and OrderBy then give one entry per classification,
                // sorted by the enum's underlying value.
                foreach (FunctionClassificationType lType in pFunctions
                    .Where(pFunction => pFunction != null && pFunction.Model != null && pFunction.Model.FunctionMetadata != null)
                    .Select(pFunction => pFunction.Model.FunctionMetadata.FunctionClassificationType)
                    .Where(pType => pType != FunctionClassificationType.All).Distinct().OrderBy(pType => pType))
                {
                    Add(new FunctionMetadataVM(new FunctionMetadataDTO { FunctionClassificationType = lType }));
                }
            }
            // Items[0] exists in every case because the All entry was added first.
            SelectItem(Items[0], false);
        }
        #endregion
    }
}
