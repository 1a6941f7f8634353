/*
 * Offers every public static colour of the WPF Colors class as a selectable brush, and raises
 * ColorChanged from the list's SelectedItemChanged. SelectColor looks a brush up by its colour
 * value and adds a new brush when none matches, so any colour can be selected, named or not. The
 * chosen brush then becomes SelectedItem.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using GUI_Common_Journal.Common.ListViewModel;

namespace MDMS_GUI.ViewModel.Components.ColorSelection
{
    /// <summary>
    /// Selection of one of the named colours; a colour that is not in the list is added.
    /// </summary>
    public class ColorSelectionVM : ListVM<SolidColorBrush>
    {
        #region Con-Decon-structur
        public ColorSelectionVM()
        {
            // Reflection over Colors yields each predefined colour in one pass; GetValue(null)
            // works because these properties are static.
            foreach (PropertyInfo property in typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                Add(new SolidColorBrush((Color)property.GetValue(null)));
            }
            SelectedItemChanged += (pSender, pArgs) => OnColorChanged();
        }
        #endregion

        #region EventHandling
        public delegate void ColorChangedEvent(object pSender, ColorChangedEventArgs pArgs);

        public event ColorChangedEvent ColorChanged;

        public class ColorChangedEventArgs : EventArgs
        {
        }

        private void OnColorChanged()
        {
            ColorChangedEvent handler = ColorChanged;
            if (handler != null) handler(this, new ColorChangedEventArgs());
        }
        #endregion

        #region Properties
        public SolidColorBrush SelectedColor
        {
            get { return SelectedItem; }
        }
        #endregion

        #region Methods
        public void SelectColor(Color pColor)
        {
            // Compares colour values, not brush references, so the first brush whose colour is
            // equal is reused instead of adding another.
            SolidColorBrush brush = Items.FirstOrDefault(pItem => pItem.Color == pColor);
            if (brush == null)
            {
                brush = new SolidColorBrush(pColor);
                Add(brush);
            }
            SelectedItem = brush;
        }

        public void SelectColor(Brush pBrush)
        {
            SolidColorBrush solid = pBrush as SolidColorBrush;
            // A brush that is not solid is ignored and leaves the selection as it was.
            if (solid != null) SelectColor(solid.Color);
        }
        #endregion
    }
}
