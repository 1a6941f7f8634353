/*
 * Holds one clerk's programming as plain properties with no logic. Name and Pin are strings and
 * every other property is a switch enum.
 */
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration.Clerk
{
    /// <summary>
    /// One clerk (Bediener) of a register's programming: kind, amount limits, rights and PIN.
    /// </summary>
    public class ClerkDTO
    {
        public string Name { get; set; }
        /// <summary>
        /// As a string, the PIN keeps its leading zeros, for example "0042".
        /// </summary>
        public string Pin { get; set; }
        public ClerkType ClerkType { get; set; }
        public ClerkType2 ClerkType2 { get; set; }
        public Halo Halo { get; set; }
        /// <summary>
        /// Lalo uses the same Halo enum as Halo.
        /// </summary>
        public Halo Lalo { get; set; }
        /// <summary>
        /// These twelve permissions all share the OkNotOk type.
        /// </summary>
        public OkNotOk ConditionClear { get; set; }
        public OkNotOk PlusMinusOne { get; set; }
        public OkNotOk PlusMinusTwo { get; set; }
        public OkNotOk PercentOne { get; set; }
        public OkNotOk PercentTwo { get; set; }
        public OkNotOk Return { get; set; }
        public OkNotOk Void { get; set; }
        public OkNotOk AllVoid { get; set; }
        public OkNotOk NegativeEntry { get; set; }
        public OkNotOk NegativeTotal { get; set; }
        public OkNotOk Po { get; set; }
        public OkNotOk ExtraInvoice { get; set; }
    }
}
