namespace MDMS_Helper_Versioning.DataTypes
{
    /// <summary>
    /// Product and edition the program runs as; register programming needs Professional.
    /// </summary>
    public enum ProductVariant
    {
        Mdms,
        Dt2,
        Professional
    }
}
