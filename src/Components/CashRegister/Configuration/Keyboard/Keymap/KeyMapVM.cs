/*
 * Shows a cash-register keyboard layout as a grid of key view models and turns it back into a
 * KeyMap. SetValues builds the grid from the owner's layout metadata, marks reserved cells, then
 * puts each saved key onto the cell at its coordinates. Keys placed that way report PLU and
 * department drops, and the handlers recount the assigned keys against the metadata limits to
 * switch PLU and department assignment on or off for every cell. The selected keyboard level is
 * pushed to every key whenever it changes, and ToDataTransferObject writes the grid back into the
 * same Model instance.
 */
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using log4net;
using MDMS_Common.DTO.Configuration.KeyboardLayout;
using MDMS_Common.DTO.Configuration.Metadata;
using System.Collections.Generic;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard.Keymap
{
    public class KeyMapVM : ListVM<KeyboardKeyVM>, IConvertableViewModel<KeyMap>
    {
        /// <summary>
        /// Level whose contents the keys currently show; the setter passes it on to every item.
        /// </summary>
        int mSelectedKeyboardLevel;
        public LayoutConfigurationVM Owner { get; set; }
        List<int> mAvailableKeyboardLevel;
        public KeyMapVM()
        {
            // The 1x1 grid must exist before SelectedKeyboardLevel is set, so that the setter's
            // SetLevelVisibility has items to update.
            this.InitLayoutMatrix(1, 1);
            this.AvailableKeyboardLevel = new List<int>();
            this.SelectedKeyboardLevel = 1;
        }
        /// <summary>
        /// Owner is assigned before SetValues because SetValues reads the grid size and limits from
        /// the owner's metadata; with no owner only the 1x1 default grid remains.
        /// </summary>
        public KeyMapVM(KeyMap pModel, LayoutConfigurationVM pOwner)
            : this()
        {
            this.Owner = pOwner;
            this.SetValues(pModel);
        }
        public int SelectedKeyboardLevel
        {
            get
            {
                return this.mSelectedKeyboardLevel;
            }
            set
            {
                this.mSelectedKeyboardLevel = value;
                this.SetLevelVisibility();
                this.ThrowPropertyChangedEvent("SelectedKeyboardLevel");
            }
        }
        public List<int> AvailableKeyboardLevel
        {
            get { return this.mAvailableKeyboardLevel; }
            set { this.mAvailableKeyboardLevel = value; this.ThrowPropertyChangedEvent("AvailableKeyboardLevel"); }
        }
        /// <summary>
        /// Replaces Items with a fresh grid of placeholder keys using 1-based coordinates, row by
        /// row; for example pX 2 and pY 2 give (1,1), (2,1), (1,2), (2,2), the second captioned "x:
        /// 2 y: 1". Every placeholder starts with department assignment allowed.
        /// </summary>
        private void InitLayoutMatrix(int pX, int pY)
        {
            this.Items = new System.Collections.ObjectModel.ObservableCollection<KeyboardKeyVM>();
            for (int y = 1; y <= pY; y++)
            {
                for (int x = 1; x <= pX; x++)
                {
                    KeyboardKeyVM keys = new KeyboardKeyVM() { Model = new KeyboardKey() { CoordX = x, CoordY = y } };
                    keys.Caption = "x: " + keys.Model.CoordX.ToString() + " y: " + keys.Model.CoordY.ToString();
                    keys.DepartmentAllowed = true;
                    this.Items.Add(keys);
                }
            }
        }

        /// <summary>
        /// A null map leaves the grid as it is; otherwise each key is placed, then the current
        /// level is applied again because the new key view models have not received it yet.
        /// </summary>
        private void Setkeys(KeyMap pKeydefinitions)
        {
            if (pKeydefinitions == null)
            {
                return;
            }

            foreach (KeyboardKey k in pKeydefinitions)
            {
                this.AddKey(k);
            }
            this.SetLevelVisibility();
        }

        private void SetLevelVisibility()
        {
            if (this.Items != null)
            {
                foreach (KeyboardKeyVM m in this.Items)
                {
                    m.SetSelectedLevel(this.SelectedKeyboardLevel);
                }
            }
        }

        /// <summary>
        /// Swaps the grid cell at the key's coordinates for a view model wrapping the saved key. A
        /// key whose coordinates match no cell is dropped, so keys outside the metadata grid are
        /// lost. Only the replacing view model gets the drop handlers.
        /// </summary>
        private void AddKey(KeyboardKey pKey)
        {
            KeyboardKeyVM newKey = new KeyboardKeyVM(pKey, this);
            for (int i = 0; i < this.Items.Count; i++)
            {
                KeyboardKeyVM tmp = this.Items[i];
                if ((tmp.Model.CoordX == pKey.CoordX) && (tmp.Model.CoordY == pKey.CoordY))
                {
                    // Reservation belongs to the grid cell, not to the saved key, so it is copied
                    // from the cell being replaced; this is why SetValues marks reserved cells
                    // before calling Setkeys.
                    if (tmp.IsReserved)
                    {
                        newKey.IsReserved = true;
                        newKey.SetReserved(tmp.Type);
                    }
                    newKey.PluDropped += PluDroppedHandler;
                    newKey.DepartmentDropped += DepartmentDroppedHandler;
                    this.Items[i] = newKey;
                    break;
                }
            }
        }

        /// <summary>
        /// After a department drop, both limits are checked again across the whole grid. For
        /// example, with MaxNumberDepartmentKeys 5 and five keys carrying a department, every key
        /// gets DepartmentAllowed false.
        /// </summary>
        void DepartmentDroppedHandler(object pSender, KeyboardKeyVM.DepartmentDroppedEventArgs pArgs)
        {
            if (this.Owner == null)
            {
                return;
            }

            KeyboardLayoutMetadata keysMeta = this.Owner.GetKeyboardLoayoutMetadata();
            if (keysMeta == null)
            {
                return;
            }

            if (!(pSender is KeyboardKeyVM))
            {
                return;
            }


            this.SetPluAllowed(this.PluCount < keysMeta.MaxNumberPluKeys);
            this.SetDepartmentAllowed(this.DepartmentCount < keysMeta.MaxNumberDepartmentKeys);
        }

        /// <summary>
        /// Counts keys whose department is present and has a non-zero ID; an ID of 0 counts as
        /// unassigned.
        /// </summary>
        private int DepartmentCount
        {
            get
            {
                int cnt = 0;
                foreach (KeyboardKeyVM k in this.Items)
                {
                    if ((k.Model.Department != null) && (k.Model.Department.DepartmentID != 0))
                    {
                        cnt++;
                    }
                }
                return cnt;
            }
        }

        /// <summary>
        /// Counts keys whose PLU is present with a non-zero PluID, skipping null items or models.
        /// </summary>
        private int PluCount
        {
            get
            {
                int cnt = 0;
                if (this.Items != null)
                {
                    foreach (KeyboardKeyVM k in this.Items)
                    {
                        if (k != null && k.Model != null && k.Model.Plu != null && k.Model.Plu.PluID != 0)
                        {
                            cnt++;
                        }
                    }
                }
                return cnt;
            }
        }

        void PluDroppedHandler(object pSender, KeyboardKeyVM.PluDroppedEventArgs pArgs)
        {
            if (this.Owner == null)
            {
                return;
            }

            KeyboardLayoutMetadata keysMeta = this.Owner.GetKeyboardLoayoutMetadata();
            if (keysMeta == null)
            {
                return;
            }

            KeyboardKeyVM source = pSender as KeyboardKeyVM;
            if (source == null)
            {
                return;
            }

            // A dropped key whose function is PLU_BY_NUMBER switches PLU assignment back on for
            // all keys without checking the PLU limit.
            if (source.Model.Function.ExternalFunctionCode == (int)MDMS_Common.Enum.Common.FunctionKeyCode.PLU_BY_NUMBER)
            {
                this.SetPluAllowed(true);
                return;
            }
            this.SetPluAllowed((this.PluCount < keysMeta.MaxNumberPluKeys));
        }

        /// <summary>
        /// Applies one flag to every key, so the limit is enforced on the whole grid at once rather
        /// than per key.
        /// </summary>
        private void SetDepartmentAllowed(bool pValue)
        {
            if (this.Items != null)
            {
                foreach (KeyboardKeyVM k in this.Items)
                {
                    k.DepartmentAllowed = pValue;
                }
            }
        }

        private void SetPluAllowed(bool pValue)
        {
            if (this.Items != null)
            {
                foreach (KeyboardKeyVM k in this.Items)
                {
                    k.IsPluAllowed = pValue;
                }
            }
        }

        /// <summary>
        /// Marks every cell at the given coordinates as reserved for the given key type.
        /// </summary>
        private void SetReservedKey(int pX, int pY, MDMS_Common.Enum.SoftwareSwitches.KeyboardKeyType pReason)
        {
            if (this.Items != null)
            {
                foreach (KeyboardKeyVM key in this.Items)
                {
                    if (key.Model.CoordX == pX && key.Model.CoordY == pY)
                    {
                        key.SetReserved(pReason);
                    }
                }
            }
        }

        public KeyMap Model { get; set; }

        /// <summary>
        /// Refills Model in place with the keys of the grid in item order.
        /// </summary>
        public KeyMap ToDataTransferObject()
        {
            if (this.Model == null)
            {
                this.Model = new KeyMap();
            }
            // Clearing first keeps the same KeyMap instance while making sure keys from an earlier
            // call are not added a second time.
            this.Model.Clear();
            foreach (KeyboardKeyVM key in this.Items)
            {
                // Every grid cell is written, including placeholder cells that no saved key
                // replaced.
                this.Model.Add(key.ToDataTransferObject());
            }
            return this.Model;
        }

        public void SetValues(KeyMap pModel)
        {
            // A null map is treated as an empty one, so Model is never left null here.
            if (pModel == null)
            {
                pModel = new KeyMap();
            }
            this.Model = pModel;

            if (this.Owner != null)
            {
                KeyboardLayoutMetadata keysMeta = this.Owner.GetKeyboardLoayoutMetadata();
                if (keysMeta != null)
                {
                    // The grid is rebuilt at the metadata size, which discards the keys of any
                    // earlier grid.
                    this.InitLayoutMatrix(keysMeta.X, keysMeta.Y);
                    if (keysMeta.ReservedKeys != null)
                    {
                        foreach (KeyboardKey k in keysMeta.ReservedKeys)
                        {
                            this.SetReservedKey(k.CoordX, k.CoordY, k.KeyboardKeyType);
                        }
                    }

                    this.Setkeys(pModel);
                    // Offers levels 1 to MaxPluLevel, for example [1, 2, 3] when MaxPluLevel is 3;
                    // with 0 the list stays empty.
                    this.AvailableKeyboardLevel = new List<int>();
                    for (int i = 1; i <= keysMeta.MaxPluLevel; i++)
                    {
                        this.AvailableKeyboardLevel.Add(i);
                    }
                }
            }
        }
    }
}
