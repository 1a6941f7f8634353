/*
 * Wraps one export-format DTO for display and exposes its Name as a bindable Caption. It only
 * reads from the DTO: ToDataTransferObject throws, so callers read Model directly.
 */
using MDMS_GUI.ViewModel.Common;
using MDMS_Common.DTO.Export;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationExport
{
  public class ECRConfigurationExportFormatVM : AGenericVM<ConfigurationExportFormatDTO>
	{
    public ECRConfigurationExportFormatVM(ConfigurationExportFormatDTO pConfigurationExportFormatDTO)
    {
      SetValues(pConfigurationExportFormatDTO);
    }

    private string mText;
	  public string Caption
	  {
	    get { return mText; }
	    set
	    {
        mText = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Caption"));
	    }
	  }
		#region AGenericVM

    public override ConfigurationExportFormatDTO ToDataTransferObject()
	  {
	    throw new System.NotSupportedException();
	  }

	  protected sealed override void SetValues(ConfigurationExportFormatDTO pDto)
	  {
	    Model = pDto;
	    // Caption is copied once. Later changes to Caption do not write back to Model.Name.
	    Caption = Model.Name;
	  }
	  #endregion
	}
}
