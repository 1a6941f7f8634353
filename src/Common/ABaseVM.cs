namespace MDMS_GUI.ViewModel.Common
{
    /// <summary>
    /// Base of the program's view models; the journal library's base class holds the behaviour.
    /// </summary>
    public abstract class ABaseVM : GUI_Common_Journal.Common.ABaseVM
    {
    }
}
