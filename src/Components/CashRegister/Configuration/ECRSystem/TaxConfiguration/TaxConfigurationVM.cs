/*
 * Edits the register's tax configuration, which here is the tax rate table. Owner is set before
 * SetValues, so the rate list can reach the programming metadata through GetProgrammingMetadata;
 * that list is built on first read with this object as its parent. ToDataTransferObject replaces
 * the DTO's Taxrates with the list's own conversion.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.System.Tax;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration
{
    /// <summary>
    /// The register's tax configuration: the tax rate table. The rates read their decimal
    /// precision from the register's programming metadata through Owner.
    /// </summary>
    public class TaxConfigurationVM : ABaseVM, IConvertableViewModel<TaxConfigurationDTO>
    {
        #region Fields
        /// <summary>
        /// Null until Taxrates is first read.
        /// </summary>
        private TaxrateListVM mTaxrates;
        #endregion

        #region Constructor
        public TaxConfigurationVM(TaxConfigurationDTO pDto, ECRSystemConfigurationVM pOwner)
        {
            Owner = pOwner;
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public ECRSystemConfigurationVM Owner { get; set; }

        public TaxrateListVM Taxrates
        {
            get
            {
                if (mTaxrates == null)
                {
                    // Built from Model.Taxrates with this object as parent, so Model must be set
                    // first, which the constructor ensures.
                    mTaxrates = new TaxrateListVM(Model.Taxrates, this);
                }
                return mTaxrates;
            }
            set
            {
                mTaxrates = value;
                ThrowPropertyChangedEvent("Taxrates");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The tax rate table, for the tax selections of departments and articles.
        /// </summary>
        public TaxrateListVM GetAvailableTaxrates()
        {
            // Returns the same lazily built instance as Taxrates, so every caller works on one
            // shared table.
            return Taxrates;
        }

        public CashregisterProgrammingMetadata GetProgrammingMetadata()
        {
            // Returns null when no Owner is set, so callers have to handle missing metadata.
            return Owner != null ? Owner.GetProgrammingMetadata() : null;
        }
        #endregion

        #region IConvertableViewModel
        public TaxConfigurationDTO Model { get; set; }

        public void SetValues(TaxConfigurationDTO pModel)
        {
            // mTaxrates is not reset here; once built, the list stays the one made from the
            // earlier Model.
            Model = pModel ?? new TaxConfigurationDTO();
        }

        public TaxConfigurationDTO ToDataTransferObject()
        {
            // Reading Taxrates builds the list if it was never shown, so the stored rates are
            // converted back rather than left out.
            Model.Taxrates = Taxrates.ToDataTransferObject();
            return Model;
        }
        #endregion
    }
}
