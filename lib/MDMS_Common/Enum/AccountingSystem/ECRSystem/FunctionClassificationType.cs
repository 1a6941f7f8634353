namespace MDMS_Common.Enum.AccountingSystem.ECRSystem
{
    /// <summary>
    /// Group a register function belongs to; All is the filter value that matches every group.
    /// </summary>
    public enum FunctionClassificationType
    {
        All,
        Cancel,
        Change,
        Currency,
        DirectBooking,
        Discount,
        Information,
        KeyboardLevelShift,
        Lists,
        Navigation,
        Other,
        PayInOut,
        PaymentType,
        PriceLevelShift,
        TableFunction,
        Tip
    }
}
