namespace Common_Journal.General.Enumerals
{
    /// <summary>
    /// The cash register models known to the journal library.
    /// </summary>
    public enum ECRModel
    {
        NOT_SPECIFIED,
        CashRegister_ECR120,
        CashRegister_ECR220,
        CashRegister_ECR1280,
        CashRegister_ECR1810,
        CashRegister_ECR1880,
        IQX,
        Silver31
    }
}
