using System.Collections.Generic;

namespace MDMS_Common.DTO.Cashregister
{
    /// <summary>
    /// The register models in the form the loader wizard works with.
    /// </summary>
    public class ECRModelListDTO : List<ECRModelDTO>
    {
    }
}
