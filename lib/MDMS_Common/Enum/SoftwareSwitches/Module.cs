namespace MDMS_Common.Enum.SoftwareSwitches
{
    /// <summary>
    /// The modules of the program. The register browser is named in two spellings by the callers; both are kept.
    /// </summary>
    public enum Module
    {
        None,
        MainScreen,
        Menu,
        Updater,
        SoftwareConfiguration,
        PlatformDataloader,
        Dataloader,
        CashRegisterEditor,
        JournalViewer,
        KasseProgrammieren,
        BasicDataEditor,
        KasseDokumente,
        ExternalTools,
        CashregisterBrowser,
        CashRegisterBrowser,
        CashregisterList,
        AllConfig
    }
}
