using System.Collections.Generic;

namespace MDMS_Common.DTO.Cashregister.ExternalTools
{
    /// <summary>
    /// The tools that come with a register model.
    /// </summary>
    public class ExternalToolList : List<ExternalToolDTO>
    {
    }
}
