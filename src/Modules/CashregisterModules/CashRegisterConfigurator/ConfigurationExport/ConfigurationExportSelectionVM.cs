/*
 * Lets the user pick a configuration export format from those supplied by DataFacade, preselecting
 * the first one. The choice becomes an export parameter DTO whose Format is the chosen format's
 * enum value. Conversion only runs from view model to DTO, because SetValues throws
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Common;
using MDMS_Common.DTO.Export;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationExport
{
  public class ConfigurationExportSelectionVM : AGenericVM<ECRConfigurationExportParameterDTO>
  {
    private ObservableCollection<ECRConfigurationExportFormatVM> mFormats;

    public ObservableCollection<ECRConfigurationExportFormatVM> Formats
    {
      get { return mFormats; }
      set
      {
        mFormats = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Formats"));
      }
    }

    private ECRConfigurationExportFormatVM mSelectedFormat;

    public ECRConfigurationExportFormatVM SelectedFormat
    {
      get { return mSelectedFormat; }
      set
      {
        mSelectedFormat = value;
        OnPropertyChanged(new PropertyChangedEventArgs("SelectedFormat"));
      }
    }


    public ConfigurationExportSelectionVM()
    {
      InitFormats();
    }

    private void InitFormats()
    {
      List<ECRConfigurationExportFormatVM> list = DataFacade.Instance.GetECRConfigurationExportFormats();
      Formats = new ObservableCollection<ECRConfigurationExportFormatVM>();
      // A null list from the facade would throw here, inside the constructor.
      foreach (ECRConfigurationExportFormatVM format in list)
      {
        Formats.Add(format);
      }
      // With no formats, SelectedFormat stays null and a later ToDataTransferObject throws on
      // SelectedFormat.Model.
      if (Formats.Count > 0)
      {
        SelectedFormat = Formats[0];
      }
    }

    public override ECRConfigurationExportParameterDTO ToDataTransferObject()
    {
      // The DTO is created once and reused, so repeated calls return the same instance with only
      // Format overwritten.
      if (Model == null)
      {
        Model = new ECRConfigurationExportParameterDTO();
      }
      Model.Format = SelectedFormat.Model.AsEnum;
      return Model;
    }

    protected override void SetValues(ECRConfigurationExportParameterDTO pDto)
    {
      throw new NotSupportedException();
    }
  }
}
