/*
 * Wraps one export format DTO for display in the format selection, exposing the DTO's Name as
 * Caption and returning the same DTO from ToDataTransferObject.
 */
using MDMS_GUI.ViewModel.Common;
using System.ComponentModel;
using MDMS_Common.DTO.Export;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Export
{
    public class ECRConfigurationExportFormatVM : AGenericVM<ConfigurationExportFormatDTO>
    {
        public ECRConfigurationExportFormatVM(ConfigurationExportFormatDTO pConfigurationExportFormatDTO)
        {
            // SetValues is sealed, so this constructor call cannot reach an override in a
            // subclass.
            SetValues(pConfigurationExportFormatDTO);
        }

        private string mCaption;

        public string Caption
        {
            get
            {
                return mCaption;
            }
            set
            {
                mCaption = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Caption"));
            }
        }

        public override ConfigurationExportFormatDTO ToDataTransferObject()
        {
            return Model;
        }

        protected sealed override void SetValues(ConfigurationExportFormatDTO pDto)
        {
            Model = pDto;
            // Caption is copied once here; later changes to the DTO's Name are not reflected. The
            // DTO must not be null.
            Caption = Model.Name;
        }
    }
}
