using System;
using System.Collections.Generic;
using CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes;

namespace MDMS_Common.DTO.Configuration.System.TaxConfig
{
    /// <summary>
    /// The statutory tax rates of a region, as a tax rate table with precision 2 (19% is 1900).
    /// </summary>
    public static class StandardTaxrateRepo
    {
        private static readonly Dictionary<string, (int Rate, TaxClassification Class)[]> mRates = new Dictionary<string, (int, TaxClassification)[]>(StringComparer.OrdinalIgnoreCase)
        {
            // Germany; SpecialOne/SpecialTwo are the average rates of § 24 (1) Nr. 3 and Nr. 1 UStG
            { "DE", new[] { (1900, TaxClassification.Standard), (700, TaxClassification.Reduced), (780, TaxClassification.SpecialOne), (550, TaxClassification.SpecialTwo), (0, TaxClassification.ZeroTax) } },
            { "AT", new[] { (2000, TaxClassification.Standard), (1000, TaxClassification.Reduced), (1300, TaxClassification.SpecialOne), (0, TaxClassification.ZeroTax) } },
            { "CH", new[] { (810, TaxClassification.Standard), (260, TaxClassification.Reduced), (380, TaxClassification.SpecialOne), (0, TaxClassification.ZeroTax) } }
        };

        private static readonly Dictionary<string, string> mRegionNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Deutschland", "DE" }, { "Germany", "DE" }, { "Österreich", "AT" }, { "Austria", "AT" }, { "Schweiz", "CH" }, { "Switzerland", "CH" }
        };

        /// <summary>
        /// Returns a new table with the rates of the region, named by its code (DE, AT, CH) or its
        /// German or English name; null for an unknown region.
        /// </summary>
        public static TaxrateList Get(string pRegionName)
        {
            if (pRegionName == null)
            {
                return null;
            }
            string lCode = pRegionName.Trim();
            if (mRegionNames.TryGetValue(lCode, out string lMapped))
            {
                lCode = lMapped;
            }
            if (!mRates.TryGetValue(lCode, out (int Rate, TaxClassification Class)[] lRates))
            {
                return null;
            }
            TaxrateList lList = new TaxrateList();
            foreach ((int Rate, TaxClassification Class) lRate in lRates)
            {
                lList.Add(new TaxRate(lRate.Rate, lRate.Class));
            }
            return lList;
        }
    }
}
