/*
 * Wraps firmware version numbers in one view model each so a ListVM can list, sort and select
 * them. Entries keep the given order until SortDescending runs, and selection by version matches
 * on comparison, not on identity.
 */
using System.Collections.Generic;
using System.Linq;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using Helper_Versioning.DataTypes;

namespace MDMS_GUI.ViewModel.Components.SoftwareVersion
{
    /// <summary>
    /// A list of firmware versions to select one from.
    /// </summary>
    public class SoftwareVersionNumberListVM : ListVM<SoftwareVersionNumberListVM.SoftwareVersionNumberVM>
    {
        #region Con-Decon-structur
        public SoftwareVersionNumberListVM(IEnumerable<SoftwareVersionNumber> pVersions)
        {
            // A null sequence leaves the list empty.
            if (pVersions == null) return;
            foreach (SoftwareVersionNumber version in pVersions)
            {
                Add(new SoftwareVersionNumberVM(version));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Newest version first.
        /// </summary>
        public void SortDescending()
        {
            // Replaces Items with a new collection ordered by the default comparer of
            // SoftwareVersionNumber, keeping the same entry objects.
            Items = new System.Collections.ObjectModel.ObservableCollection<SoftwareVersionNumberVM>(
                Items.OrderByDescending(pItem => pItem.Model));
        }

        /// <summary>
        /// Selects the entry of the same version; an unknown version clears the selection.
        /// </summary>
        public void SelectItem(SoftwareVersionNumber pVersion)
        {
            // An entry matches when CompareTo returns 0, so an equal version from another source
            // still finds it; a null version matches nothing.
            SelectItem(Items.FirstOrDefault(pItem => pVersion != null && pItem.Model.CompareTo(pVersion) == 0));
        }
        #endregion

        #region Nested types
        /// <summary>
        /// One version of the list.
        /// </summary>
        public class SoftwareVersionNumberVM : ABaseVM, IConvertableViewModel<SoftwareVersionNumber>
        {
            public SoftwareVersionNumberVM(SoftwareVersionNumber pModel)
            {
                SetValues(pModel);
            }

            public SoftwareVersionNumber Model { get; set; }

            public void SetValues(SoftwareVersionNumber pModel)
            {
                Model = pModel;
            }

            public SoftwareVersionNumber ToDataTransferObject()
            {
                // Returns the wrapped model itself, the same object SetValues stored.
                return Model;
            }

            public override string ToString()
            {
                // A null model shows as empty text instead of failing.
                return Model == null ? string.Empty : Model.ToString();
            }
        }
        #endregion
    }
}
