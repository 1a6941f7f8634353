namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Class of an article: normal article, voucher, deposit, agency article.
    /// </summary>
    public enum PluType
    {
        Normal,
        Voucher,
        Deposit,
        Agency
    }
}
