using CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes;

namespace MDMS_Common.DTO.Configuration.System.TaxConfig
{
    /// <summary>
    /// One entry of a tax rate table: the percentage with its decimal places removed (19% with
    /// precision 2 is 1900) and the class of the rate.
    /// </summary>
    public class TaxRate
    {
        public TaxRate() { }

        public TaxRate(int pRate, TaxClassification pTaxClassification)
        {
            Rate = pRate;
            TaxClassification = pTaxClassification;
        }

        public int Rate { get; set; }
        public TaxClassification TaxClassification { get; set; }

        public override string ToString()
        {
            return TaxClassification + " (" + Rate + ")";
        }
    }
}
