using System.Text.Json.Serialization;

namespace Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.Measures
{
    /// <summary>
    /// One total of a financial report; the class names what it measures.
    /// </summary>
    [JsonPolymorphic]
    [JsonDerivedType(typeof(GrossTotal), "GrossTotal")]
    [JsonDerivedType(typeof(NetTotal), "NetTotal")]
    [JsonDerivedType(typeof(CashInDrawer), "CashInDrawer")]
    [JsonDerivedType(typeof(RefundTotal), "RefundTotal")]
    [JsonDerivedType(typeof(VoidTotal), "VoidTotal")]
    public abstract class AMeasure
    {
        public decimal Value { get; set; }
    }

    /// <summary>Sales including tax.</summary>
    public class GrossTotal : AMeasure { }

    /// <summary>Sales without tax.</summary>
    public class NetTotal : AMeasure { }

    /// <summary>Cash the drawer should hold.</summary>
    public class CashInDrawer : AMeasure { }

    /// <summary>Sum of refunds.</summary>
    public class RefundTotal : AMeasure { }

    /// <summary>Sum of voided entries.</summary>
    public class VoidTotal : AMeasure { }
}
