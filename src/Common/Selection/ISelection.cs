/*
 * Contract for adding items of type T to a selection and reading the chosen one.
 */
namespace MDMS_GUI.ViewModel.Common.Selection
{
    interface ISelection<T>
    {
        void AddItemToSelection(T pItem);

        T GetSelectedItem();
    }
}
