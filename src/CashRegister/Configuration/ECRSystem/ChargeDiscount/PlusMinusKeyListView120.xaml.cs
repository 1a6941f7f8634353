using System.Windows.Controls;

// Platz für weitere using Direktiven
namespace MDMS_GUI.ViewModel.CashRegister.Configuration.ECRSystem.ChargeDiscount
{
    /// <summary>
    /// Logik für PlusMinusKeyListView120.xaml
    /// </summary>
    public partial class PlusMinusKeyListView120 : UserControl
    {
        /// <summary>
        /// Only InitializeComponent runs here. The view adds no code-behind logic of its own.
        /// </summary>
        public PlusMinusKeyListView120()
        {
            InitializeComponent();
        }
    }
}
