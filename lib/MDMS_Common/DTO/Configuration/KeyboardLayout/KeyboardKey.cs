using MDMS_Common.DTO.Configuration.Plu;
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Common.Enum.SoftwareSwitches;

namespace MDMS_Common.DTO.Configuration.KeyboardLayout
{
    using PluDTO = MDMS_Common.DTO.Configuration.Plu.PluDTO;

    /// <summary>
    /// One key of a register keyboard at column CoordX and row CoordY (both from 1): a fixed article
    /// on up to three levels, a fixed department, or a function. KeyboardKeyType names a fixed key
    /// of the model (e.g. a number key) that cannot be programmed.
    /// </summary>
    public class KeyboardKey
    {
        public int CoordX { get; set; }
        public int CoordY { get; set; }
        public KeyboardKeyType KeyboardKeyType { get; set; }
        public PluDTO Plu { get; set; }
        public PluDTO PluLevel2 { get; set; }
        public PluDTO PluLevel3 { get; set; }
        public Department.Department Department { get; set; }
        public FunctionDTO Function { get; set; }
        public string Caption { get; set; }
    }
}
