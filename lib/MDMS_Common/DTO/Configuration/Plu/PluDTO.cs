/*
 * Holds one article's programmed values as settable properties. The copy constructor copies each
 * value from a source article one property at a time. For a deep copy it builds new tax rate
 * objects through Copy. The older configuration PluDTO calls this constructor from its own, then
 * adds its extra members.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;
using TaxRate = MDMS_Common.DTO.Configuration.System.TaxConfig.TaxRate;

namespace MDMS_Common.DTO.Configuration.Plu
{
    /// <summary>
    /// One article (PLU) of a register's programming. Prices are integers without decimal point
    /// (12,50 is 1250).
    /// </summary>
    public class PluDTO
    {
        /// <summary>
        /// Leaves every property at its default: numbers are zero, Name and both tax rates are
        /// null, and enums hold their zero member.
        /// </summary>
        public PluDTO()
        {
        }

        /// <summary>
        /// Copy of another article; with pDeepCopy the tax rates are copied too instead of shared.
        /// </summary>
        public PluDTO(PluDTO pOther, bool pDeepCopy)
            : this()
        {
            // A null source gives an article with those defaults instead of an exception.
            if (pOther == null)
            {
                return;
            }
            // A property added to this class is not carried into copies unless a line for it is
            // added here.
            PluID = pOther.PluID;
            Name = pOther.Name;
            DepartmentID = pOther.DepartmentID;
            Price = pOther.Price;
            Price2 = pOther.Price2;
            Price3 = pOther.Price3;
            OpenPreset = pOther.OpenPreset;
            PositiveNegative = pOther.PositiveNegative;
            Halo = pOther.Halo;
            Lalo = pOther.Lalo;
            Scale = pOther.Scale;
            Tare2Compulsory = pOther.Tare2Compulsory;
            PLUType2 = pOther.PLUType2;
            PluType = pOther.PluType;
            OrderRec = pOther.OrderRec;
            BonOutputLocation = pOther.BonOutputLocation;
            BonOutputLocation1280 = pOther.BonOutputLocation1280;
            TicketCount = pOther.TicketCount;
            PreparationOneGroupID = pOther.PreparationOneGroupID;
            PreparationTwoGroupID = pOther.PreparationTwoGroupID;
            // Without pDeepCopy both articles hold the same TaxRate object, so a change made
            // through one shows in the other.
            StandardTaxrate = pDeepCopy ? Copy(pOther.StandardTaxrate) : pOther.StandardTaxrate;
            TakeOutTaxrate = pDeepCopy ? Copy(pOther.TakeOutTaxrate) : pOther.TakeOutTaxrate;
        }

        private static TaxRate Copy(TaxRate pRate)
        {
            // Only Rate and TaxClassification reach the new object; a null rate stays null.
            return pRate == null ? null : new TaxRate(pRate.Rate, pRate.TaxClassification);
        }

        public long PluID { get; set; }
        public string Name { get; set; }
        public long DepartmentID { get; set; }
        public long Price { get; set; }
        public long Price2 { get; set; }
        public long Price3 { get; set; }
        public OpenPreset OpenPreset { get; set; }
        public PositiveNegative PositiveNegative { get; set; }
        public Halo Halo { get; set; }
        public Halo Lalo { get; set; }
        public ActiveInactive Scale { get; set; }
        public Compulsory Tare2Compulsory { get; set; }
        /// <summary>
        /// The older configuration PluDTO reads and writes this value through its PLUType property
        /// by casting between the two enum types.
        /// </summary>
        public PLUType2 PLUType2 { get; set; }
        public PluType PluType { get; set; }
        public OrderRec OrderRec { get; set; }
        public BonOutputLocation BonOutputLocation { get; set; }
        public BonOutputLocation1280 BonOutputLocation1280 { get; set; }
        public int TicketCount { get; set; }
        public int PreparationOneGroupID { get; set; }
        public int PreparationTwoGroupID { get; set; }
        public TaxRate StandardTaxrate { get; set; }
        public TaxRate TakeOutTaxrate { get; set; }
    }
}
