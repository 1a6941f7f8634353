/*
 * Wraps one ECR model DTO and exposes its available firmware versions and keyboard types as
 * selectable lists. Both lists are built lazily on first read from the DTO, each preselecting the
 * version or keyboard type the DTO already has. ToDataTransferObject writes the current selections
 * back into the same DTO instance and returns it. The owning ECRModelListVM holds that same
 * instance, so its Model list sees the changes as well.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Cashregister;
using MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel.KeyboardType;
using MDMS_GUI.ViewModel.Components.SoftwareVersion;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel
{
    public class ECRModelVM : ABaseVM, IConvertableViewModel<ECRModelDTO>
    {
        /// <summary>
        /// Both backing fields stay null until the matching getter is first read. Setting one to
        /// null makes the next read rebuild it from Model.
        /// </summary>
        private SoftwareVersionNumberListVM mAvailableFirmware;
        private KeyboardTypeListVM mAvailableKeyboardTypes;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="pModel"></param>
        public ECRModelVM(ECRModelDTO pModel)
        {
            SetValues(pModel);
        }

        public KeyboardTypeListVM AvailableKeyboardTypes
        {
            get
            {
                if (mAvailableKeyboardTypes == null)
                {
                    mAvailableKeyboardTypes = new KeyboardTypeListVM(Model.AvailableKeyboardTypes);
                    // The DTO's current keyboard type becomes the initial selection.
                    mAvailableKeyboardTypes.SelectItem(Model.KeyboardType);
                }
                return mAvailableKeyboardTypes;
            }
            set
            {
                mAvailableKeyboardTypes = value;
                ThrowPropertyChangedEvent("AvailableKeyboardTypes");
            }
        }
        public SoftwareVersionNumberListVM AvailableFirmware
        {
            get
            {
                if (mAvailableFirmware == null)
                {
                    mAvailableFirmware = new SoftwareVersionNumberListVM(Model.AvailableFirmware);
                    // Sorting comes before selecting, so the list is ordered newest version first
                    // when the DTO's SoftwareVersionNumber is selected.
                    mAvailableFirmware.SortDescending();
                    mAvailableFirmware.SelectItem(Model.SoftwareVersionNumber);
                }
                return mAvailableFirmware;
            }
            set
            {
                mAvailableFirmware = value;
                ThrowPropertyChangedEvent("AvailableFirmware");
            }
        }
        /// <summary>
        /// Model
        /// </summary>
        public ECRModelDTO Model { get; set; }

        /// <summary>
        /// set values of model into props
        /// </summary>
        /// <param name="pModel"></param>
        public void SetValues(ECRModelDTO pModel)
        {
            Model = pModel;
        }

        /// <summary>
        /// get the model with actual configured values
        /// </summary>
        /// <returns></returns>
        public ECRModelDTO ToDataTransferObject()
        {
            // The firmware is written back only when a selected entry has a non-null model;
            // otherwise the DTO keeps its previous version.
            if (AvailableFirmware != null && AvailableFirmware.AnyItemSelected()
                && AvailableFirmware.SelectedItem.Model != null)
            {
                Model.SoftwareVersionNumber = AvailableFirmware.SelectedItem.Model;
            }
            if (AvailableKeyboardTypes != null && AvailableKeyboardTypes.AnyItemSelected())
            {
                // The keyboard type is written back whenever any entry is selected.
                Model.KeyboardType = AvailableKeyboardTypes.SelectedItem.Model;
            }
            return Model;
        }

        public bool AllSpecified()
        {
            // Reading both properties builds the lists if needed; the result is true only when
            // each list has a selection.
            return AvailableFirmware.AnyItemSelected() && AvailableKeyboardTypes.AnyItemSelected();
        }

        public override string ToString()
        {
            if (this.Model!=null)
            {
                return this.Model.ToString();
            }
            return base.ToString();
        }
    }
}
