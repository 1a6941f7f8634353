/*
 * Wizard step that lets the user pick the cash-register model, firmware and keyboard type,
 * narrowed by what the data loader found. The constructor fills AllModels from DataFacade, and
 * SetLoaderResult then filters the list and locks choices according to the loaded model data.
 * Result follows the list selection through SelectedModelChangedHandler, and Next is enabled only
 * when Result is fully specified.
 */
using System;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel;
using MDMS_GUI.ViewModel.Components.CashRegisterBrowser;
using MDMS_GUI.ViewModel.Components.Wizard.Element;
using MDMS_Common.DTO.Cashregister;
using Common_Journal.General.Enumerals;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.Dataloader;
using MDMS_Common.DTO.Dataloader;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.ModelSpecifier
{
    public class ModelSpecifierVM : AWizardElement
    {
        
        public ECRModelListVM AllModels { get; set; }

        public ECRModelVM Result
        {
            get;
            set;
        }



        public ModelSpecifierVM()
            : base(new ModelSpecifierView())
        {
            AllModels = DataFacade.Instance.GetAllECRModels();
            //set initial selection
            AllModels.SelectFirstItem();
            // The handler is attached after SelectFirstItem, so the initial selection does not set
            // Result through it; Result is first set by a later selection change or by
            // SetLoaderResult.
            AllModels.SelectedItemChanged += SelectedModelChangedHandler;
        }

        private void SelectedModelChangedHandler(object pPsender, ListVM<ECRModelVM>.SelectedItemChangedEventArgs pPargs)
        {
            if (AllModels != null)
            {
                //initial assignment => Is overwritten by the preselected value which was selected by the loader (if any)
                Result = AllModels.SelectedItem;
            }
        }

        public void SetLoaderResult(ECRDataloaderResultDTO pResult)
        {
            if (pResult == null)
                throw new ArgumentNullException("pResult");
            //in this case dataset of the cashregister exists
            if (pResult.CashRegisterIsAlreadyManaged)
            {
                // For a register already present in the data set, its stored model becomes Result
                // directly.
                Result = new ECRModelVM(pResult.IncomingRegister.Model);
            }

            if (pResult.IncomingRegister != null && pResult.IncomingRegister.Model != null)
            {
                // Models of other manufacturers are dropped first, so the later selection and
                // removal steps work only within this manufacturer.
                AllModels.FilterManufacturer(pResult.IncomingRegister.Model.Manufacturer);
                ECRModelDTO lModelDTO = pResult.IncomingRegister.Model;
                if (lModelDTO != null)
                {
                    // For a concrete model, it is selected, the list is locked and every other
                    // model is removed. Firmware and keyboard type are preselected and locked
                    // wherever the loader supplied them.
                    if (lModelDTO.AsEnum != ECRModel.NOT_SPECIFIED)
                    {
                        AllModels.SelectModel(pResult.IncomingRegister.Model.AsEnum); 
                        AllModels.IsEnabled = false;
                        AllModels.RemoveAllOtherModels(lModelDTO.AsEnum);
                        ECRModelVM lModel = AllModels.SelectedItem;
                        if (lModel != null)
                        {
                            if (lModelDTO.FirmwareSpecified())
                            {
                                lModel.AvailableFirmware.SelectItem(lModelDTO.SoftwareVersionNumber);
                                lModel.AvailableFirmware.IsEnabled = false;
                            }
                            if (lModelDTO.KeyboardTypeSpecified())
                            {
                                lModel.AvailableKeyboardTypes.SelectItem(lModelDTO.KeyboardType);
                                lModel.AvailableKeyboardTypes.IsEnabled = false;
                            }
                        }
                    }
                    else //not specified => Remove all incompatible entries and set the general software version / keyboard types
                    {
                        // When the model is unknown, only models offering the reported firmware or
                        // keyboard type are kept, and those values are preselected and locked in
                        // every remaining model.
                        if (lModelDTO.FirmwareSpecified())
                        {
                            AllModels.RemoveModelsWithoutFirmware(lModelDTO.SoftwareVersionNumber);
                            AllModels.SelectFirmwareInAllModels(lModelDTO.SoftwareVersionNumber);
                            AllModels.DeactivateFirmwareSelectionInAllModels();
                        }
                        if (lModelDTO.KeyboardTypeSpecified())
                        {
                            AllModels.RemoveAllModelWithoutKeyboardType(lModelDTO.KeyboardType);
                            AllModels.SelectKeyboardTypeInAllModels(lModelDTO.KeyboardType);
                            AllModels.DeactivateKeyboardTypeSelectionInAllModels();
                        }
                    }
                }
            }
            //Select first after everything happend.
            AllModels.SelectFirstItem();

            //if only one item in result list => select it and start next step
            if (AllModels.Items.Count == 1)
            {
                // For example, a reported concrete model leaves exactly one item, which becomes
                // Result. The step advances automatically only if AllSpecified holds; otherwise
                // the user completes the remaining choices.
                Result = AllModels.SelectedItem;
                if (Result != null)
                {
                    if (Result.AllSpecified())
                        ExecuteNextStepCommand();
                }
            }
        }


        protected override bool NavigationCommandCanExecute(object pObj)
        {
            // A null Result, or any unspecified part of the model, keeps Next disabled.
            return (Result != null && Result.AllSpecified());
        }


    }
}
