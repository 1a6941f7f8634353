/*
 * Offers the export formats supplied by DataFacade for selection and writes the chosen one into a
 * ConfigurationExportParameter. The constructor fills Formats and preselects the first entry.
 * ToDataTransferObject creates the parameter if none came in through SetValues and copies the
 * selected format's enum value into it.
 */
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;
using System.Collections.ObjectModel;
using System.ComponentModel;
using MDMS_Common.DTO.Export;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Export
{
    public class ConfigurationExportSelectionVM : AGenericVM<ConfigurationExportParameter>
    {
        private ObservableCollection<ECRConfigurationExportFormatVM> mFormats;
        private ECRConfigurationExportFormatVM mSelectedFormat;

        public ConfigurationExportSelectionVM()
        {
            InitFormats();
        }

        private void InitFormats()
        {
            var lFormats = DataFacade.Instance.GetECRConfigurationExportFormats();

            // A new collection is assigned, so bindings are notified once and then see each added
            // format.
            Formats = new ObservableCollection<ECRConfigurationExportFormatVM>();
            foreach (ECRConfigurationExportFormatVM lFormatVM in lFormats)
            {
                Formats.Add(lFormatVM);
            }
            // With an empty format list, SelectedFormat stays null.
            if (Formats.Count > 0) SelectedFormat = Formats[0];
        }

        public ObservableCollection<ECRConfigurationExportFormatVM> Formats
        {
            get
            {
                return mFormats;
            }
            set
            {
                mFormats = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Formats"));
            }
        }

        public ECRConfigurationExportFormatVM SelectedFormat
        {
            get
            {
                return mSelectedFormat;
            }
            set
            {
                mSelectedFormat = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SelectedFormat"));
            }
        }

        public override ConfigurationExportParameter ToDataTransferObject()
        {
            if (Model == null) Model = new ConfigurationExportParameter();
            // Needs a selected format; the parameter's Format is overwritten from it on every
            // call.
            Model.Format = SelectedFormat.Model.AsEnum;
            return Model;
        }

        protected override void SetValues(ConfigurationExportParameter pDto)
        {
            // Keeps the given parameter object as is; its Format is replaced at the next
            // ToDataTransferObject.
            Model = pDto;
        }
    }
}
