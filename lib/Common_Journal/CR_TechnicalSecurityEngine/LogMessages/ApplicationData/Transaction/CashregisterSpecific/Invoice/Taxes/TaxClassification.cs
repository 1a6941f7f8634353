namespace CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes
{
    /// <summary>
    /// Class of a tax rate. Unknown to Individual follow the VAT keys of the DSFinV-K (1 standard,
    /// 2 reduced, 3 average rate of the other cases, 4 average rate, 5 not taxable, 6 tax free,
    /// 7 not determinable); Alternative marks a register's alternative (take-away) rate.
    /// </summary>
    public enum TaxClassification
    {
        Unknown = 0,
        Standard = 1,
        Reduced = 2,
        SpecialOne = 3,
        SpecialTwo = 4,
        ZeroTax = 5,
        TaxFree = 6,
        NotDeterminable = 7,
        Individual = 8,
        Alternative = 9
    }
}
