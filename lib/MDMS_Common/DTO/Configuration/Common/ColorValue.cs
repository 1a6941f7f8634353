using System.Windows.Media;

namespace MDMS_Common.DTO.Configuration.Common
{
    /// <summary>
    /// A colour kept in a configuration (e.g. a department's key colour) as its alpha, red, green and
    /// blue parts; converts to and from the WPF colour, so the DTO itself needs no WPF type.
    /// </summary>
    public struct ColorValue
    {
        public ColorValue(byte pA, byte pR, byte pG, byte pB)
        {
            A = pA;
            R = pR;
            G = pG;
            B = pB;
        }

        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static implicit operator Color(ColorValue pValue)
        {
            return Color.FromArgb(pValue.A, pValue.R, pValue.G, pValue.B);
        }

        public static implicit operator SolidColorBrush(ColorValue pValue)
        {
            return new SolidColorBrush(pValue);
        }

        public static implicit operator ColorValue(Color pColor)
        {
            return new ColorValue(pColor.A, pColor.R, pColor.G, pColor.B);
        }
    }
}
