using System;
using GUI_Common_Journal.Common.ListViewModel;

namespace GUI_Common_Journal.Common.EnumSelection
{
    /// <summary>
    /// A list of every value of an enum, with one selected.
    /// </summary>
    public class EnumSelectionVM<T> : ListVM<T> where T : struct
    {
        public EnumSelectionVM(T pSelected)
        {
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                Add(value);
            }
            SelectItem(pSelected, false);
        }

        public T GetEnum()
        {
            return SelectedItem;
        }
    }
}
