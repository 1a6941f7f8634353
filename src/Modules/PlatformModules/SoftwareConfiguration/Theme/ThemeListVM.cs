/*
 * Turns a theme list record into a selectable list with one theme view model per entry and selects
 * the first after loading. It returns the same record unchanged as its transfer object.
 */
using MDMS_Common.DTO.SoftwareConfiguration.Theme;
using MDMS_GUI.DataAccess;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration.Theme
{
    public class ThemeListVM : ListVM<ThemeVM>, IConvertableViewModel<ThemeList>
    {
        public ThemeListVM(ThemeList pModel)
        {
            SetValues(pModel);
        }

        public ThemeList Model { get; set; }
        

        public void SetValues(ThemeList pModel)
        {
            Model = pModel;

            if (Model != null)
            {
                foreach (var theme in Model)
                {
                    Add(new ThemeVM(theme));
                }
                SelectFirstItem();
            }
        }
        public ThemeList ToDataTransferObject()
        {
            return Model;
        }
        /// <summary>
        /// Compares each item's Model.Name with the given name. If several themes share that name,
        /// the last match becomes selected; with no match the selection stays as it was.
        /// </summary>
        public void SelectThemeByName(string pThemeName)
        {
            if (Items != null)
            {
                foreach (var theme in Items)
                {
                    if (theme != null && theme.Model.Name == pThemeName)
                    {
                        SelectedItem = theme;
                    }
                }
            }
        }
    }
}
