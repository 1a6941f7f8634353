using MDMS_Common.DTO.Cashregister.BaseData;
using MDMS_Common.DTO.Cashregister.Customer;
using MDMS_Common.DTO.Cashregister.ECRModel;

namespace MDMS_Common.DTO.Cashregister
{
    /// <summary>
    /// One managed cash register as the local store keeps it: serial, model, basic data, customer data periods and
    /// the program's metadata.
    /// </summary>
    public class CashRegister
    {
        public CashRegister()
        {
            CashregisterBaseData = new CashregisterBaseInformation();
            CustomerData = new CustomerDataList();
            MDMSMetadata = new MDMSMetadata.MDMSMetadata();
        }

        /// <summary>Serial number; identifies the register in the store.</summary>
        public string Serial { get; set; }

        /// <summary>The model of the register, as the model library describes it.</summary>
        public CashregisterModel CashregisterModel { get; set; }

        public CashregisterBaseInformation CashregisterBaseData { get; set; }

        public CustomerDataList CustomerData { get; set; }

        public MDMSMetadata.MDMSMetadata MDMSMetadata { get; set; }

        public override string ToString()
        {
            if (CashregisterBaseData != null && !string.IsNullOrEmpty(CashregisterBaseData.Name))
            {
                return CashregisterBaseData.Name;
            }
            return Serial ?? base.ToString();
        }
    }
}
