using System.Collections.Generic;

namespace MDMS_Common.DTO.Cashregister.ECRModel
{
    /// <summary>
    /// The models of the model library.
    /// </summary>
    public class CashregisterModelList : List<CashregisterModel>
    {
    }
}
