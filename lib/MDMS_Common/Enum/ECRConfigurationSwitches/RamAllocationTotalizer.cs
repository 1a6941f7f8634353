namespace MDMS_Common.Enum.ECRConfigurationSwitches
{
    /// <summary>
    /// Totalizer layout of the register's RAM allocation.
    /// </summary>
    public enum RamAllocationTotalizer
    {
        WithPluDepartmentTotals,
        WitoutPluDepartmentTotals,
        WithPluGranTotalPluTotals,
        WithoutPluGranTotalPluTotals
    }
}
