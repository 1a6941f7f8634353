/*
 * Exposes the metadata of one cash register model, with view models for its keyboard types and
 * available firmware. Each list view model is created from Model on its first read and reused
 * afterwards. SetValues only replaces Model and does not rebuild lists that already exist. The
 * setters replace a list and raise a change notification, and the lazy creation raises none.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel.KeyboardType;
using MDMS_GUI.ViewModel.Components.SoftwareVersion;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel.ModelMD
{
    public class CashregisterModelMetadataVM : ABaseVM, IConvertableViewModel<CashregisterModelMetadata>
    {
        #region private members
        private KeyboardTypeListVM mAvailableKeyboardTypes;
        private SoftwareVersionNumberListVM mAvailableFirmware;
        #endregion

        /// <summary>
        /// Back reference to the model view model that created this metadata; this class stores it
        /// but does not read it.
        /// </summary>
        public CashregisterModelVM Owner { get; set; }

        #region constructor
        public CashregisterModelMetadataVM(CashregisterModelVM pOwner, CashregisterModelMetadata pModel)
        {
            Owner = pOwner;
            SetValues(pModel);
        }
        #endregion

        #region public properties
        public KeyboardTypeListVM AvailableKeyboardTypes
        {
            get
            {
                if (mAvailableKeyboardTypes == null)
                {
                    // Built from Model the first time it is read and reused after that.
                    mAvailableKeyboardTypes = new KeyboardTypeListVM(Model.AvailableKeyboardTypes);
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
                    // The firmware list is sorted descending only when the getter creates it. A
                    // list assigned through the setter is taken unsorted.
                    mAvailableFirmware.SortDescending();
                }
                return mAvailableFirmware;
            }
            set
            {
                mAvailableFirmware = value;
                ThrowPropertyChangedEvent("AvailableFirmware");
            }
        }

        public CashregisterModelMetadata Model { get; set; }
        #endregion

        #region public member
        public void SetValues(CashregisterModelMetadata pModel)
        {
            Model = pModel;
        }

        public CashregisterModelMetadata ToDataTransferObject()
        {
            return Model;
        }
        #endregion
    }
}
