namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard
{
   using System.Windows.Controls;

   ///<summary>
   /// Key Popup function view.
   ///</summary>
   public partial class KeyPopUpView : UserControl
   {
      /// <summary>
      /// Default CTOR
      /// </summary>
      public KeyPopUpView()
      {
         // Builds the visual tree from XAML; keep this first in the constructor.
         InitializeComponent();
      }
   }
}
