namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.ModelSpecifier
{
    /// <summary>
    /// All <see cref="ModelSpecifierVM"/> selection steps.
    /// </summary>
    public enum SelectionStep
    {
        /// <summary>
        /// Members take the values 0 to 3 in declaration order, with AllDone last.
        /// </summary>
        Model, Firmware, KeyboardType, AllDone
    }
}
