using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Dataloader.CashregisterData.Result;

namespace MDMS_Common.DTO.Dataloader
{
    /// <summary>
    /// The data of one register that the loader wizard found, with the register it is taken into.
    /// </summary>
    public class ECRDataloaderResultDTO : CashregisterDataloaderResult
    {
        public bool CashRegisterIsAlreadyManaged
        {
            get { return DataAlreadyManaged; }
            set { DataAlreadyManaged = value; }
        }

        public CashRegister IncomingRegister { get; set; }
    }
}
