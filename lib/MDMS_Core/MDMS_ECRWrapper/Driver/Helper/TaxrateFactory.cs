using CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes;
using MDMS_Common.DTO.Configuration.System.TaxConfig;

namespace MDMS_ECRWrapper.Driver.Helper
{
    /// <summary>
    /// The tax rates a register can be given.
    /// </summary>
    public static class TaxrateFactory
    {
        /// <summary>
        /// Region of the registers the program serves.
        /// </summary>
        public const string Region = "DE";

        /// <summary>
        /// A new table with the statutory rates of the region and the alternative (take-away)
        /// rate, which is the reduced rate.
        /// </summary>
        public static TaxrateList GetAll()
        {
            TaxrateList lRates = StandardTaxrateRepo.Get(Region) ?? new TaxrateList();
            TaxRate lReduced = lRates.Find(p => p.TaxClassification == TaxClassification.Reduced);
            if (lReduced != null)
            {
                lRates.Add(new TaxRate(lReduced.Rate, TaxClassification.Alternative));
            }
            return lRates;
        }
    }
}
