namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Weight unit of the scale.
    /// </summary>
    public enum UnitWeight
    {
        Gram,
        Oz
    }
}
