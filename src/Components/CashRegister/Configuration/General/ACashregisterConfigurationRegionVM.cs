using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Core.Service;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General
{
    /// <summary>
    /// Base of the view models of one region of a register configuration (articles, departments,
    /// system, keyboard): the configuration it belongs to and what the register's model allows.
    /// </summary>
    public abstract class ACashregisterConfigurationRegionVM : ABaseVM
    {
        #region Con-Decon-structur
        protected ACashregisterConfigurationRegionVM(CashregisterConfigurationVM pOwner)
        {
            Owner = pOwner;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The configuration this region belongs to.
        /// </summary>
        public CashregisterConfigurationVM Owner { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// The programming metadata the configuration carries for its register's model; null
        /// without an owner or metadata.
        /// </summary>
        public CashregisterProgrammingMetadata GetProgrammingMetadata()
        {
            if (Owner != null && Owner.Model != null)
            {
                return Owner.Model.Metadata;
            }
            return null;
        }

        /// <summary>
        /// The tax rates of the configuration's tax table; null when the configuration has no
        /// system settings.
        /// </summary>
        public TaxrateListVM GetAvailableTaxrates()
        {
            if (Owner != null && Owner.SystemConfiguration != null && Owner.SystemConfiguration.TaxConfiguration != null)
            {
                return Owner.SystemConfiguration.TaxConfiguration.GetAvailableTaxrates();
            }
            return null;
        }

        /// <summary>
        /// The keyboard of the register's model: the one in the configuration's metadata, else the
        /// one the model library gives for the configuration's register.
        /// </summary>
        public KeyboardLayoutMetadata GetKeyboardLoayoutMetadata()
        {
            CashregisterProgrammingMetadata lMetadata = GetProgrammingMetadata();
            if (lMetadata != null && lMetadata.Keyboard != null)
            {
                return lMetadata.Keyboard;
            }
            if (Owner != null && Owner.Owner != null && Owner.Owner.Model != null)
            {
                return ServiceFactory.Instance.ECRConfigurationService.GetKeyboardLayoutMetadataByModel(Owner.Owner.Model);
            }
            return null;
        }
        #endregion
    }
}
