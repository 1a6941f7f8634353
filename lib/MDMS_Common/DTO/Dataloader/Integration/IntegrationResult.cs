namespace MDMS_Common.DTO.Dataloader.Integration
{
    /// <summary>
    /// The outcome of integrating one loader result into the local store.
    /// </summary>
    public class IntegrationResult
    {
        public bool Success { get; set; }

        public TouchedFileList TouchedFileList { get; set; }

        public IntegrationDataPoint IntegrationDataPoint { get; set; }
    }
}
