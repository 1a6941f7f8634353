using System.Windows.Controls;
using System.Windows.Data;

namespace MDMS_GUI
{
    /// <summary>
    /// Shows its DataContext as its content, so a settings area is drawn by the data template
    /// that the resources hold for the area's view model.
    /// </summary>
    public class DynamicContentControl : ContentControl
    {
        public DynamicContentControl()
        {
            SetBinding(ContentProperty, new Binding());
        }
    }
}
