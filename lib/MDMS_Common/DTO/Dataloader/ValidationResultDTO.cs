namespace MDMS_Common.DTO.Dataloader
{
    /// <summary>
    /// Whether the loaded files could be taken into the local store.
    /// </summary>
    public class ValidationResultDTO
    {
        public bool AllFilesOk { get; set; }
    }
}
