using System;
using System.Collections.Generic;
using MDMS_Common.DTO.Configuration.System.Functions;

namespace MDMS_Common.DTO.Configuration.Metadata
{
    /// <summary>
    /// What a register model allows to be programmed: memory maxima, text widths, keyboard, logo
    /// sizes and the functions it offers. The model library holds one per model; a configuration
    /// carries the one of its register.
    /// </summary>
    public class CashregisterProgrammingMetadata
    {
        public CashregisterProgrammingMetadata()
        {
            RamAllocation = new RamAllocation();
            Keyboard = new KeyboardLayoutMetadata();
            AvailableFunctions = new List<FunctionDTO>();
        }

        public RamAllocation RamAllocation { get; set; }
        public KeyboardLayoutMetadata Keyboard { get; set; }
        public List<FunctionDTO> AvailableFunctions { get; set; }

        /// <summary>Whether article numbers may be chosen freely (otherwise they are fixed).</summary>
        public bool FreePluNumbersAllowed { get; set; }
        public int MaxNumberPluClerkReports { get; set; }
        public int NumberOfAllowedChainingPlus { get; set; }
        public int MaxNumberPluOnPluList { get; set; }
        public int MaxNumberDepartmentGroups { get; set; }
        public int MaxDepartmentNameWidth { get; set; }
        public int MaxClerkNameWidth { get; set; }
        public int MaxPinWidth { get; set; }
        public int MaxHeaderLineWidth { get; set; }
        public int MaxFooterLineWidth { get; set; }
        public int MaxLongTextWidth { get; set; }
        public int MaxShortTextWidth { get; set; }
        public int TaxrateDecimalPrecision { get; set; }

        /// <summary>Largest logo bitmap in pixels; a logo must be a monochrome (1 bit) bitmap.</summary>
        public int MaxLogoWidth { get; set; }
        public int MaxHeaderLogoHeight { get; set; }
        public int MaxFooterLogoHeight { get; set; }

        /// <summary>
        /// A copy of the available function with that name (e.g. "Function_PluFixedKey"), or null
        /// when the model does not offer it.
        /// </summary>
        public FunctionDTO GetFunctionByName(string pFunctionName)
        {
            if (AvailableFunctions == null || pFunctionName == null)
            {
                return null;
            }
            FunctionDTO lFunction = AvailableFunctions.Find(f => f != null && string.Equals(f.FunctionName, pFunctionName, StringComparison.Ordinal));
            return lFunction == null ? null : new FunctionDTO(lFunction);
        }
    }
}
