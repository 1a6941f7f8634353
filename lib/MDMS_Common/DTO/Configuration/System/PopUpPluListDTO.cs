using System.Collections.Generic;
using MDMS_Common.DTO.Configuration.Plu;

namespace MDMS_Common.DTO.Configuration.System
{
    using PluDTO = MDMS_Common.DTO.Configuration.Plu.PluDTO;

    /// <summary>
    /// A pop-up PLU list of the register: a numbered list of articles.
    /// </summary>
    public class PopUpPluListDTO
    {
        public PopUpPluListDTO()
        {
            Plus = new List<PluDTO>();
        }

        public int ListNumber { get; set; }
        public List<PluDTO> Plus { get; set; }
    }
}
