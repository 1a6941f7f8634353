using GUI_Common_Journal.Common;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel;
using MDMS_GUI.ViewModel.Components.CashRegisterBrowser;
using MDMS_GUI.ViewModel.Components.Wizard.Element;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.Dataloader;
using Common_Journal.General.Enumerals;
using System.Windows;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.IntegratorInExistingCashregister
{
    /// <summary>
    /// Wizard step that picks an existing cash register to merge the loaded data into. It starts on
    /// the integration type choice and switches to the register browser only through
    /// ShowRegisterSelectionCommand.
    /// </summary>
    public class IngegratorVM : AWizardElement
    {
        /// <summary>
        /// Property of the the owning wizard.
        /// </summary>
        public ECRLoaderWizardVM Owner { get; set; }
        /// <summary>
        /// Property to describe if the type selection (manual or automatic) view should be shown.
        /// </summary>
        private Visibility mIntegrationTypeSelectionVisibility;
        /// <summary>
        /// Property to describe if the register selection view should be shown.
        /// </summary>
        private Visibility mRegisterSelectionVisibility;

        /// <summary>
        /// Contains the selected cashregisters as source.
        /// </summary>
        public ElectronicCashRegisterVM CashregisterToIntegrateTheDataTo { get; set; }

        private RelayCommand mShowRegisterSelectionCommand;
        private CashRegisterBrowserVM mCashregisterSelection;

        public IngegratorVM(ECRLoaderWizardVM pOwner)
            : base(new IntegratorView())
        {
            Owner = pOwner;
            // Only one of the two views is visible at a time; the show command swaps them the
            // other way round.
            IntegrationTypeSelectionVisibility = Visibility.Visible;
            RegisterSelectionVisibility = Visibility.Collapsed;
        }

        #region Datenschnittstellen

        public Visibility IntegrationTypeSelectionVisibility
        {
            get { return mIntegrationTypeSelectionVisibility; }
            set
            {
                mIntegrationTypeSelectionVisibility = value;
                ThrowPropertyChangedEvent("IntegrationTypeSelectionVisibility");
            }
        }

        public Visibility RegisterSelectionVisibility
        {
            get { return mRegisterSelectionVisibility; }
            set
            {
                mRegisterSelectionVisibility = value;
                ThrowPropertyChangedEvent("RegisterSelectionVisibility");
            }
        }
        #endregion

        #region SelectionView

        public CashRegisterBrowserVM CashregisterSelection
        {
            get
            {
                // The browser is created on first access, and the selection handler is attached
                // only here, once per created instance.
                if (mCashregisterSelection == null)
                {
                    mCashregisterSelection = new CashRegisterBrowserVM();
                    mCashregisterSelection.SelectedCashRegisterChangedEvent += SelectedCashregisterChangedHandler;
                }
                return mCashregisterSelection;
            }
            set
            {
                mCashregisterSelection = value;
                ThrowPropertyChangedEvent("CashregisterSelection");
            }
        }

        /// <summary>
        /// Restricts the cashregisterSelection to the manufacturer of the data given through the Dataloaderelement
        /// </summary>
        /// <param name="pManu"></param>
        public void RestrictCashregisterSelectionByManufacturer(Manufacturer pManu)
        {
            // The manufacturer comes from the owner's data loader step. With NO_MANUFACTURER the
            // browser is left unrestricted, so every register stays selectable.
            Manufacturer lManu = GetCurrentManufacturer();
            if (lManu != Manufacturer.NO_MANUFACTURER)
            {
                CashregisterSelection.RestrictByManufacturer(lManu);
            }
        }

        /// <summary>
        /// Returns the manufactuerer given through the Dataloaderelement
        /// </summary>
        /// <returns></returns>
        private Manufacturer GetCurrentManufacturer()
        {
            // Any missing link (owner, loader step, result, incoming register or model) yields
            // NO_MANUFACTURER rather than an exception.
            Manufacturer lResult = Manufacturer.NO_MANUFACTURER;
            if (Owner != null)
            {
                var lDataloaderElement = Owner.GetDataLoader();
                if (lDataloaderElement != null && lDataloaderElement.Result != null && lDataloaderElement.Result.IncomingRegister != null
                    && lDataloaderElement.Result.IncomingRegister.Model != null)
                {
                    lResult = lDataloaderElement.Result.IncomingRegister.Model.Manufacturer;
                }
            }
            return lResult;
        }


        #endregion


        #region Commands

        public RelayCommand ShowRegisterSelectionCommand
        {
            get
            {
                if (mShowRegisterSelectionCommand == null)
                {
                    mShowRegisterSelectionCommand = new RelayCommand(ShowRegisterSelectionCommandExecute,
                                                                     ShowRegisterSelectionCommandCanExecute);
                }
                return mShowRegisterSelectionCommand;
            }
            set
            {
                mShowRegisterSelectionCommand = value;
                ThrowPropertyChangedEvent("ShowRegisterSelectionCommand");
            }
        }

        private void ShowRegisterSelectionCommandExecute(object pObj)
        {
            IntegrationTypeSelectionVisibility = Visibility.Collapsed;
            RegisterSelectionVisibility = Visibility.Visible;
        }

        /// <summary>
        /// Reading CashregisterSelection here creates the browser and hooks its handler the first
        /// time the command state is queried.
        /// </summary>
        private bool ShowRegisterSelectionCommandCanExecute(object pObj)
        {
            return CashregisterSelection.Registers.Count > 0; //only show if there is somewhere to integrate the data to
        }


        /// <summary>
        /// Handler for the changed cashregister => Takes the selected cashregister as target for the integration
        /// and continues with the next step.
        /// </summary>
        /// <param name="pPsender"></param>
        /// <param name="pPargs"></param>
        private void SelectedCashregisterChangedHandler(object pPsender, CashRegisterBrowserVM.SelectedCashRegisterChangedArgs pPargs)
        {
            // A cleared selection (Actual null) keeps the previously chosen target. Picking a
            // register both sets the target and advances the wizard without a separate Next click.
            if (pPargs.Actual != null)
            {
                CashregisterToIntegrateTheDataTo = pPargs.Actual;
                ExecuteNextStepCommand();
            }
        }


        #endregion

        #region Required Implementations
        /// <summary>
        /// As there are no additional criterias to check the next buttons functionality is just a conditional binding on the can execute
        /// method.
        /// </summary>
        /// <param name="pObj"></param>
        protected override bool NavigationCommandCanExecute(object pObj)
        {
            // Next is enabled whether or not CashregisterToIntegrateTheDataTo has been set.
            return true;
        }
        #endregion

    }
}
