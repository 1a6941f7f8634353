/*
 * Keeps Items as the filtered view of a module collection owned by the caller. Every change to
 * that collection, to the filter or to the hidden set rebuilds Items from scratch in Refresh.
 * Items therefore follows the source order and reflects all three at once.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using MDMS_GUI.ViewModel.Modules.Common;

namespace MDMS_GUI.ViewModel.Components.ModuleSelector
{
    /// <summary>
    /// The modules a menu offers: those of the filtered type, without the hidden ones, in the shell's order.
    /// </summary>
    public class ModuleSelectorVM : ABaseVM
    {
        #region Fields
        private readonly ObservableCollection<AModule> mModules;
        private readonly List<MDMS_Common.Enum.SoftwareSwitches.Module> mHiddenModules = new List<MDMS_Common.Enum.SoftwareSwitches.Module>();
        private ModuleType mFilter = ModuleType.All;
        private ObservableCollection<AModule> mItems = new ObservableCollection<AModule>();
        #endregion

        #region Constructor
        public ModuleSelectorVM(ObservableCollection<AModule> pModules)
        {
            // A null collection is replaced by an empty private one, so the selector still works
            // but shows nothing.
            mModules = pModules ?? new ObservableCollection<AModule>();
            // Adding or removing a module later rebuilds the menu without further calls.
            mModules.CollectionChanged += ModulesChangedHandler;
            Refresh();
        }
        #endregion

        #region Properties
        public ObservableCollection<AModule> Items
        {
            get { return mItems; }
            private set
            {
                mItems = value;
                ThrowPropertyChangedEvent("Items");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Offers only modules of this type; ModuleType.All offers every module.
        /// </summary>
        public void SetFilter(ModuleType pFilter)
        {
            mFilter = pFilter;
            Refresh();
        }

        public void HideItem(MDMS_Common.Enum.SoftwareSwitches.Module pModule)
        {
            // A module hidden twice is stored once, but Refresh still runs. No method here unhides
            // a module.
            if (!mHiddenModules.Contains(pModule))
            {
                mHiddenModules.Add(pModule);
            }
            Refresh();
        }

        private void ModulesChangedHandler(object pSender, NotifyCollectionChangedEventArgs pArgs)
        {
            Refresh();
        }

        private void Refresh()
        {
            ObservableCollection<AModule> lItems = new ObservableCollection<AModule>();
            foreach (AModule lModule in mModules)
            {
                // Null entries are skipped, and with ModuleType.All only the hidden check applies.
                if (lModule != null && (mFilter == ModuleType.All || lModule.ModuleType == mFilter) && !mHiddenModules.Contains(lModule.ModuleNameAsEnum))
                {
                    lItems.Add(lModule);
                }
            }
            // A new collection replaces the old one instead of being edited in place, so the view
            // gets one Items change per rebuild.
            Items = lItems;
        }
        #endregion
    }
}
