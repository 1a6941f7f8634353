using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.FinancialReport
{
	/// <summary>
	/// Interaktionslogik fuer FinancialReportPrintOptionsView.xaml
	/// </summary>
	public partial class FinancialReportPrintOptionsView : UserControl
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public FinancialReportPrintOptionsView()
		{
			// Loads the layout from FinancialReportPrintOptionsView.xaml; controls named in that
			// markup stay null until this call has run.
			InitializeComponent();
		}

		#endregion Constructor

	} // class FinancialReportPrintOptionsView
} // namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PrintOptions.FinancialReport
