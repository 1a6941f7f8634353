using System.Collections.Generic;

namespace MDMS_Common.DTO.Cashregister.Documents
{
    /// <summary>
    /// The documents of a register model.
    /// </summary>
    public class ECRDocumentList : List<ECRDocumentDTO>
    {
    }
}
