/*
 * Holds the editable list of clerk view models built from a list of ClerkDTO and turns it back
 * into DTOs. The constructor stores the owning configuration view model first and then calls
 * SetValues, which wraps each DTO in a ClerkVM that keeps this list as its owner. Three lazily
 * created commands act on the list: generating or resetting PINs for all clerks or the selected
 * one, setting every right of the selected clerk at once, and switching every name to upper or
 * lower case. Each command reads its action from the command parameter string.
 * ToDataTransferObject collects the clerks' DTOs back into the Model list.
 */
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration.Clerk;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Clerk
{
    public class ClerkListVM : ListVM<ClerkVM>, IConvertableViewModel<List<ClerkDTO>>
    {
        /// <summary>
        /// Reference to owner ViewModel
        /// </summary>
        private ECRClerkConfigurationVM mOwner;

        /// <summary>
        /// Reference to Owner ViewModel
        /// </summary>
        public ECRClerkConfigurationVM Owner
        {
            get
            {
                return mOwner;
            }
            set
            {
                mOwner = value;
                ThrowPropertyChangedEvent("Owner");
            }
        }

        /// <summary>
        /// Command to set all rights
        /// </summary>
        private RelayCommand mSetRightsCommands;

        /// <summary>
        /// Command to set all names upper/lower case
        /// </summary>
        private RelayCommand mAllNamesChangeUpperLowerCase;

        /// <summary>
        /// Command to handle all pin actions
        /// </summary>
        private RelayCommand mGeneratePinCommand;

        public ClerkListVM(List<ClerkDTO> pModel, ECRClerkConfigurationVM pOwner)
        {
            // Owner must be set before SetValues, because each ClerkVM constructor walks from its
            // list to this owner and on to the system configuration.
            Owner = pOwner;
            SetValues(pModel);
        }

        /// <summary>
        /// Command to generate PINs
        /// </summary>
        public RelayCommand GeneratePINCommand
        {
            get
            {
                if(mGeneratePinCommand == null)
                {
                    // The command is created on first read and cached, so every later read returns
                    // the same instance; the other two command properties work the same way.
                    mGeneratePinCommand = new RelayCommand(GeneratePINCommandExecute, GeneratePINCommandCanExecute);
                }
                return mGeneratePinCommand;
            }
        }

        private void GeneratePINCommandExecute(Object obj)
        {
            // Every execution, whatever its parameter, first switches the system's password
            // requirement to Yes. Each link of the chain is null-checked, so a missing
            // configuration only skips this step.
            if(Owner != null && Owner.SystemConfiguration != null && Owner.SystemConfiguration.PasswordCompulsory != null)
            {
                Owner.SystemConfiguration.PasswordCompulsory.SelectValue(MDMS_Common.Enum.ECRConfigurationSwitches.YesNo.Yes);
            }

            String s = obj.ToString();
            // The parameter picks scope and action: GenerateAll and ResetAll walk every clerk,
            // GenerateSelected and ResetSelected touch only SelectedItem, and any other value
            // changes no PIN.
            if(s == "GenerateAll" || s == "ResetAll")
            {
                if(Items != null)
                {
                    foreach(ClerkVM vm in Items)
                    {
                        // Null entries and clerks without a PIN are skipped rather than ending the
                        // loop.
                        if(vm != null && vm.ClerkPin != null)
                        {
                            if(s == "GenerateAll")
                            {
                                vm.ClerkPin.GenerateRandom();
                            }
                            else
                            {
                                vm.ClerkPin.Reset();
                            }
                        }
                    }
                }
            }else if(s == "GenerateSelected" || s == "ResetSelected")
            {
                ClerkVM vm = SelectedItem;
                if (vm != null && vm.ClerkPin != null)
                {
                    if (s == "GenerateSelected")
                    {
                        vm.ClerkPin.GenerateRandom();
                    }
                    else if (s == "ResetSelected")
                    {
                        vm.ClerkPin.Reset();
                    }
                }
            }
        }

        private bool GeneratePINCommandCanExecute(Object obj)
        {
            // Returns false only when the parameter is "selected" and nothing is selected; every
            // other parameter yields true.
            String s = obj.ToString();
            if(s == "all")
            {
                if (Items != null)
                {
                    return true;
                }
            }else if(s == "selected")
            {
                if (SelectedItem == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Command to set clerks rights
        /// </summary>
        public RelayCommand SetRightsCommand
        {
            get
            {
                if(mSetRightsCommands == null)
                {
                    mSetRightsCommands = new RelayCommand(SetRightsCommandsExecute, SetRightsCommandsCanExecute);
                }
                return mSetRightsCommands;
            }
        }

        private void SetRightsCommandsExecute(Object obj)
        {
            // AllDenied sets every right switch of the selected clerk to NotOk and AllAllowed sets
            // them to Ok; any other string does nothing. SetRightsCommandsCanExecute keeps the
            // command disabled while no clerk is selected.
            String s = obj.ToString();
            if (String.IsNullOrEmpty(s))
            {
                return;
            }
            ClerkVM vm = SelectedItem;
            if (s == "AllDenied")
            {
                vm.DenyAllRights();
            }else if(s == "AllAllowed")
            {
                vm.AllowAllRights();
            }
        }

        private bool SetRightsCommandsCanExecute(Object obj)
        {
            if(Items != null && SelectedItem != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Command to upper/lower case all names
        /// </summary>
        public RelayCommand AllNamesChangeUpperLowerCase
        {
            get
            {
                if(mAllNamesChangeUpperLowerCase == null)
                {
                    mAllNamesChangeUpperLowerCase = new RelayCommand(AllNamesChangeUpperLowerCaseExecute,AllNamesChangeUpperLowerCaseCanExecute);
                }
                return mAllNamesChangeUpperLowerCase;
            }
        }

        private void AllNamesChangeUpperLowerCaseExecute(Object obj)
        {
            String s = obj.ToString();
            if(Items != null)
            {
                foreach (ClerkVM vm in Items)
                {
                    // The parameter "lower" or "upper" picks the conversion, applied to each clerk
                    // with the current culture's casing rules; for example, "Abc" becomes "ABC"
                    // for upper. Any other parameter leaves every name unchanged.
                    if (s == "lower")
                    {
                        vm.Name = vm.Name.ToLower();
                    }
                    else if (s == "upper")
                    {
                        vm.Name = vm.Name.ToUpper();
                    }
                }
            }
        }

        private bool AllNamesChangeUpperLowerCaseCanExecute(Object obj)
        {
            if(Items != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Convert ViewModel to DTO
        /// </summary>
        /// <returns>List of ClerkDTO</returns>
        public List<ClerkDTO> ToDataTransferObject()
        {
            // The same Model list instance is cleared and refilled on each call, so a list
            // returned earlier changes along with it. Entries follow the order of Items, and each
            // comes from that clerk's own ToDataTransferObject.
            if(Model == null)
            {
                Model = new List<ClerkDTO>();
            }

            Model.Clear();
            foreach (ClerkVM vm in Items)
            {
                Model.Add(vm.ToDataTransferObject());
            }
            return Model;
        }

        /// <summary>
        /// DTO list of type ClerkDTO
        /// </summary>
        public List<ClerkDTO> Model
        {
            set;
            get;
        }

        /// <summary>
        /// Set all Values
        /// </summary>
        /// <param name="pModel">ClerkDTO list with the data</param>
        public void SetValues(List<ClerkDTO> pModel)
        {
            // Items is replaced, not merged. A null pModel is only logged as a warning and leaves
            // Items empty; a failure while building a clerk is logged and passed on to the caller.
            try
            {
                // Items is assigned before the loop, so if building a clerk fails it keeps the
                // clerks added up to that point.
                Items = new ObservableCollection<ClerkVM>();
                foreach (ClerkDTO dto in pModel)
                {
                    Items.Add(new ClerkVM(dto, this));
                }
            }
            catch (Exception e_)
            {
                GUI_Common_Journal.Common.ABaseVM.Log.Warn(e_);
                if (pModel != null) throw;
            }
        }

        /// <summary>
        /// Sets pin active for all clerks
        /// </summary>
        /// <param name="pActive"></param>
        public void SetPinActive(Boolean pActive)
        {
            if(Items != null)
            {
                foreach(ClerkVM vm in Items)
                {
                    // Only toggles IsEnabled on each clerk's PIN view model; the PIN values are
                    // left as they are.
                    vm.ClerkPin.IsEnabled = pActive;
                }
            }
        }
    }
}
