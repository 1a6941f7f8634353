using System.Text.Json.Serialization;
using Common_Journal.JournalModels.StandardJournal.Current;
using MDMS_Common.DTO.Cashregister.BaseData;
using MDMS_Common.DTO.Cashregister.Customer;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.ConfigurationTypes;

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

        #region Members of the older register record (ElectronicCashRegisterDTO), not stored
        /// <summary>The name of the register, kept in the basic data.</summary>
        [JsonIgnore]
        public string Name
        {
            get { return CashregisterBaseData == null ? null : CashregisterBaseData.Name; }
            set
            {
                if (CashregisterBaseData == null)
                {
                    CashregisterBaseData = new CashregisterBaseInformation();
                }
                CashregisterBaseData.Name = value;
            }
        }

        /// <summary>The tax ID of the current customer (the last customer data period).</summary>
        [JsonIgnore]
        public string TaxID
        {
            get { return CustomerData == null || CustomerData.Count == 0 ? null : CustomerData[CustomerData.Count - 1].TaxID; }
        }

        /// <summary>The register's model in the form the older record keeps it; set writes the model and keyboard back.</summary>
        [JsonIgnore]
        public ECRModelDTO Model
        {
            get
            {
                if (CashregisterModel == null)
                {
                    return null;
                }
                return new ECRModelDTO(CashregisterModel);
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                if (CashregisterModel == null)
                {
                    CashregisterModel = new CashregisterModel();
                }
                CashregisterModel.ModelName = value.AsEnum;
                CashregisterModel.KeyboardType = value.KeyboardType;
            }
        }

        /// <summary>The configuration loaded for the register (the configurations are stored on their own).</summary>
        [JsonIgnore]
        public ECRConfigurationDTO Configuration { get; set; }

        /// <summary>The journal loaded for the register (the journal is stored on its own).</summary>
        [JsonIgnore]
        public StandardJournalDTO Journal { get; set; }

        /// <summary>What the register's model allows to be programmed, as the services attach it to the model.</summary>
        [JsonIgnore]
        public CashregisterProgrammingMetadata ECRMetaData
        {
            get { return CashregisterModel == null || CashregisterModel.Metadata == null ? null : CashregisterModel.Metadata.CashregisterFunctionalMetadata; }
        }
        #endregion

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
