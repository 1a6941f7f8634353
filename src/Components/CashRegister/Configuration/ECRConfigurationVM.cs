using MDMS_GUI.ViewModel.Common;
using MDMS_Common.DTO.ConfigurationTypes;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Logo;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists;
using System;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration
{
    /// <summary>
    /// Each section view model is created from the matching Model member on first read and then
    /// cached. ToDataTransferObject writes every section back into the same Model instance.
    /// </summary>
    public class ECRConfigurationVM : AGenericVM<ECRConfigurationDTO>
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ECRConfigurationVM()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pConf"></param>
        public ECRConfigurationVM(ECRConfigurationDTO pConf): this()
        {
            // SetValues is sealed, so no derived override runs during construction.
            this.SetValues(pConf);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pConf"></param>
        public ECRConfigurationVM(ECRConfigurationDTO pConf, ElectronicCashRegisterVM pOwner): this()
        {
            // Model must be assigned before SetOwner, which writes the owner's model into it.
            // Because of this, skipping SetValues when an owner is given leaves the same Model in
            // place.
            this.Model = pConf;
            if (pOwner != null)
                this.SetOwner(pOwner);
            else
                this.SetValues(pConf);
        }

        /// <summary>
        /// Setzt den Verweis auf den Besitzer-CR
        /// </summary>
        /// <param name="pOwner">Cr der diese Konfiguration enthält</param>
        public void SetOwner(ElectronicCashRegisterVM pOwner)
        {
            this.Owner = pOwner;

            //Referenz in das Model Setzen
            try
            {
                // If Model or the owner is null, the exception is swallowed and the back-reference
                // stays unset. Owner is still assigned above.
                this.Model.BelongsToCashregister = pOwner.Model;
            }
            catch (Exception) { }
        }


        #region Properties

        /// <summary>
        /// Der Besitzer
        /// </summary>
        public ElectronicCashRegisterVM Owner { get; set; }

        /// <summary>
        /// Field for PopUpAndMacroListConfiguration
        /// </summary>
        private PopUpAndMacroListConfigurationVM mPopUpAndMacroListConfiguration;

        /// <summary>
        /// Gets or sets PopUpAndMacroListConfiguration.
        /// </summary>
        public PopUpAndMacroListConfigurationVM PopUpAndMacroListConfiguration
        {
            get
            {
                // check if this-object is not empty                
                if (this.mPopUpAndMacroListConfiguration == null)
                {
                    // This reads Model, so Model must be set before the first access. Once cached,
                    // the section keeps pointing at the old member if Model is later replaced.
                    // Assigning null here makes the next read rebuild it from the current Model.
                    this.mPopUpAndMacroListConfiguration = new PopUpAndMacroListConfigurationVM(this.Model.PopUpAndMacroListConfiguration, this);
                }

                return this.mPopUpAndMacroListConfiguration;
            }

            set
            {
                this.mPopUpAndMacroListConfiguration = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PopUpAndMacroListConfiguration"));
            }
        }

        /// <summary>
        /// Field for LayoutConfiguration
        /// </summary>
        private LayoutConfigurationVM mLayoutConfiguration;

        /// <summary>
        /// Gets or sets LayoutConfiguration.
        /// </summary>
        public LayoutConfigurationVM LayoutConfiguration
        {
            get
            {
                // check if this-object is not empty                
                if (this.mLayoutConfiguration == null)
                {
                    // Unlike the clerk, department, article, system and pop-up sections, assigning
                    // this or LogoConfiguration raises no change notification.
                    this.mLayoutConfiguration = new LayoutConfigurationVM(this.Model.LayoutConfiguration, this);
                }

                return this.mLayoutConfiguration;
            }

            set
            {
                this.mLayoutConfiguration = value;
            }
        }

        /// <summary>
        /// Field for LogoConfiguration
        /// </summary>
        private ECRLogoConfigurationVM mLogoConfiguration;

        /// <summary>
        /// Gets or sets LogoConfiguration.
        /// </summary>
        public ECRLogoConfigurationVM LogoConfiguration
        {
            get
            {
                // check if this-object is not empty                
                if (this.mLogoConfiguration == null)
                {
                    this.mLogoConfiguration = new ECRLogoConfigurationVM(this.Model.LogoConfiguration, this);
                }

                return this.mLogoConfiguration;
            }

            set
            {
                this.mLogoConfiguration = value;
            }
        }

        /// <summary>
        /// Field for SystemConfiguration
        /// </summary>
        private ECRSystemConfigurationVM mSystemConfiguration;

        /// <summary>
        /// Gets or sets SystemConfiguration.
        /// </summary>
        public ECRSystemConfigurationVM SystemConfiguration
        {
            get
            {
                // check if this-object is not empty                
                if (this.mSystemConfiguration == null)
                {
                    this.mSystemConfiguration = new ECRSystemConfigurationVM(this.Model.SystemConfiguration, this);
                }

                return this.mSystemConfiguration;
            }

            set
            {
                this.mSystemConfiguration = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SystemConfiguration"));
            }
        }

        /// <summary>
        /// Field for PLUConfiguration
        /// </summary>
        private ECRPLUConfigurationVM mPLUConfiguration;

        /// <summary>
        /// Gets or sets PLUConfiguration.
        /// </summary>
        public ECRPLUConfigurationVM PLUConfiguration
        {
            get
            {
                // check if this-object is not empty                
                if (this.mPLUConfiguration == null)
                {
                    this.mPLUConfiguration = new ECRPLUConfigurationVM(this.Model.PLUConfiguration, this);
                }

                return this.mPLUConfiguration;
            }

            set
            {
                this.mPLUConfiguration = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PLUConfiguration"));
            }
        }

        /// <summary>
        /// Field for DepartmentConfiguration
        /// </summary>
        private ECRDepartmentConfigurationVM mDepartmentConfiguration;

        /// <summary>
        /// Gets or sets DepartmentConfiguration.
        /// </summary>
        public ECRDepartmentConfigurationVM DepartmentConfiguration
        {
            get
            {
                // check if this-object is not empty                
                if (this.mDepartmentConfiguration == null)
                {
                    this.mDepartmentConfiguration = new ECRDepartmentConfigurationVM(this.Model.DepartmentConfiguration, this);
                    // The edit event is wired only when the getter creates the section. An
                    // instance assigned through the setter is not subscribed to
                    // EditDepartmentPlusHandler.
                    this.mDepartmentConfiguration.EditDepartment += new ECRDepartmentConfigurationVM.EditDepartmentPluExecuteEvent(this.EditDepartmentPlusHandler);
                }

                return this.mDepartmentConfiguration;
            }

            set
            {
                this.mDepartmentConfiguration = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DepartmentConfiguration"));
            }
        }

        private void EditDepartmentPlusHandler(object pPsender, ECRDepartmentConfigurationVM.EditDepartmentPluExecuteEventArgs pPargs)
        {
            // PLUConfiguration is created on demand by its getter, so in practice only Plus and
            // Filter can be null here. If either is null, the event does nothing.
            if (this.PLUConfiguration != null && this.PLUConfiguration.Plus != null && this.PLUConfiguration.Plus.Filter != null)
            {
                // The department filter is switched on and set to the department from the event.
                // The article section is then marked selected so it is the one being edited.
                this.PLUConfiguration.Plus.Filter.DepartmentFilterActive = true;
                this.PLUConfiguration.Plus.Filter.SelectedDepartment = pPargs.SelectedDepartment;
                this.PLUConfiguration.ConfigIsSelected = true;
            }
        }

        /// <summary>
        /// Field for ClerkConfiguration
        /// </summary>
        private ECRClerkConfigurationVM mClerkConfiguration;

        /// <summary>
        /// Gets or sets ClerkConfiguration.
        /// </summary>
        public ECRClerkConfigurationVM ClerkConfiguration
        {
            get
            {
                // check if this-object is not empty                
                if (this.mClerkConfiguration == null)
                {
                    this.mClerkConfiguration = new ECRClerkConfigurationVM(this.Model.ClerkConfiguration, this);
                }

                return this.mClerkConfiguration;
            }

            set
            {
                this.mClerkConfiguration = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ClerkConfiguration"));
            }
        }

        #endregion

        #region Mapping METHODS

        /// <summary>
        /// mapping Method
        /// </summary>
        /// <returns>Model</returns>
        public override ECRConfigurationDTO ToDataTransferObject()
        {
            // check if this-object is not empty
            if (this.Model == null)
            {
                // Sections not read yet are built below from this new DTO's own members.
                this.Model = new ECRConfigurationDTO();
            }

            // Each getter creates its section if it has not been read yet, so all seven sections
            // are always written back.
            this.Model.ClerkConfiguration = this.ClerkConfiguration.ToDataTransferObject();

            this.Model.DepartmentConfiguration = this.DepartmentConfiguration.ToDataTransferObject();

            // mapping of the model-attribute fields

            this.Model.PLUConfiguration = this.PLUConfiguration.ToDataTransferObject();

            this.Model.SystemConfiguration = this.SystemConfiguration.ToDataTransferObject();

            this.Model.LogoConfiguration = this.LogoConfiguration.ToDataTransferObject();

            this.Model.LayoutConfiguration = this.LayoutConfiguration.ToDataTransferObject();

            this.Model.PopUpAndMacroListConfiguration = this.PopUpAndMacroListConfiguration.ToDataTransferObject();

            // The returned DTO is the same Model instance, updated in place.
            return this.Model;
        }

        /// <summary>
        /// Übernmmt die Values aus dem Model in die VM-Felder
        /// </summary>
        /// <param name="pConf"></param>
        protected override sealed void SetValues(ECRConfigurationDTO pConf)
        {
            // Only Model is replaced here. Section view models already created keep the sections
            // of the previous Model.
            this.Model = pConf;
        }

        /// <summary>
        /// Übernmmt die Werte aus den Field im Model und aktualisiert sich selbst
        /// </summary>
        public void SetValuesOfModel()
        {
            // Because SetValues only assigns Model, this re-assigns the current Model and rebuilds
            // no section.
            this.SetValues(this.Model);
        }

        #endregion
    }
}
