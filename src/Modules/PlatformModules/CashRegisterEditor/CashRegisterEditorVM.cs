/*
 * Hosts the editor module for the register selected in the cash register browser. It offers a
 * module selector limited to register modules and two save commands. The constructor takes the
 * current selection and subscribes to the browser's register list. Each selection change then
 * updates SelectedCashregister, checks usability again and switches to the browser module when
 * nothing is selected. Init builds the save commands, and both store the selected register through
 * DataFacade; one catches and shows errors, the other does not catch them.
 */
using System;
using System.ComponentModel;
using System.Windows;
using MDMS_Common.Enum;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister;
using MDMS_GUI.ViewModel.Components.ModuleSelector;
using MDMS_GUI.ViewModel.Modules.Common;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.CashRegisterEditor
{
    public class CashRegisterEditorVM : APlatformModule
    {
        private CashRegisterVM mSelectedCashregister;
        private ModuleSelectorVM mModuleSelector;
        private Visibility mConfigurationModuleVisibilty;
        public CashRegisterEditorVM(MainVM pOwner) : base(SoftwareSwitches.Module.CashRegisterEditor, new CashRegisterEditorMain(), pOwner)
        {
            this.SetCaption("Module_CashregisterMainMenu_Caption", true);
            this.SetDescription("Module_CashregisterMainMenu_Description", true);
            IconPath = "pack://application:,,,/Image/ECRImages/ECR-1880_Flat.png"; 

            // Takes the current selection once, then follows later changes through the browser's
            // register list (the list the browser holds now; Refresh builds a new one).
            this.SelectedCashregister = this.Owner.MainMenu.CashRegisterBrowser.GetSelectedRegister();
            this.Owner.MainMenu.CashRegisterBrowser.LocalCashregister.Cashregister.SelectedItemChanged += SelectedCashregisterChangedHandler;

            SetIsUseable();
        }

        /// <summary>
        /// Usable exactly when the browser currently has a selected register; the reason text is
        /// looked up by name on each call.
        /// </summary>
        public override void SetIsUseable()
        {
            string reason = LanguageManager.LanguageManager.GetValueByName("General_NoCashregister");
            SetIsUseable(Owner.MainMenu.CashRegisterBrowser.GetSelectedRegister() != null, reason);
        }

        /// <summary>
        /// When the selection becomes empty, the application is switched to the browser module with
        /// an empty argument, and usability is then checked again.
        /// </summary>
        private void SelectedCashregisterChangedHandler(object pPsender, MDMS_GUI.ViewModel.Components.CashRegister.List.CashregisterListVM.SelectedItemChangedEventArgs pPargs)
        {
            
            this.SelectedCashregister = Owner.MainMenu.CashRegisterBrowser.GetSelectedRegister();
            if (SelectedCashregister == null)
            {
                this.ThrowChangeModuleEvent(SoftwareSwitches.Module.CashRegisterBrowser, "");
            }
            SetIsUseable();
        }


        /// <summary>
        /// The commands are created on the first call and recreated only when forced; before the
        /// first Init both command properties are null.
        /// </summary>
        public override void Init(bool pForceInitialization = false)
        {
            if (this.SaveECRCommand == null || pForceInitialization)
            {
                this.InitCommands();
            }                   
        }

        public CashRegisterVM SelectedCashregister
        {
            get
            {
                return this.mSelectedCashregister;
            }
            set
            {
                this.mSelectedCashregister = value;
                this.ThrowPropertyChangedEvent("SelectedCashregister");
            }
        }

     
        /// <summary>
        /// Built on first read from the owner's modules, filtered to register modules, with this
        /// editor hidden from its own list.
        /// </summary>
        public ModuleSelectorVM ModuleSelector
        {
            get
            {
                if (mModuleSelector == null)
                {
                    mModuleSelector = new ModuleSelectorVM(Owner.Modules);
                    mModuleSelector.SetFilter(ModuleType.CashRegisterModules);
                    mModuleSelector.HideItem(SoftwareSwitches.Module.CashRegisterEditor);
                }
                return mModuleSelector;
            }
            set
            {
                mModuleSelector = value;
                this.ThrowPropertyChangedEvent("ModuleSelector");
            }
        }

        public Visibility ConfigurationModuleVisibilty
        {
            get { return mConfigurationModuleVisibilty; }
            set { mConfigurationModuleVisibilty = value; OnPropertyChanged(new PropertyChangedEventArgs("ConfigurationModuleVisibilty"));}
        }

        private void InitCommands()
        {
            SaveECRCommand = new RelayCommand(SaveECRExecuted, SaveECRCanExecute);
            SaveChangesCommand = new RelayCommand(SaveChangesCommandExecute, SaveChangesCommandCanExecute);
        }

        /// <summary>
        /// Errors are logged and shown with their message and not rethrown, so the command returns
        /// normally after a failed store.
        /// </summary>
        private void SaveChangesCommandExecute(object pObj)
        {
            try
            {
                DataAccess.DataFacade.Instance.StoreRegister(this.SelectedCashregister);
            }
            catch (Exception e)
            {
                Log.Error(e);
                System.Windows.MessageBox.Show(e.Message);
            }
           
        }

        /// <summary>
        /// Saving is offered only when a register is selected and its Name is neither null nor
        /// empty.
        /// </summary>
        private bool SaveChangesCommandCanExecute(object pObj)
        {
            if (SelectedCashregister == null)
            {
                return false;
            }

            return !string.IsNullOrEmpty(SelectedCashregister.Name);
        }
        
        public RelayCommand SaveChangesCommand { get; set; }

        /// <summary>
        /// Always enabled, even with no register selected, and SaveECRExecuted does not catch
        /// exceptions from StoreRegister.
        /// </summary>
        private bool SaveECRCanExecute(object pObj)
        {
            return true;
        }
        private void SaveECRExecuted(object pObj)
        {
            DataAccess.DataFacade.Instance.StoreRegister(SelectedCashregister);
      
        }

        public RelayCommand SaveECRCommand { get; set; }

    }

 
}
