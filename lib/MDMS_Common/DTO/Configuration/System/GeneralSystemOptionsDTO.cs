/*
 * Holds the register's general switches as plain settable properties, each typed by a switch enum
 * so a value is one the enum names. The class has no constructor, no checks and no links between
 * options, so an unset property keeps the default value of its enum.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// General options of the register (journal scope, receipt numbers, scale, shifts, key tone, display).
    /// </summary>
    public class GeneralSystemOptionsDTO
    {
        public SalesOnlyAllTransaction EjStore { get; set; }
        public YesNo EjStoreToSD { get; set; }
        public ActiveInactive MultipleReceipt { get; set; }
        public TransactionTicket ConsNumberUpdate { get; set; }
        public YesNo ConsNumberUpRegistrationOnly { get; set; }
        public YesNo ConsNumberUpOrderRec { get; set; }
        public OkNo ZeroPrice { get; set; }
        public SquareMeterSplitPrice Twice { get; set; }
        /// <summary>
        /// StDeco and NonAdressNumberLimit share the NoLimitOnlyOnce type but are stored and set
        /// apart from each other.
        /// </summary>
        public NoLimitOnlyOnce StDeco { get; set; }
        public NoLimitOnlyOnce NonAdressNumberLimit { get; set; }
        public ActiveInactive PostTender { get; set; }
        public EachMixed PluPrintOnOrder { get; set; }
        public RealTimeTransactionEnd OrderOut { get; set; }
        public YesNo OrderRecWoTable { get; set; }
        public UnitWeight ScaleWeightType { get; set; }
        public OkNo ManualWeight { get; set; }
        public YesNo TaxSymbolDisplay { get; set; }
        /// <summary>
        /// PageShift and PriceShift both take a ShiftType and may hold different values.
        /// </summary>
        public ShiftType PageShift { get; set; }
        public ShiftType PriceShift { get; set; }
        public YesNo CheckDigit { get; set; }
        public SoundNoSound KeyTone { get; set; }
        public NormalReversed LcdDisplay { get; set; }
        public YesNo BottleReturn { get; set; }
    }
}
