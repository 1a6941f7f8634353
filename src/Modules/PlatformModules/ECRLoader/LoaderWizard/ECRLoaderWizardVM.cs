/*
 * Runs a six-step wizard that loads register data from a chosen medium and passes it on to
 * integration. The steps are created in a fixed order and looked up again by index, so the getters
 * and every SetElementActive call depend on that order. NextStepExecuted checks the type of the
 * active step and copies what that step produced into the data-loader step's Result. It then
 * activates the next step by index and hands it that same Result, so all later steps read and
 * amend one shared record. The integration step finishes by selecting or adding the register in
 * the main menu's browser and switching to the configuration module.
 */
using System;
using Common_Journal.General.Enumerals;
using MDMS_Common.DTO;
using MDMS_Common.DTO.Dataloader;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.ViewModel.Components.Wizard;
using MDMS_GUI.ViewModel.Components.Wizard.Element;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.DataIntegrator;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.Dataloader;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.IntegratorInExistingCashregister;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.ModelSpecifier;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.SerialNumberInput;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.SourceSelection;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard
{
   public class ECRLoaderWizardVM : AWizard
   {
      public ECRLoaderWizardVM(ECRLoaderVM pOwner)
      {
         Owner = pOwner;
         var dataIntegrator = GetDataIntegrator();
         // The register count lets the integration step number a default name for a new register.
         // For example, with 4 registers loaded, a register without a name gets the suffix 5.
         dataIntegrator.CurrentCashregisterCount = Owner.Owner.MainMenu.CashRegisterBrowser.Registers.Count;
      }

      public ECRLoaderVM Owner { get; set; }

      /// <summary>
      /// Each getter reads a fixed slot that matches the AddElement order in InitElements.
      /// Reordering those calls makes the `as` casts return null.
      /// </summary>
      public DataLoaderVM GetDataLoader()
      {
         return Elements[1] as DataLoaderVM;
      }

      SourceSelectionVM GetSourceSelection()
      {
         return Elements[0] as SourceSelectionVM;
      }

      IngegratorVM GetIntegrator()
      {
         return Elements[5] as IngegratorVM;
      }

      DataIntegratorVM GetDataIntegrator()
      {
         return Elements[3] as DataIntegratorVM;
      }

      SerialNumberInputVM GetSerialNumberInput()
      {
         return Elements[4] as SerialNumberInputVM;
      }

      /// <summary>
      /// The order of these calls fixes the indices 0 to 5 that the getters and NextStepExecuted
      /// use.
      /// </summary>
      protected override void InitElements()
      {
         AddElement(new SourceSelectionVM());
         AddElement(new DataLoaderVM());
         AddElement(new ModelSpecifierVM());
         AddElement(new DataIntegratorVM());
         AddElement(new SerialNumberInputVM());
         AddElement(new IngegratorVM(this));

         SetElementActive(0);
      }

      /// <summary>
      /// Every branch activates the next step and then re-reads ActiveElement as the expected type,
      /// returning quietly if the cast fails. An active step of any unlisted type throws
      /// NotImplementedException.
      /// </summary>
      protected override void NextStepExecuted(object pPsender, AWizardElement.NavigationEventArgs pPargs)
      {
         #region Source selection (first step)

         if (ActiveElement is SourceSelectionVM)
         {
            var sourceSelectionVM = ActiveElement as SourceSelectionVM;

            #region DataLoader

            // If no medium has been chosen, the wizard stays on source selection.
            if (sourceSelectionVM.CommunicationMediumSelection != null
                && sourceSelectionVM.CommunicationMediumSelection.SelectedMedium != null)
            {
               SetElementActive(1);

               var dataLoaderVM = ActiveElement as DataLoaderVM;

               if (dataLoaderVM == null)
               {
                  return;
               }

               // Only COMPort, USBBus and File are accepted. Any other medium value throws before
               // the loader is initialised.
               switch (sourceSelectionVM.CommunicationMediumSelection.SelectedMedium.Model.AsEnum)
               {
                  case ECRCommunicationMedium.COMPort:
                     dataLoaderVM.Init(ECRCommunicationMedium.COMPort);
                     break;
                  case ECRCommunicationMedium.USBBus:
                     dataLoaderVM.Init(ECRCommunicationMedium.USBBus);
                     break;
                  case ECRCommunicationMedium.File:
                     dataLoaderVM.Init(ECRCommunicationMedium.File);
                     break;
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            }

            #endregion DataLoader

         }

         #endregion Source selection (first step)

         else
         #region DataLoader

            if (ActiveElement is DataLoaderVM)
         {
            var dataLoaderVM = (DataLoaderVM)ActiveElement;

            // Without a loader result the wizard does not move on.
            if (dataLoaderVM.Result != null)
            {
               // The manufacturer restricts the register choices in the integrator step and sets
               // the serial input mode before either step is shown.
               Manufacturer manufacturer = dataLoaderVM.GetManufacturer();

               var integratorVM = GetIntegrator();
               integratorVM.RestrictCashregisterSelectionByManufacturer(manufacturer);

               var serialNumberInputVM = GetSerialNumberInput();
               serialNumberInputVM.SetInputModeByManufacturer(manufacturer);

               // If the loaded data has no serial, the user picks an existing register to merge
               // into. Otherwise the model is asked for next.
               if (String.IsNullOrEmpty(dataLoaderVM.Result.IncomingRegister.Serial))
               {
                  SetElementActive(5);
               }
               else
               {
                  SetElementActive(2);

                  var modelSpecifierVM = ActiveElement as ModelSpecifierVM;

                  if (modelSpecifierVM == null)
                  {
                     return;
                  }

                  modelSpecifierVM.SetLoaderResult(dataLoaderVM.Result);
               }
            }
         }

         #endregion DataLoader

         else
         #region Integrator

            if (ActiveElement is IngegratorVM)
         {
            var integrator = (ActiveElement as IngegratorVM);

            // When an existing register is chosen, its serial, model and name overwrite the
            // incoming register. The managed flag then makes the integration step show its update
            // view, and the model and serial steps are skipped.
            if (integrator.CashregisterToIntegrateTheDataTo != null)
            {
               // integration
               var dataLoaderVM = GetDataLoader();
               dataLoaderVM.Result.IncomingRegister.Serial = integrator.CashregisterToIntegrateTheDataTo.Model.Serial;
               dataLoaderVM.Result.IncomingRegister.Model = integrator.CashregisterToIntegrateTheDataTo.Model.Model;
               dataLoaderVM.Result.IncomingRegister.Name = integrator.CashregisterToIntegrateTheDataTo.Model.Name;
               dataLoaderVM.Result.CashRegisterIsAlreadyManaged = true;

               SetElementActive(3);

               var dataIntegratorVM = ActiveElement as DataIntegratorVM;
               if (dataIntegratorVM == null)
               {
                  return;
               }
               dataIntegratorVM.SetLoaderResult(dataLoaderVM.Result);
            }
            else
            {
               // neue Kasse
               var dataLoaderVM = GetDataLoader();
               SetElementActive(2);

               var modelSpecifierVM = ActiveElement as ModelSpecifierVM;

               if (modelSpecifierVM == null)
               {
                  return;
               }

               modelSpecifierVM.SetLoaderResult(dataLoaderVM.Result);
            }
         }

         #endregion Integrator

         else
         #region ModelSpecifierVM

         if (ActiveElement is ModelSpecifierVM)
         {
            var modelSpecifierVM = (ActiveElement as ModelSpecifierVM);

            var dataLoaderResult = GetDataLoader().Result;

            // The chosen model replaces whatever model the loader reported.
            dataLoaderResult.IncomingRegister.Model = modelSpecifierVM.Result.ToDataTransferObject();

            // An empty serial still has to be typed in before integration; a present one goes
            // straight to integration.
            if (String.IsNullOrEmpty(dataLoaderResult.IncomingRegister.Serial))
            {
               SetElementActive(4);

               var serialNumberInputVM = ActiveElement as SerialNumberInputVM;

               if (serialNumberInputVM == null)
               {
                  return;
               }

               // The serial input step gets a reference back to this wizard.
               serialNumberInputVM.Owner = this;
            }
            else
            {
               SetElementActive(3);

               var dataIntegratorVM = ActiveElement as DataIntegratorVM;

               if (dataIntegratorVM == null)
               {
                  return;
               }

               dataIntegratorVM.SetLoaderResult(dataLoaderResult);
            }
         }

         #endregion ModelSpecifierVM

         else
         #region DataIntegrator

            if (ActiveElement is DataIntegratorVM)
         {
            var dataIntegratorVM = (DataIntegratorVM)ActiveElement;

            // The integrated register is selected in the browser, or added and then selected if it
            // is not yet listed. Its loaded configuration and journal are then unloaded before the
            // module switch.
            Owner.Owner.MainMenu.CashRegisterBrowser.SelectRegisterOrAddAndSelect(dataIntegratorVM.Result.ElectronicCashRegister);
            Owner.Owner.MainMenu.CashRegisterBrowser.SelectedCashRegister.UnloadConfiguration();
            Owner.Owner.MainMenu.CashRegisterBrowser.SelectedCashRegister.UnloadJournal();


            //cmd go to config module load the data now

            //Close the ECRLoaderWizard (to the base level of the application)
            Owner.ModuleChangeCommand.Execute(Module.AllConfig);
         }

         #endregion DataIntegrator

         else
         #region SerialNumberInputVM

            if (ActiveElement is SerialNumberInputVM)
         {
            var serialNumberInputVM = (SerialNumberInputVM)ActiveElement;

            var dataLoaderResult = GetDataLoader().Result;

            // The typed serial fills the shared result, which then goes to the integration step.
            dataLoaderResult.IncomingRegister.Serial = serialNumberInputVM.Result;

            SetElementActive(3);

            var dataIntegratorVM = ActiveElement as DataIntegratorVM;
            if (dataIntegratorVM == null) return;
            dataIntegratorVM.SetLoaderResult(dataLoaderResult);
         }
         #endregion
         else
         {
            // if there is no matching element
            throw new NotImplementedException();
         }
      }
   }
}
