namespace MDMS_Helper_Versioning.DataTypes
{
    /// <summary>
    /// The program that is started (the bootstrapper is handed it).
    /// </summary>
    public enum Product
    {
        Mdms
    }
}
