/*
 * Moves cash register configurations between a register and the local store over a chosen
 * communication medium. Sending takes the configuration selected in Owner.ConfigurationManager and
 * runs ConfigurationTransferService.SendConfiguration on SendWorker. Loading reads a configuration
 * from the register on LoadWorker and stores it through LocalConfigurationService. Both completion
 * handlers call ConfigurationManager.LoadRefresh(true), so the configuration list shows the new
 * state with the owner's register reselected. The manager disables this panel's IsEnabled during
 * its loads, and both commands check IsEnabled.
 */
using System;
using System.ComponentModel;
using System.Windows;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Status;
using Common_Journal.General.StatusReporting;
using MDMS_Common.DTO.Configuration;
using MDMS_Core.Service;
using MDMS_Core.Service.Transfer;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.CommunicationMediumSelection;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Transfer
{
    public class ConfigurationTransferVM : AServiceConsumingComponentVM
    {
        /// <summary>
        /// Source of the selected register and of the ConfigurationManager whose selected
        /// configuration is sent and whose list is refreshed afterwards.
        /// </summary>
        public CashRegisterConfiguratorVM Owner { get; set; }
        private RelayCommand mLoadConfigCommand;

        private BackgroundWorker mLoadWorker;

        private RelayCommand mSendConfigurationCommand;

        private BackgroundWorker mSendWorker;

        /// <summary>
        /// Created on first read of CommunicationMediumSelection, which decides the visibility and
        /// the default medium.
        /// </summary>
        private CommunicationMediumSelectionVM mCommunicationMediumSelection;

        public ConfigurationTransferVM(CashRegisterConfiguratorVM pOwner) : base(ServiceFactory.Instance.ConfigurationTransferService)
        {
            Owner = pOwner;
        }

        /// <summary>
        /// Checks the register, medium, selected configuration and worker, then starts SendWorker.
        /// If the worker is busy, nothing is sent. RunWorkerAsync returns at once, so the finally
        /// block clears the status as soon as the send starts, not when it ends.
        /// </summary>
        private void SendConfiguration()
        {
            if (Owner == null || Owner.SelectedCashregister == null)
            {
                return;
            }

            if (CommunicationMediumSelection == null || CommunicationMediumSelection.SelectedItem == null)
            {
                return;
            }
            

            if (Owner.ConfigurationManager == null || Owner.ConfigurationManager.Configs == null ||
                Owner.ConfigurationManager.Configs.SelectedItem == null)
            {
                return;
            }

            if (SendWorker == null)
            {
                return;
            }

            try
            {
                if (SendWorker != null && SendWorker.IsBusy == false)
                {
                    if (Status == null)
                    {
                        Status = new ProcessStatusVM();
                    }

                    Status.SetStatus(new ProcessInformation()
                                         {
                                             Message = "Übertrage Programmierung",
                                             InPercent = 33M
                                         });

                    if (Owner == null || Owner.SelectedCashregister == null ||
                        Owner.SelectedCashregister.Model == null)
                    {
                        return;
                    }

                    if (Owner.ConfigurationManager == null || Owner.ConfigurationManager.Configs == null ||
                        Owner.ConfigurationManager.Configs.SelectedItem == null)
                    {
                        return;
                    }

                    // The register model, the configuration converted from the manager's
                    // selection, and the selected medium together form the send request.
                    var cr = Owner.SelectedCashregister.Model;

                    var cc = Owner.ConfigurationManager.Configs.SelectedItem.ToDataTransferObject();

                    var arg = new SendConfigurationParameter()
                                  {
                                      CashRegister = cr,
                                      Configuration = cc,
                                      Medium = CommunicationMediumSelection.GetSelected()
                                  };

                    SendWorker.RunWorkerAsync(arg );
                }
            }
            catch (Exception e)
            {
                ABaseVM.Log.Warn("Configuration not written." + e.Message);
                MessageBox.Show(LanguageManager.LanguageManager.GetValueByName("Configuration_GenerationFailed"));
            }
            finally
            {
                if (Status != null)
                {
                    Status.Clear();
                }
            }
            
            
        }

        #region Commands

        #region LoadConfigCommand

        public RelayCommand LoadConfigCommand
        {
            get
            {
                if (mLoadConfigCommand == null)
                {
                    mLoadConfigCommand = new RelayCommand(LoadConfigCommandExecute, LoadConfigCommandCanExecute);
                }
                return mLoadConfigCommand;
            }
        }

        /// <summary>
        /// Ignores the click while a read is running. Otherwise it reads the owner's register and
        /// the selected medium's enum value into the request. Status is not cleared here;
        /// LoadWorkerCompleted clears it.
        /// </summary>
        private void LoadConfigCommandExecute(object pObj)
        {
            if (LoadWorker.IsBusy)
            {
                return;
            }
            
            var arg = new ReadConfigurationParameter()
                          {
                              Cashregister = Owner.SelectedCashregister.Model,
                              Medium = this.CommunicationMediumSelection.SelectedItem.Model.AsEnum
                          };
            
            Status.SetStatus(new ProcessInformation()
                                 {
                                     Message = "Lade Programmierung",
                                     InPercent = 33M
                                 });


            LoadWorker.RunWorkerAsync(arg);
           
        }

        /// <summary>
        /// IsEnabled is false while ConfigurationManager loads, so reading from the register is
        /// blocked during a list refresh.
        /// </summary>
        private bool LoadConfigCommandCanExecute(object pObj)
        {
            return this.CommunicationMediumSelection != null && CommunicationMediumSelection.SelectedItem != null && IsEnabled;
        }

        #endregion
        #region SendConfigurationCommand

        public RelayCommand SendConfigurationCommand
        {
            get
            {
                if (mSendConfigurationCommand == null)
                {
                    mSendConfigurationCommand = new RelayCommand(SendConfigurationCommandExecute, SendConfigurationCommandCanExecute);
                }
                return mSendConfigurationCommand;
            }
        }

        private bool SendConfigurationCommandCanExecute(object pObj)
        {
            // Requires only that media exist; the selected medium is checked later in
            // SendConfiguration.
            return GenerationCanExecuted && IsEnabled;
        }

        private void SendConfigurationCommandExecute(object pObj)
        {
            SendConfiguration();
        }

        #endregion
        

        /// <summary>
        /// True when the medium selector exists and offers at least one medium.
        /// </summary>
        private bool GenerationCanExecuted
        {
            get { return CommunicationMediumSelection != null && CommunicationMediumSelection.Items != null && CommunicationMediumSelection.Items.Count > 0; }
        }

        #endregion

        #region SendWorker

        /// <summary>
        /// Does not read pE.Result, so a failed send still refreshes the list; the failure message
        /// comes from SendWorkerDoWork.
        /// </summary>
        private void SendWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            IsEnabled = true;

            
            
            if (Owner != null && Owner.ConfigurationManager != null)
            {
                Owner.ConfigurationManager.LoadRefresh(true);
            }
            
        }

        /// <summary>
        /// Catches transfer exceptions itself. pE.Error therefore stays null and a failure only
        /// sets the Result to false. The message box is shown from the worker thread.
        /// </summary>
        private static void SendWorkerDoWork(object pSender, DoWorkEventArgs pE)
        {
            if (pE == null)
            {
                return;
            }

            var param = pE.Argument as SendConfigurationParameter;
            if (param == null)
            {
                return;
            }

            bool res = true;
            try
            {
                ServiceFactory.Instance.ConfigurationTransferService.SendConfiguration(param);
            }
            catch (Exception e)
            {
                ABaseVM.Log.Error(e);
                res = false;
                MessageBox.Show(LanguageManager.LanguageManager.GetValueByName("Configuration_GenerationFailed") + ": " + e.Message);
            }
            pE.Result = res;
        }

        /// <summary>
        /// Created once, with its handlers attached a single time.
        /// </summary>
        public BackgroundWorker SendWorker
        {
            get
            {
                if (mSendWorker == null)
                {
                    mSendWorker = new BackgroundWorker();
                    mSendWorker.DoWork += SendWorkerDoWork;

                    mSendWorker.RunWorkerCompleted += SendWorkerCompleted;
                }

                return mSendWorker;
            }
        }

        #endregion


        #region LoadWorker

        /// <summary>
        /// Created once, with its handlers attached a single time.
        /// </summary>
        public BackgroundWorker LoadWorker
        {
            get
            {
                if (mLoadWorker == null)
                {
                    mLoadWorker = new BackgroundWorker();
                    mLoadWorker.DoWork += LoadWorkerDoWork;
                    mLoadWorker.RunWorkerCompleted += LoadWorkerCompleted;
                }
                return mLoadWorker;
            }
        }

        /// <summary>
        /// LoadWorkerDoWork has no catch, so read or store failures arrive here as pE.Error and are
        /// logged and shown. The list is refreshed in both cases.
        /// </summary>
        private void LoadWorkerCompleted(object pSender, RunWorkerCompletedEventArgs pE)
        {
            if (Status != null)
            {
                Status.Clear();
            }
            if (pE != null && pE.Error != null)
            {
                ABaseVM.Log.Error(pE.Error);
                MessageBox.Show(LanguageManager.LanguageManager.GetValueByName("Configuration_GenerationFailed") + ": " + pE.Error.Message);
            }
            
            if (Owner != null && Owner.ConfigurationManager != null)
            {
                Owner.ConfigurationManager.LoadRefresh(true);
            }
        }

        /// <summary>
        /// Reads from the register, then stores the result, both on the worker thread. If the read
        /// throws, nothing is stored.
        /// </summary>
        private void LoadWorkerDoWork(object pSender, DoWorkEventArgs pE)
        {
            if (pE == null || pE.Argument == null)
            {
                return;
            }
            var param = pE.Argument as ReadConfigurationParameter;
            CashregisterConfiguration cfg = ServiceFactory.Instance.ConfigurationTransferService.ReadConfigurationFromMedium(param);
            ServiceFactory.Instance.LocalConfigurationService.StoreConfiguration(cfg);
        } 




        #endregion

        #region CommunicationMediumSelection

        /// <summary>
        /// Built once: hidden, with USB preselected, and made visible only when the owner's
        /// register at first access is an IQX model. Selecting another register later does not
        /// change this. The setter replaces the selector without these defaults.
        /// </summary>
        public CommunicationMediumSelectionVM CommunicationMediumSelection
        {
            get
            {
                if (mCommunicationMediumSelection == null)
                {
                    mCommunicationMediumSelection= new CommunicationMediumSelectionVM();
                    mCommunicationMediumSelection.SetInvisible();
                    mCommunicationMediumSelection.SelectMedium(MDMS_Common.Enum.SoftwareSwitches.ECRCommunicationMedium.USB);
                    


                    if (Owner != null && Owner.SelectedCashregister != null)
                    {
                        CashRegisterVM cr = Owner.SelectedCashregister;
                        // The model is read through CashregisterModel.Model.ModelName and compared
                        // with the IQX value of the shared ECRModel enumeration.
                        if (cr != null && cr.CashregisterModel.Model.ModelName == Common_Journal.General.Enumerals.ECRModel.IQX)
                        {
                            mCommunicationMediumSelection.SetVisible(true);
                        }
                    }
                   
                }
                return mCommunicationMediumSelection;
            }
            set
            {
                mCommunicationMediumSelection = value;
                ThrowPropertyChangedEvent("CommunicationMediumSelection");
            }
        }

        #endregion

    }
}
