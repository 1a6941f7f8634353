using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Cashregister.ExternalTools;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ToolsSelection.Elements;

namespace MDMS_GUI.ViewModel.Components.CashRegister.ExternalTools
{
    /// <summary>
    /// The tools that come with a register model; a tool without a path is left out.
    /// </summary>
    public class ExternalToolListVM : ListVM<ExternalToolVM>
    {
        public ExternalToolListVM(ExternalToolList pModel)
        {
            if (pModel == null)
            {
                return;
            }
            foreach (ExternalToolDTO tool in pModel)
            {
                if (tool != null && tool.Executeable != null)
                {
                    Add(new ExternalToolVM(tool));
                }
            }
        }
    }
}
