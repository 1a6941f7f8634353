using System.Collections.Generic;
using MDMS_Common.DTO.Configuration.System.Functions;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// A macro of the register: a numbered sequence of functions.
    /// </summary>
    public class MacroDTO
    {
        public MacroDTO()
        {
            Functions = new List<FunctionDTO>();
        }

        public int ListNumber { get; set; }
        public List<FunctionDTO> Functions { get; set; }
    }
}
