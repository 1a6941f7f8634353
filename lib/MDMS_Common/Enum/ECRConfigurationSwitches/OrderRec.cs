namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// How an article is printed on the order receipt: per item or grouped.
    /// </summary>
    public enum OrderRec
    {
        Item,
        Group
    }
}
