/*
 * Thin wrapper around a single theme record. It only stores the record in Model and returns the
 * same instance from ToDataTransferObject, which is what the theme list reads to match themes by
 * name.
 */
using MDMS_Common.DTO.SoftwareConfiguration.Theme;
using MDMS_GUI.ViewModel.Common;
using GUI_Common_Journal.Common;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration.Theme
{
    public class ThemeVM : MDMS_GUI.ViewModel.Common.ABaseVM, IConvertableViewModel<ThemeDTO>
    {
        public ThemeVM(ThemeDTO pModel)
        {
            SetValues(pModel);
        }

        public ThemeDTO Model { get; set; }

        public void SetValues(ThemeDTO pModel)
        {
            Model = pModel;
        }

        public ThemeDTO ToDataTransferObject()
        {
            return Model;
        }
    }
}
