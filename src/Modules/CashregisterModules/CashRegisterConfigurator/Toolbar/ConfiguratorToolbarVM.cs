/*
 * Backs the configurator toolbar's commands: load a configuration from the history, save, export,
 * and generate a configuration and transfer it to the cash register. The constructor stores Owner
 * first because setting up the medium selection reads Owner.SelectedCashregister. Generate finds a
 * target drive when the medium is an SD card, first automatically and then through a dialog. It
 * then packs the register, medium and drive into a list and starts a BackgroundWorker.
 * GenerationWorkerDoWork unpacks that list by index and calls DataFacade.ApplyConfiguration.
 * GenerationWorkerCompleted adds the configuration to the register's history only when the worker
 * reported true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using MDMS_Common.DTO;
using MDMS_Common.DTO.ConfigurationTypes;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.DataAccess;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;
using MDMS_GUI.ViewModel.Components.CommunicationMediumSelection;
using MDMS_GUI.ViewModel.Components.DriveSelection;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Export;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationManager;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Toolbar
{
    public class ConfiguratorToolbarVM : ABaseVM
    {

        /// <summary>
        /// The command fields and the worker are created on first read of their properties.
        /// </summary>
        private RelayCommand mSaveConfigCommand;
        private RelayCommand mExportConfigurationCommand;
        private RelayCommand mGenerateCommand;
        private BackgroundWorker mGenerationWorker;
        private ConfigurationExportSelectionVM mConfigurationExportSelection;
        private CommunicationMediumSelectionVM mCommunicationMediumSelection;
        private ConfigurationManagerVM mConfigurationManager;
        private RelayCommand mLoadConfigCommand;

        /// <summary>
        /// Gets or sets the configurator which holds the current configured cashregister
        /// </summary>
        public CashRegisterConfiguratorVM Owner { get; set; }

        public ConfiguratorToolbarVM(CashRegisterConfiguratorVM pOwner)
        {
            Owner = pOwner;
            InitCommunicationMediumSelection();

            // pOwner.SelectedCashregister is passed on even when it is null.
            ConfigurationManager = new ConfigurationManagerVM(pOwner.SelectedCashregister);
        }

        /// <summary>
        /// Initializes the communication medium selection. If rs232 is not available in cashregister there is no other choice
        /// but to set the communiction medium to SDCARD
        /// </summary>
        private void InitCommunicationMediumSelection()
        {
            // The selection is created before the null check, so CommunicationMediumSelection is
            // never null after construction, even with no register selected.
            CommunicationMediumSelection = new CommunicationMediumSelectionVM(FileTransferDirection.Upload, true, true);
            if (Owner.SelectedCashregister == null)
            {
                return;
            }
            // A model without a serial interface forces SD card and disables RS232; a model with
            // one re-enables RS232.
            if (!Owner.SelectedCashregister.Model.Model.HasSerialInterface)
            {
                CommunicationMediumSelection.SelectMedium(ECRCommunicationMedium.SDCard);
                CommunicationMediumSelection.SetMediumInactive(ECRCommunicationMedium.Rs232);
            }
            else
            {
                CommunicationMediumSelection.SetMediumActive(ECRCommunicationMedium.Rs232);
            }
        }

        /// <summary>
        /// Setup background worker and start it - Worker will generate and transfer configu to ecr
        /// </summary>
        public void Generate()
        {
            string targetDrive = "";
            // Only the SD card medium needs a drive. For any other medium, targetDrive stays empty
            // and is passed on as an empty string.
            if (CommunicationMediumSelection.SelectedMedium.Model.AsEnum == ECRCommunicationMedium.SDCard)
            {
                try
                {
                    // FindSDCardDevice throws when no ready removable drive holds INITFILE.INI;
                    // that falls through to the manual drive dialog.
                    targetDrive = FindSDCardDevice();
                }
                catch (Exception)
                {
                    try
                    {
                        targetDrive = LetUserSelectSDDrive();
                    }
                    catch (Exception e)
                    {
                        // When the dialog cannot offer any drive, its message is shown and
                        // targetDrive stays empty, so generation stops below.
                        MessageBox.Show(e.Message);
                    }
                }
                
                
                // Covers both a failed search and a cancelled dialog; nothing is started.
                if (String.IsNullOrEmpty(targetDrive))
                {
                    return;
                }
            }
            try
            {
                // The order is fixed: GenerationWorkerDoWork reads the register at index 0, the
                // medium at index 1 and the drive at index 2.
                var args = new List<object>();
                args.Add(Owner.SelectedCashregister);
                args.Add(CommunicationMediumSelection.SelectedMedium.Model.AsEnum);
                args.Add(targetDrive);
                // BackgroundWorker throws when it is already running. A second generation started
                // before the first finishes ends in the catch below with the failure message.
                GenerationWorker.RunWorkerAsync(args);
            }
            catch (Exception e)
            {
                Log.Warn("Configuration not written." + e.Message);
                MessageBox.Show(LanguageManager.LanguageManager.GetValueByName("Configuration_GenerationFailed"));
            }
        }


        /// <summary>
        /// Show Selection-Dialog so the user can choose the target drive
        /// </summary>
        /// <returns></returns>
        private string LetUserSelectSDDrive()
        {
            var driveSelectionVM = new DriveSelectionVM(DriveType.Removable, "Laufwerksauswahl",true);

            // With no removable drive at all, the dialog is skipped and an exception is thrown
            // instead; Generate reports it.
            if (driveSelectionVM.AvailableDrives.Count < 1)
            {
                throw new Exception("Es wurde kein passendes Laufwerk gefunden");
            }
            
            driveSelectionVM.HelpBox.Text = "Eine Kassen-SD-Karte konnte nicht automatisch erkannt werden. Bitte wählen Sie das gewünschte Ziellaufwerk. ";
            var dialog = new DriveSelectionDialog();
            dialog.DataContext = driveSelectionVM;
            // ShowDialog blocks until the user closes the dialog, so the result can be read right
            // after.
            dialog.ShowDialog();
            if (driveSelectionVM.Canceled)
            {
                // An empty string is how Generate recognises a cancel and aborts.
                return "";
            }
            return driveSelectionVM.SelectedDrive;
        }

        public RelayCommand LoadConfigCommand
        {
            get
            {
                if (mLoadConfigCommand == null)
                {
                    mLoadConfigCommand = new RelayCommand(LoadConfigCommandExecute,LoadConfigCommandCanExecute);
                }
                return mLoadConfigCommand;
            }
        }

        private void LoadConfigCommandExecute(object pObj)
        {
            // The configuration selected in the history replaces the register's current
            // configuration as a new view model. LoadConfigCommandCanExecute guarantees that every
            // link in this chain is non-null.
            ECRConfigurationDTO selectedConfig = ConfigurationManager.CurrentECR.ConfigurationHistory.SelectedConfiguration;

            Owner.SelectedCashregister.Configuration = new ECRConfigurationVM(selectedConfig);
        }

        private bool LoadConfigCommandCanExecute(object pObj)
        {
           
            return ConfigurationManager != null && 
                ConfigurationManager.CurrentECR != null && 
                ConfigurationManager.CurrentECR.ConfigurationHistory != null&& 
                ConfigurationManager.CurrentECR.ConfigurationHistory.SelectedConfiguration != null;
        }

        public RelayCommand SaveConfigCommand
        {
            get
            {
                if (mSaveConfigCommand == null)
                {
                    mSaveConfigCommand = new RelayCommand(SaveConfigCommandExecute, SaveConfigCommandCanExecute);  
                }
                return mSaveConfigCommand;
            }
            set
            {
                mSaveConfigCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SaveConfigCommand"));
            }
        }

        private void SaveConfigCommandExecute(object pObj)
        {
            // Saves the whole selected register through the data facade; the command is always
            // enabled.
            DataFacade.Instance.SaveECRConfig(Owner.SelectedCashregister);
        }

        private Boolean SaveConfigCommandCanExecute(object pObj)
        {
            return true;
        }
        
        public RelayCommand ExportConfigurationCommand
        {
            get
            {
                if (mExportConfigurationCommand == null)
                {
                    mExportConfigurationCommand = new RelayCommand(ExportConfigurationCommandExecute, ExportConfigurationCommandCanExecute);  
                }
                return mExportConfigurationCommand;
            }
            set
            {
                mExportConfigurationCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ExportConfigurationCommand"));
            }
        }

        private void ExportConfigurationCommandExecute(object pObj)
        {
            ECRConfigurationExportResultVM export;
            try
            {
                // The export request combines the export options with a DTO of the currently
                // selected register.
                var parameter = ConfigurationExportSelection.ToDataTransferObject();
                parameter.Register = Owner.SelectedCashregister.ToDataTransferObject();
                export = DataFacade.Instance.ExportECRConfiguration(parameter);
            }
            catch (Exception e)
            {
                Log.Error(e);
                // Errors are logged and rethrown, so the command does not swallow a failed export.
                throw;
            }

            // With no export result there is nothing to open, and the method returns quietly.
            if (export == null || export.Model == null || String.IsNullOrWhiteSpace(export.Model.OutputFile.FullName))
            {
                return;
            }

            try
            {
                // The output file path is handed to Process.Start so the exported file is opened;
                // failures are logged and rethrown.
                System.Diagnostics.Process.Start(export.Model.OutputFile.FullName);
            }
            catch (Exception e)
            {
                Log.Error(e);
                throw;
            }
        }

        private Boolean ExportConfigurationCommandCanExecute(object pObj)
        {
            return true;
        }

        public RelayCommand GenerateCommand
        {
            get
            {
                if (mGenerateCommand == null)
                {
                    mGenerateCommand = new RelayCommand(GenerateCommandExecute,GenerateCommandCanExecute);
                }
                return mGenerateCommand;
            }
            set
            {
                mGenerateCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("GenerateCommand"));
            }
        }

        public Boolean GenerationCanExecuted
        {
            get
            {
                // Generation is enabled only while the medium selection reports a device found.
                return CommunicationMediumSelection.DeviceFound;
            }
        }

        /// <summary>
        /// Checks whether the generation command can be executed
        /// </summary>
        /// <param name="pObj"></param>
        private bool GenerateCommandCanExecute(object pObj)
        {
            return GenerationCanExecuted;
        }

        /// <summary>
        /// Executes the generation command by start the generation worker 
        /// </summary>
        /// <param name="pObj"></param>
        private void GenerateCommandExecute(object pObj)
        {
            Generate();
        }

        /// <summary>
        /// Gets or sets generation  worker which provides generation in a background thread
        /// </summary>
        public BackgroundWorker GenerationWorker
        {
            get
            {
                if (mGenerationWorker == null)
                {
                    // Handlers are attached only when the worker is created here; a worker
                    // assigned through the setter is used as given.
                    mGenerationWorker = new BackgroundWorker();
                    mGenerationWorker.DoWork += GenerationWorkerDoWork;
                    mGenerationWorker.RunWorkerCompleted += GenerationWorkerCompleted;
                }
                return mGenerationWorker;
            }
            set { mGenerationWorker = value; }
        }

        /// <summary>
        /// Finish work post treatment
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pE"></param>
        private void GenerationWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            // Only a successful transfer is added to the history, stamped with the local time at
            // completion. A failed worker or one that set no result adds nothing.
            if (pE.Error != null || !(pE.Result is bool) || !(bool)(pE.Result))
            {
                return;
            }

            // The entry added to the history is a DTO taken from the register's current
            // configuration at completion time.
            var configToAdd = Owner.SelectedCashregister.Configuration.ToDataTransferObject();
            configToAdd.CreationDate = DateTime.Now;
            Owner.SelectedCashregister.ConfigurationHistory.Add(configToAdd);
            
            MessageBox.Show(LanguageManager.LanguageManager.GetValueByName("Configuration_GenerationComplete"));
        }

        /// <summary>
        /// sends the generated data to the configured file transfer medium
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pE"></param>
        private void GenerationWorkerDoWork(object pSender, DoWorkEventArgs pE)
        {
            List<object> args = null;
            ECRCommunicationMedium medium;
            string targetDrive;
            ElectronicCashRegisterVM config;
            args = pE.Argument as List<object>;
            // A missing or wrongly typed argument list yields false, so the completion handler
            // adds nothing.
            if (args == null)
            {
                pE.Result = false;
                return;
            }
            try
            {
                // The as-cast yields null for a wrong type instead of throwing; the casts for the
                // medium and the drive do throw on a bad or missing entry.
                config = args[0] as ElectronicCashRegisterVM;
                medium = (ECRCommunicationMedium)args[1];
                targetDrive = (string)args[2];
            }
            catch (Exception e)
            {
                Log.Error(new Exception("unable to get arguments", e));
                // Returning here leaves Result unset, which the completion handler also treats as
                // failure.
                return;
            }

            bool resultFlag = true;
            
            try
            {
                DataFacade.Instance.ApplyConfiguration(config,medium,targetDrive);
            }
            catch (Exception e)
            {
                Log.Error(e);
                resultFlag = false;
                // A failed apply is reported to the user here, and Result becomes false so the
                // history is not extended.
                MessageBox.Show(LanguageManager.LanguageManager.GetValueByName("Configuration_GenerationFailed") + ": " + e.Message);
            }

            pE.Result = resultFlag;
        }

        public ConfigurationExportSelectionVM ConfigurationExportSelection
        {
            get
            {
                if (mConfigurationExportSelection == null)
                {
                    // The export selection is created on first use with default settings.
                    mConfigurationExportSelection = new ConfigurationExportSelectionVM( );
                }
                return mConfigurationExportSelection;
            }
            set
            {
                mConfigurationExportSelection = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ConfigurationExportSelection"));
            }
        }

        public CommunicationMediumSelectionVM CommunicationMediumSelection
        {
            // There is no lazy creation here; the value comes from
            // InitCommunicationMediumSelection in the constructor.
            get { return mCommunicationMediumSelection; }
            set
            {
                mCommunicationMediumSelection = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CommunicationMediumSelection"));
            }
        }

        /// <summary>
        /// Gets or sets ViewModel which communicates with the configuration manager - Used to save configurations and
        /// set them as selected configuration for database 
        /// </summary>
        public ConfigurationManagerVM ConfigurationManager
        {
            get { return mConfigurationManager; }
            set
            {
                mConfigurationManager = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ConfigurationManager"));
            }
        }

        /// <summary>
        /// Tries to find an external sd card reader and returns its device name as a string otherwise throws an exception
        /// </summary>
        /// <returns>Found sd card drive </returns>
        private string FindSDCardDevice()
        {
            System.IO.DriveInfo[] allDrives = System.IO.DriveInfo.GetDrives();

            var removableDriveList = new List<string>();
            foreach (var driveInfo in allDrives)
            {
                // Drives that are not ready, such as a card reader with no card, are skipped
                // before any file check.
                if (driveInfo.DriveType == DriveType.Removable && driveInfo.IsReady)
                {
                    removableDriveList.Add(driveInfo.Name);
                }
            }

            foreach (var removableDrive in removableDriveList)
            {
                // The first ready removable drive, in GetDrives order, that holds INITFILE.INI is
                // returned.
                if (CheckECRData(removableDrive) )
                {
                    return removableDrive;
                }
            }

            throw new Exception("No SD-Card with ECR-Data found");
        }

        private bool CheckECRData(string pDrive)
        {
            // A drive counts as a cash register SD card only if INITFILE.INI exists at its root.
            if (File.Exists(pDrive+@"\INITFILE.INI"))
            {
                return true;
            }
            return false;
        }
    }
}
