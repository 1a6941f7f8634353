namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists.Help
{
   using System.Windows.Controls;

   /// <summary>
   ///  View class to display help texts for pop-up list area
   /// </summary>
   public partial class PopUpListHelpTexts : UserControl
   {
      public PopUpListHelpTexts()
      {
         // Loads the XAML markup; named elements exist only after this call.
         InitializeComponent();
      }
   }
}
