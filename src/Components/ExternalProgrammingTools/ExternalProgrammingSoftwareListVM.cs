/*
 * Builds the tool list once, at construction, from every register model the manufacturer service
 * returns. It adds one ExternalToolVM per distinct executable path, in the order the models
 * arrive.
 */
using System;
using System.Linq;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Core.Service;
using MDMS_GUI.ViewModel.Modules.PlatformModules.ToolsSelection.Elements;

namespace MDMS_GUI.ViewModel.Components.ExternalProgrammingTools
{
    /// <summary>
    /// The programming tools of the register models in the model library, each once.
    /// </summary>
    public class ExternalProgrammingSoftwareListVM : ListVM<ExternalToolVM>
    {
        public ExternalProgrammingSoftwareListVM()
        {
            try
            {
                foreach (CashregisterModel model in ServiceFactory.Instance.ManufacturerService.GetAllModel())
                {
                    // Skips a model that lacks any link down to its executable, or whose
                    // executable path is already listed; paths are compared as exact strings, so
                    // the first model naming a path wins.
                    if (model == null || model.Metadata == null || model.Metadata.ProgrammingTool == null || model.Metadata.ProgrammingTool.Executeable == null
                        || Items.Any(p => p.ExecuteablePath == model.Metadata.ProgrammingTool.Executeable.FullName))
                    {
                        continue;
                    }
                    Add(new ExternalToolVM(model.Metadata.ProgrammingTool));
                }
            }
            catch (Exception e)
            {
                // A failure, including one from the service, ends the loop with a warning, and
                // tools added before it stay listed.
                Log.Warn(e);
            }
        }
    }
}
