namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard
{
   using System.Windows;
   using System.Windows.Controls;
   using System.Windows.Input;

   /// <summary>
   /// Configuration of keyboard mapping
   /// </summary>
   public partial class KeyboardLayoutConfigurationView : UserControl
   {
      /// <summary>
      /// Default CTOR
      /// </summary>
      public KeyboardLayoutConfigurationView()
      {
         // Loads the XAML layout; code touching named controls must come after this call.
         InitializeComponent();
      }
   }
}
