/*
 * Wraps a ratio model for display. It reads the percentage from the model on each access and
 * formats it with one decimal place and a trailing percent sign.
 */
using Common_Journal.General;
using GUI_Common_Journal.Common;

namespace GUI_Common_Journal.General.Ratio
{
    /// <summary>
    /// Shows a ratio as a percentage, e.g. "40,0 %".
    /// </summary>
    public class RatioVM : ABaseVM
    {
        public RatioVM(Common_Journal.General.Ratio pModel)
        {
            // A null model is replaced by a new one, so the getters never dereference null.
            Model = pModel ?? new Common_Journal.General.Ratio();
        }

        public Common_Journal.General.Ratio Model { get; private set; }

        public double Percent
        {
            get { return Model.GetPercent(); }
        }

        public string PercentAsString
        {
            get { return Percent.ToString("0.0") + " %"; }
        }
    }
}
