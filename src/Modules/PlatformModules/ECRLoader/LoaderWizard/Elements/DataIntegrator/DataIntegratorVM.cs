/*
 * Integrates the wizard's shared loader result by calling DataFacade.Instance.Integrate on a
 * background worker. It shows an update view or a create view depending on whether the register is
 * already managed. SetLoaderResult must run before integration: it stores the result, wraps the
 * incoming register for display and gives a new, unnamed register a numbered default name. When
 * the worker completes, its IntegrationResultDTO goes into Result. An exception shows the error
 * view and keeps this step, while any other outcome advances the wizard, whose handler reads
 * Result.
 */
using System.ComponentModel;
using System.Windows;
using MDMS_Common.DTO.Dataloader.Integration;
using MDMS_Common.DTO.Dataloader;
using MDMS_GUI.DataAccess;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.ErrorMessage;
using MDMS_GUI.ViewModel.Components.Wizard.Element;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.DataIntegrator
{
   public class DataIntegratorVM : AWizardElement
   {
      /// <summary>
      /// This is the shared result object. The name assigned below and the later integration both
      /// work on that same instance.
      /// </summary>
      ECRDataloaderResultDTO mLoaderResult;

      ErrorMessageVM mErrorMessage;
      Visibility mUpdateCashregisterViewVisibility;
      Visibility mCreateCashregisterViewVisibility;

      RelayCommand mIntegrateCommand;
      ElectronicCashRegisterVM mCashregisterAsVM;
      BackgroundWorker mIntegrationWorker;
      /// <summary>
      /// The wizard reads this after ExecuteNextStepCommand to select or add the register.
      /// </summary>
      public IntegrationResultDTO Result { get; set; }
      /// <summary>
      /// The wizard constructor sets this; it is used only to number default register names.
      /// </summary>
      public int CurrentCashregisterCount { get; set; }

      public DataIntegratorVM() : base(new DataIntegratorMainView())
      {

      }

      /// <summary>
      /// CashregisterAsVM is replaced only when the value and its IncomingRegister are non-null.
      /// Assigning null keeps the previous wrapper.
      /// </summary>
      public ECRDataloaderResultDTO LoaderResult
      {
         set
         {
            mLoaderResult = value;
            if (value != null &&
                value.IncomingRegister != null)
            {
               CashregisterAsVM = new ElectronicCashRegisterVM(value.IncomingRegister);
            }

            ThrowPropertyChangedEvent("LoaderResult");
         }
         get { return mLoaderResult; }
      }

      public ElectronicCashRegisterVM CashregisterAsVM
      {
         get
         {
            return mCashregisterAsVM;
         }
         set
         {
            mCashregisterAsVM = value;
            ThrowPropertyChangedEvent("CashregisterAsVM");
         }
      }

      /// <summary>
      /// The retry hookup is made only here on lazy creation, so an instance assigned through the
      /// setter does not rerun integration on retry.
      /// </summary>
      public ErrorMessageVM ErrorMessage
      {
         get
         {
            if (mErrorMessage == null)
            {
               mErrorMessage = new ErrorMessageVM();
               mErrorMessage.RetryCommandExecuted += RetryCommandExecutedHandler;
            }
            return mErrorMessage;
         }
         set
         {
            mErrorMessage = value;
            ThrowPropertyChangedEvent("ErrorMessage");
         }
      }

      /// <summary>
      /// A retry reruns integration with the current LoaderResult.
      /// </summary>
      void RetryCommandExecutedHandler(object pPsender, ErrorMessageVM.RetryCommandExecutedEventArgs pPargs)
      {
         IntegrateCommandExecute(null);
      }

      public Visibility UpdateCashregisterViewVisibility
      {
         get
         {
            return mUpdateCashregisterViewVisibility;
         }
         set
         {
            mUpdateCashregisterViewVisibility = value;
            ThrowPropertyChangedEvent("UpdateCashregisterViewVisibility");
         }
      }

      public Visibility CreateCashregisterViewVisibility
      {
         get
         {
            return mCreateCashregisterViewVisibility;
         }
         set
         {
            mCreateCashregisterViewVisibility = value;
            ThrowPropertyChangedEvent("CreateCashregisterViewVisibility");
         }
      }

      /// <summary>
      /// Collapsing all views first leaves exactly one of update or create visible, and hides any
      /// earlier error.
      /// </summary>
      public void SetLoaderResult(ECRDataloaderResultDTO pResult)
      {
         LoaderResult = pResult;

         SetAllViewVisibility(Visibility.Collapsed);

         if (pResult.CashRegisterIsAlreadyManaged)
         {
            UpdateCashregisterViewVisibility = Visibility.Visible;
         }
         else
         {
            CreateCashregisterViewVisibility = Visibility.Visible;

            // Only new registers get a default name, because managed ones already took their name
            // from the chosen register. For example, with 3 registers the name becomes the
            // localized General_CashRegister text followed by " 4".
            if (string.IsNullOrEmpty(LoaderResult.IncomingRegister.Name))
            {
               string defaultCashregisterName = LanguageManager.LanguageManager.GetValueByName("General_CashRegister");


               LoaderResult.IncomingRegister.Name = defaultCashregisterName + " " + (CurrentCashregisterCount + 1);
            }
         }
      }

      /// <summary>
      /// Reading ErrorMessage here creates it on first use, along with its retry hookup.
      /// </summary>
      void SetAllViewVisibility(Visibility pVisibility)
      {
         UpdateCashregisterViewVisibility = pVisibility;
         CreateCashregisterViewVisibility = pVisibility;
         ErrorMessage.VMVisibility = pVisibility;
      }

      public RelayCommand IntegrateCommand
      {
         get
         {
            if (mIntegrateCommand == null)
            {
               mIntegrateCommand = new RelayCommand(IntegrateCommandExecute, IntegrateCommandCanExecute);
            }
            return mIntegrateCommand;
         }
         set
         {
            mIntegrateCommand = value;
            ThrowPropertyChangedEvent("IntegrateCommand");
         }
      }

      /// <summary>
      /// The worker is created once, so its two handlers are attached only once.
      /// </summary>
      public BackgroundWorker IntegrationWorker
      {
         get
         {
            if (mIntegrationWorker == null)
            {
               mIntegrationWorker = new BackgroundWorker();
               mIntegrationWorker.DoWork += IntegrationWorkerDoWork;
               mIntegrationWorker.RunWorkerCompleted += IntegrationWorkerCompleted;
            }
            return mIntegrationWorker;
         }
      }

      /// <summary>
      /// This runs on the worker thread, so it touches only its argument. A missing or non-DTO
      /// argument leaves pE.Result null.
      /// </summary>
      static void IntegrationWorkerDoWork(object pSender, DoWorkEventArgs pE)
      {
         if (pE != null &&
             pE.Argument != null)
         {
            var loaderResult = pE.Argument as ECRDataloaderResultDTO;
            if (loaderResult != null)
            {
               pE.Result = DataFacade.Instance.Integrate(loaderResult);
            }
         }
      }

      void IntegrationWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE)
      {
         if (pE == null)
         {
            return;
         }

         // On an exception Result is cleared and the step stays put, with the error view offering
         // a retry.
         if (pE.Error != null)
         {
            Result = null;
            SetErrorMessage("Integration abgebrochen. " + pE.Error.Message);
            return;
         }

         // A null or non-IntegrationResultDTO outcome leaves Result null without any message, yet
         // still advances.
         Result = pE.Result as IntegrationResultDTO;

         if (Result != null && Result.IntegrationAction == IntegrationAction.NoIntegration)
         {
            string err = "Integration abgebrochen. ";
            // If the validation found invalid files, the message adds a hint about the chosen
            // model and the saved programming data.
            if (!Result.ValidationResult.AllFilesOk)
            {
               err += "Programmierdaten der Kasse sind nicht valide. Haben Sie das richtige Kassenmodell ausgewählt? Wurden alle Programmierdaten auf der Karte gespeichert?";
            }
            SetErrorMessage(err);
         }

         // Advances the wizard whether or not NoIntegration set an error message; a failed
         // integration returns above and stays on this step for a retry.
         ExecuteNextStepCommand();
      }

      /// <summary>
      /// Requests made while the worker is busy are ignored, so a second click or a retry cannot
      /// start a parallel integration.
      /// </summary>
      void IntegrateCommandExecute(object pObj)
      {
         //last step
         if (IntegrationWorker != null && !IntegrationWorker.IsBusy)
         {
            IntegrationWorker.RunWorkerAsync(LoaderResult);
         }
      }

      void SetErrorMessage(string pMessage)
      {
         SetAllViewVisibility(Visibility.Collapsed);
         ErrorMessage.VMVisibility = Visibility.Visible;
         // The fixed caption states that creating or updating the register failed; pMessage
         // carries the detail.
         ErrorMessage.SetMessage("Beim Anlegen / Aktualisieren der Kasse ist ein Fehler passiert", pMessage);
      }

      /// <summary>
      /// The integrate command stays disabled until SetLoaderResult or the LoaderResult setter has
      /// supplied a result.
      /// </summary>
      bool IntegrateCommandCanExecute(object pObj)
      {
         return LoaderResult != null;
      }
   }
}
