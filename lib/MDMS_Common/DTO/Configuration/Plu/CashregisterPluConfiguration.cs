namespace MDMS_Common.DTO.Configuration.Plu
{
    /// <summary>
    /// The article (PLU) part of a register's programming.
    /// </summary>
    public class CashregisterPluConfiguration
    {
        public CashregisterPluConfiguration()
        {
            Plus = new PluList();
        }

        public PluList Plus { get; set; }
    }
}
