using System.Collections.Generic;
using MDMS_Common.DTO.Configuration.System.Functions;

namespace MDMS_Common.DTO.Configuration.System
{
    /// <summary>
    /// A pop-up function list of the register: a numbered list of functions.
    /// </summary>
    public class PopUpFunctionListDTO
    {
        public PopUpFunctionListDTO()
        {
            Functions = new List<FunctionDTO>();
        }

        public int ListNumber { get; set; }
        public List<FunctionDTO> Functions { get; set; }
    }
}
