namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.PluClerkReport
{
    /// <summary>
    /// The articles that appear on the clerk report. The current programming (PluDTO) carries no
    /// clerk-report flag, so the article list only holds this region for its views.
    /// </summary>
    public class ClerkReportPlusVM : ABaseVM
    {
    }
}
