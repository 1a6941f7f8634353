/*
 * Builds the grid of keyboard key view models for a cash register layout and tracks which key
 * level is shown. The owner chain gives the layout metadata, taken from the register's metadata or
 * fetched from the configuration service. That metadata sets the grid size, the reserved keys, the
 * available levels and the limits on PLU and department keys. Configured keys replace the grid
 * cells at their coordinates. Their drop events then recount assigned keys and turn PLU or
 * department dropping on or off for every key.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.DTO.ConfigurationTypes;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Core.Service;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard
{
    public class KeyMapVM : INotifyPropertyChanged
    {
        #region Fields

        private ObservableCollection<KeyboardKeyVM> mItems;
        private int mSelectedKeyboardLevel;
        private List<int> mAvailableKeyboardLevel;

        #endregion


        #region Public Members

        public KeyMapVM()
        {
            // Items must exist before SelectedKeyboardLevel is set, because its setter walks
            // Items.
            InitLayoutMatrix(1, 1);
            AvailableKeyboardLevel = new List<int>();
            SelectedKeyboardLevel = 1;
        }

        /// <summary>
        /// Initialises a pX x pY displayable key matrix
        /// </summary>
        private void InitLayoutMatrix(int pX, int pY)
        {
            Items = new ObservableCollection<KeyboardKeyVM>();
            // Keys are added row by row with 1-based coordinates; for example 3 by 2 gives (1,1),
            // (2,1), (3,1), (1,2), (2,2), (3,2), and the first caption reads "x: 1 y: 1".
            for (int y = 1; y <= pY; y++)
            {
                for (int x = 1; x <= pX; x++)
                {
                    KeyboardKeyVM key = new KeyboardKeyVM { Model = new KeyboardKeyDTO { CoordX = x, CoordY = y } };
                    key.Caption = "x: " + key.Model.CoordX + " y: " + key.Model.CoordY;
                    key.DepartmentAllowed = true;
                    Items.Add(key);
                }
            }
        }

        public KeyboardLayoutMetadataDTO KeyboardLayoutMetadata { get; set; }

        public KeyMapVM(IEnumerable<KeyboardKeyDTO> pKeydefinitions, LayoutConfigurationVM pOwner)
            : this()
        {
            Owner = pOwner;

            // If any owner in the chain is null, the metadata stays null, and the early return
            // below keeps the default 1 by 1 grid with no levels.
            if (pOwner != null && pOwner.Owner != null && pOwner.Owner.Owner != null && pOwner.Owner.Owner.ECRMetaData == null)
            {
                ElectronicCashRegisterDTO cash = Owner.Owner.Owner.Model;
                KeyboardLayoutMetadata = ServiceFactory.Instance.ECRConfigurationService.GetKeyboardLayoutMetadataByModel(cash);
            }
            else if (pOwner != null && pOwner.Owner != null && pOwner.Owner.Owner != null)
            {
                KeyboardLayoutMetadata = pOwner.Owner.Owner.ECRMetaData.Model.Keyboard;
            }

            // Nothing is built without both key definitions and metadata.
            if (pKeydefinitions == null || KeyboardLayoutMetadata == null) return;

            InitLayoutMatrix(KeyboardLayoutMetadata.X, KeyboardLayoutMetadata.Y);

            // Reserved cells are marked before the configured keys are placed, so that Addkey can
            // carry the reserved state over to the key that replaces each cell.
            if (KeyboardLayoutMetadata.ReservedKeys != null)
            {
                foreach (KeyboardKeyDTO item in KeyboardLayoutMetadata.ReservedKeys)
                {
                    SetReservedKey(item.CoordX, item.CoordY, item.KeyboardKeyType);
                }
            }

            Setkeys(pKeydefinitions);
            AvailableKeyboardLevel = new List<int>();
            // Levels run from 1 to MaxPluLevel inclusive; for example MaxPluLevel 3 gives 1, 2, 3.
            for (int i = 1; i <= KeyboardLayoutMetadata.MaxPluLevel; i++)
            {
                AvailableKeyboardLevel.Add(i);
            }
        }

        public LayoutConfigurationVM Owner { get; set; }

        public ObservableCollection<KeyboardKeyVM> Items
        {
            get { return mItems; }
            set
            {
                mItems = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Items"));
            }
        }

        public int SelectedKeyboardLevel
        {
            get { return mSelectedKeyboardLevel; }
            set
            {
                mSelectedKeyboardLevel = value;
                SetlevelVisibility();
                OnPropertyChanged(new PropertyChangedEventArgs("SelectedKeyboardLevel"));
            }
        }

        public List<int> AvailableKeyboardLevel
        {
            get { return mAvailableKeyboardLevel; }
            set
            {
                mAvailableKeyboardLevel = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AvailableKeyboardLevel"));
            }
        }

        #endregion

        #region Private Members

        private void Setkeys(IEnumerable<KeyboardKeyDTO> pKeydefinitions)
        {
            if (pKeydefinitions == null) return;

            foreach (KeyboardKeyDTO item in pKeydefinitions)
            {
                Addkey(item);
            }

            // New keys get the current level only here, after all of them are placed.
            SetlevelVisibility();
        }

        private void SetlevelVisibility()
        {
            foreach (KeyboardKeyVM vm in Items)
            {
                vm.SetSelectedLevel(SelectedKeyboardLevel);
            }
        }

        /// <summary>
        /// Only the first cell with the same coordinates is replaced. A definition outside the grid
        /// is discarded, and its drop events are never subscribed.
        /// </summary>
        private void Addkey(KeyboardKeyDTO pKey)
        {
            KeyboardKeyVM newkey = new KeyboardKeyVM(pKey, this);
            for (int i = 0; i < Items.Count; i++)
            {
                KeyboardKeyVM oldkey = Items[i];
                if (oldkey.Model.CoordX == pKey.CoordX && oldkey.Model.CoordY == pKey.CoordY)
                {
                    if (oldkey.IsReserved)
                    {
                        newkey.IsReserved = true;
                        newkey.SetReserved(oldkey.Type);
                    }

                    newkey.PluDropped += PluDroppedHandler;
                    newkey.DepartmentDropped += DepartmentDroppedHandler;
                    Items[i] = newkey;
                    return;
                }
            }

        }

        private void DepartmentDroppedHandler(object pPsender, KeyboardKeyVM.DepartmentDroppedEventArgs pPargs)
        {
            var key = pPsender as KeyboardKeyVM;
            if (key == null) return;
            // Both limits are checked again after a department drop; for example with
            // MaxNumberPluKeys 5 and five keys holding a PLU, 5 < 5 is false and every key refuses
            // further PLU drops.
            SetPluAllowed(PluCount < KeyboardLayoutMetadata.MaxNumberPluKeys);
            SetDepartmentAllowed(DepartmentCount < KeyboardLayoutMetadata.MaxNumberDepartmentKeys);
        }

        private int DepartmentCount
        {
            get
            {
                int count = 0;
                foreach (KeyboardKeyVM item in Items)
                {
                    // A department with ID 0 does not count as assigned.
                    if (item.Model.Department != null && item.Model.Department.DepartmentID != 0) ++count;
                }

                return count;
            }

        }

        private int PluCount
        {
            get
            {
                int count = 0;
                foreach (KeyboardKeyVM item in Items)
                {
                    if (item.Model.Plu != null && item.Model.Plu.PluID != 0) ++count;
                }

                return count;
            }
        }

        private void PluDroppedHandler(object pPsender, KeyboardKeyVM.PluDroppedEventArgs pPargs)
        {
            var key = pPsender as KeyboardKeyVM;
            if (key == null) return;
            // A key with the PLU-by-number function keeps PLU dropping enabled whatever the count;
            // the department permission is not rechecked here.
            if (key.Model.Function.ExternalFunctionCode == (int)MDMS_Common.Enum.Common.FunctionKeyCode.PLU_BY_NUMBER)
            {
                SetPluAllowed(true);
                return;
            }
            SetPluAllowed(PluCount < KeyboardLayoutMetadata.MaxNumberPluKeys);
        }

        private void SetDepartmentAllowed(bool pValue)
        {
            foreach (KeyboardKeyVM keyboardKeyVM in Items)
            {
                keyboardKeyVM.DepartmentAllowed = pValue;
            }
        }

        private void SetPluAllowed(bool pValue)
        {
            foreach (KeyboardKeyVM keyboardKeyVM in Items)
            {
                keyboardKeyVM.IsPluAllowed = pValue;
            }
        }

        #endregion

        #region Special

        private void SetReservedKey(int pX, int pY, KeyboardKeyType pReason)
        {
            foreach (KeyboardKeyVM item in Items)
            {
                if (item.Model.CoordX == pX && item.Model.CoordY == pY)
                {
                    // Every key at the given coordinates is marked, not just the first.
                    item.SetReserved(pReason);
                }
            }
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(PropertyChangedEventArgs pE)
        {
            // The handler is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot leave it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, pE);
        }
    }
}
