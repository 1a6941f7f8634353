using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.CashRegister.Configuration.Plu
{
    /// <summary>
    /// The article list of the 1810 configuration view.
    /// </summary>
    public partial class PluListLongView1810 : UserControl
    {
        public PluListLongView1810()
        {
            InitializeComponent();
        }
    }
}
