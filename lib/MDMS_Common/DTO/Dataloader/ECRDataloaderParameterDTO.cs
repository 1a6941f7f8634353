using MDMS_Common.DTO.Dataloader.CashregisterData.Parameter;
using MDMS_Common.Enum.SoftwareSwitches;

namespace MDMS_Common.DTO.Dataloader
{
    /// <summary>
    /// What the loader wizard reads a register's data from: the medium and its drive or folder, and
    /// the model the data is meant for (NOT_SPECIFIED: the model the data names).
    /// </summary>
    public class ECRDataloaderParameterDTO : CashregisterDataLoaderParameter
    {
        public Common_Journal.General.Enumerals.ECRModel ECRModel { get; set; }

        public ECRCommunicationMedium Medium { get; set; }

        public string Path { get; set; }
    }
}
