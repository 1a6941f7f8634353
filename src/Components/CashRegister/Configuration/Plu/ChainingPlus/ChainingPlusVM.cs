namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.ChainingPlus
{
    /// <summary>
    /// The chained (linked) articles. The current programming (PluDTO) carries no links, so the
    /// article list only holds this region for its views.
    /// </summary>
    public class ChainingPlusVM : ABaseVM
    {
    }
}
