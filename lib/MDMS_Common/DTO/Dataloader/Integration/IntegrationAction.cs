namespace MDMS_Common.DTO.Dataloader.Integration
{
    /// <summary>
    /// What an integration did with a register's data.
    /// </summary>
    public enum IntegrationAction
    {
        ADD,
        UPDATE,
        ABORT,
        NoIntegration
    }
}
