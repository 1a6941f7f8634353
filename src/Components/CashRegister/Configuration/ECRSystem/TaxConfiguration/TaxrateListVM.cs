/*
 * Holds the editable list of tax rates, one TaxRateVM per model entry, and links them to
 * cashregister programming metadata through the owning TaxConfigurationVM. SetValues rebuilds the
 * items from a model, and ToDataTransferObject clears that model and refills it from the items. A
 * command replaces the whole list with the standard rates for a region. In this file TaxRate names
 * the enum brought in by the alias, while the DTO type is written out in full. The private
 * converters map between that enum and TaxClassification to select and read the chosen rate.
 */
using System;
using CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction;
using CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.System.TaxConfig;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_Common.Helper;
using TaxRate = MDMS_Common.Enum.ECRConfigurationSwitches.TaxRate;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration
{
    public class TaxrateListVM : ListVM<TaxRateVM>, IConvertableViewModel<TaxrateList>
    {
        public TaxConfigurationVM Owner { get; set; }

        /// <summary>
        /// Owner is assigned after the items are built. This works because items ask for metadata
        /// only when their Value is first read.
        /// </summary>
        public TaxrateListVM(TaxrateList pModel, TaxConfigurationVM pOwner)
        {
            this.SetValues(pModel);
            this.Owner = pOwner;
        }

        /// <summary>
        /// Without an owner, GetProgrammingMetadata returns null and every rate uses the default
        /// precision of 2.
        /// </summary>
        public TaxrateListVM(TaxrateList pModel)
        {
            this.SetValues(pModel);
        }

        /// <summary>
        /// Copies item references only, so the same TaxRateVM objects are shared with the other
        /// list and keep it as their Owner. Model and Owner of this list stay null, so
        /// ToDataTransferObject here starts from a new empty list.
        /// </summary>
        public TaxrateListVM(TaxrateListVM pOther) 
        {
            if (pOther == null || pOther.Items == null) return;
            foreach (TaxRateVM lItem in pOther.Items)
            {
                this.Add(lItem);
            }
        }

        /// <summary>
        /// Returns null when there is no owner, which TaxRateVM treats as "use the default
        /// precision".
        /// </summary>
        public CashregisterProgrammingMetadata GetProgrammingMetadata()
        {
            if (this.Owner != null)
            {
                return this.Owner.GetProgrammingMetadata();
            }
            return null;
        }

        #region Values

        /// <summary>
        /// Die Model-Value dieses VM's
        /// </summary>
        public TaxrateList Model { get; set; }

        /// <summary>
        /// Setzt die Werte dieses VM's nach den Werten der angegebenen Value
        /// </summary>
        /// <param name="pModel"></param>
        public void SetValues(TaxrateList pModel)
        {
            if (pModel == null)
            {
                pModel = new TaxrateList();
            }
            this.Model = pModel;

            // Existing items are dropped and rebuilt, so view models taken from Items before this
            // call no longer belong to the list.
            if (this.Items == null)
            {
                this.Items = new System.Collections.ObjectModel.ObservableCollection<TaxRateVM>();
            }
            this.Items.Clear();
            foreach (MDMS_Common.DTO.Configuration.System.TaxConfig.TaxRate lItem in this.Model)
            {
                // Each new item gets this list as its Owner, so its Value can find the precision
                // metadata.
                this.Add(new TaxRateVM(lItem, this));
            }
        }

        /// <summary>
        /// Gibt DTO-Objekt für Send-, und Speicherfunktionen zurück
        /// </summary>
        /// <returns></returns>
        public TaxrateList ToDataTransferObject()
        {
            if (this.Model == null)
            {
                this.Model = new TaxrateList();
            }

            // The model is cleared and refilled in place, so the list object passed to SetValues
            // is changed and returned, not a new one.
            this.Model.Clear();

            if (this.Items != null)
            {
                foreach (TaxRateVM lVm in this.Items)
                {
                    this.Model.Add(lVm.ToDataTransferObject());
                }
            }

            return this.Model;
        }

        #endregion

        #region Standard Taxrates

        /// <summary>
        /// Only these five classifications map to an enum value; any other classification throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static TaxRate ClassToTaxRate(TaxClassification pClass)
        {
            switch(pClass)
            {
                case TaxClassification.Standard:
                    return TaxRate.Standard;
                case TaxClassification.Reduced:
                    return TaxRate.Reduced;
                case TaxClassification.SpecialOne:
                    return TaxRate.SpecialTwo;
                case TaxClassification.SpecialTwo:
                    return TaxRate.SpecialOne;
                case TaxClassification.ZeroTax:
                    return TaxRate.Zero;
                default:
                    throw new ArgumentOutOfRangeException("pClass", pClass, null);
            }
        }

        /// <summary>
        /// Inverts ClassToTaxRate case by case, so a value converted one way and back returns
        /// itself. For example, Reduced goes to Reduced and back.
        /// </summary>
        private static TaxClassification TaxRateToClass(TaxRate pRate)
        {
            switch(pRate) 
            {
                case TaxRate.Zero:
                    return TaxClassification.ZeroTax;
                case TaxRate.Standard:
                    return TaxClassification.Standard;
                case TaxRate.Reduced:
                    return TaxClassification.Reduced;
                case TaxRate.SpecialTwo:
                    return TaxClassification.SpecialOne;
                case TaxRate.SpecialOne:
                    return TaxClassification.SpecialTwo;
                default:
                    throw new ArgumentOutOfRangeException("pRate", pRate, null);
            }
        }

        /// <summary>
        /// Command zum Setzen der Standard Steuersätze nach Region <para/>
        /// Parameter ist ein String welcher die Region angiebt
        /// </summary>
        public RelayCommand SetStandardTaxratesCommand
        {
            get
            {
                if (this.mSetStandardTaxratesCommand == null)
                {
                    this.mSetStandardTaxratesCommand = new RelayCommand(SetStandardTaxratesExecute, SetStandardTaxratesCanExecute);
                }
                return this.mSetStandardTaxratesCommand;
            }
        }
        private RelayCommand mSetStandardTaxratesCommand;
        private void SetStandardTaxratesExecute(object obj) 
        {
            // The command parameter must not be null, because ToString is called on it to get the
            // region name.
            var lRegionBezeichnung = obj.ToString();
            // Replaces all items with newly built rates from the repository's list for that
            // region.
            this.SetValues(StandardTaxrateRepo.Get(lRegionBezeichnung));
        }
        /// <summary>
        /// The command is always enabled.
        /// </summary>
        private bool SetStandardTaxratesCanExecute(object obj) { return true; }
        #endregion

        #region Additional

        /// <summary>
        /// Selektiert den ersten passenden Eintrag in der Steuersatz-tabelle nach Class
        /// </summary>
        /// <param name="pClass"></param>
        public void SelectByClass(TaxClassification pClass)
        {
            if (this.Items != null)
            {
                foreach (TaxRateVM vm in this.Items)
                {
                    // Only the first match is selected; if nothing matches, SelectedItem keeps its
                    // previous value.
                    if (vm != null && vm.TaxClass != null && vm.TaxClass.GetEnum() == pClass)
                    {
                        this.SelectedItem = vm;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Selektiert den ersten passenden Eintrag in der Steuersatz-Tabelle nach altem TaxRate-Enum
        /// </summary>
        /// <param name="pRate"></param>
        public void SelectByTaxRate(TaxRate pRate)
        {
            // Rates without a classification mapping throw here, before any selection changes.
            TaxClassification lClass = TaxRateToClass(pRate);
            SelectByClass(lClass);
        }

        public TaxRate GetAsTaxRate()
        {
            // Needs a selected item whose classification is one of the five mapped ones; otherwise
            // this call throws.
            return ClassToTaxRate(this.SelectedItem.TaxClass.GetEnum());
        }

        #endregion
    }
}
