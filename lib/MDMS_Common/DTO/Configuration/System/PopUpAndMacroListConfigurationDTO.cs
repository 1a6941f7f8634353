/*
 * Groups the register's macros, pop-up function lists and pop-up PLU lists, each entry a DTO with
 * its own ListNumber.
 */
using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// The register's macros, pop-up function lists and pop-up PLU lists.
    /// </summary>
    public class PopUpAndMacroListConfigurationDTO
    {
        /// <summary>
        /// Starts all three lists empty so callers can add at once; a setter can still put null in
        /// place of a list.
        /// </summary>
        public PopUpAndMacroListConfigurationDTO()
        {
            Macros = new List<MacroDTO>();
            PopUpFunctionLists = new List<PopUpFunctionListDTO>();
            PopUpPluLists = new List<PopUpPluListDTO>();
        }

        public List<MacroDTO> Macros { get; set; }
        public List<PopUpFunctionListDTO> PopUpFunctionLists { get; set; }
        public List<PopUpPluListDTO> PopUpPluLists { get; set; }
    }
}
