namespace MDMS_GUI.ViewModel.Components.ModuleSelector
{
    /// <summary>
    /// Intended application for moduls
    /// </summary>
    public enum ModuleType
    {
        /// <summary>
        /// Moduls that only suitable for cash registers (ERS)
        /// </summary>
        CashRegisterModules,

        /// <summary>
        /// all moduls
        /// </summary>
        All,

        /// <summary>
        /// Moduls that are suitable for ERS and are specific based
        /// </summary>
        PlatformModules
    }
}
