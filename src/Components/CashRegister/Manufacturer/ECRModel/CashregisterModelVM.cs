/*
 * Wraps one CashregisterModel DTO. A CashregisterModelMetadataVM for its metadata is built on the
 * first read of Metadata and then reused. SetValues only replaces Model, so a metadata view model
 * that already exists keeps pointing at the previous model's metadata. ToDataTransferObject
 * returns the wrapped instance unchanged.
 */
using Common_Journal.General.Enumerals;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Common.DTO.Cashregister.KeyboardType;
using MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel.KeyboardType;
using MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel.ModelMD;
using MDMS_GUI.ViewModel.Components.SoftwareVersion;
using MDMS_Helper_Versioning.DataTypes;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Manufacturer.ECRModel
{
    public class CashregisterModelVM : ABaseVM, IConvertableViewModel<CashregisterModel>
    {
        #region private members
        private SoftwareVersionNumberListVM mAvailableFirmware;
        private KeyboardTypeListVM mAvailableKeyboardTypes;
        private CashregisterModelMetadataVM mMetadata;
        #endregion

        #region constructor
        public CashregisterModelVM(CashregisterModel pModel)
        {
            SetValues(pModel);
        }
        #endregion

        #region public properties
        public CashregisterModelMetadataVM Metadata
        {
            get
            {
                if (mMetadata == null)
                {
                    // The lazy build passes this object as owner and raises no change
                    // notification. Only the setter notifies.
                    mMetadata = new CashregisterModelMetadataVM(this, Model.Metadata);
                }
                return mMetadata;
            }
            set
            {
                mMetadata = value;
                ThrowPropertyChangedEvent("Metadata");
            }
        }

        public CashregisterModel Model { get; set; }
        #endregion

        #region public member
        public void SetValues(CashregisterModel pModel)
        {
            Model = pModel;
        }

        public CashregisterModel ToDataTransferObject()
        {
            return Model;
        }

        public override string ToString()
        {
            if (Model != null)
            {
                // The display text comes from the model; without a model it falls back to the base
                // implementation.
                return Model.ToString();
            }
            else
            {
                return base.ToString();
            }
        }
        #endregion
    }
}
