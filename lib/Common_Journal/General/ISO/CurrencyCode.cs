namespace Common_Journal.General.ISO
{
    /// <summary>
    /// Currency as ISO 4217 names it; the value is the numeric ISO code.
    /// </summary>
    public enum CurrencyCode
    {
        EUR = 978
    }
}
