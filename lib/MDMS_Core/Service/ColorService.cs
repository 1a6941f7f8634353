/*
 * Builds 16 frozen brushes for key colours. One random start hue spreads the hues evenly with
 * alternating saturation, and a shuffle then mixes their order. The shared Random is locked for
 * each use because Random does not support concurrent calls. FromHsv converts HSV to RGB, and
 * ToByte clamps and scales each channel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using Common_Journal.General.StatusReporting;

namespace MDMS_Core.Service
{
    /// <summary>
    /// Colours for the keys of departments and articles.
    /// </summary>
    public class ColorService : AStatusReportingComponent
    {
        private const int ColorCount = 16;
        private static readonly Random mRandom = new Random();

        /// <summary>
        /// 16 light, clearly distinct colours (dark text stays readable on them) in random order:
        /// the hues are spread round the colour circle from a random start.
        /// </summary>
        public List<SolidColorBrush> GetRandomColors()
        {
            List<SolidColorBrush> lColors = new List<SolidColorBrush>();
            double lHue;
            lock (mRandom)
            {
                lHue = mRandom.NextDouble() * 360;
            }
            for (int i = 0; i < ColorCount; i++)
            {
                // Hues step by 360/16 = 22.5 degrees. Even indexes get saturation 0.45 and odd
                // ones 0.65, all at value 0.95. The modulo wraps the hue into [0, 360): a start of
                // 350 plus 22.5 gives 12.5.
                double lSaturation = i % 2 == 0 ? 0.45 : 0.65;
                SolidColorBrush lBrush = new SolidColorBrush(FromHsv((lHue + i * 360.0 / ColorCount) % 360, lSaturation, 0.95));
                // A frozen brush is immutable and can be used from threads other than the one that
                // made it.
                lBrush.Freeze();
                lColors.Add(lBrush);
            }
            lock (mRandom)
            {
                // Fisher–Yates shuffle: each position i, from the end, swaps with a random index
                // from 0 to i.
                for (int i = lColors.Count - 1; i > 0; i--)
                {
                    int j = mRandom.Next(i + 1);
                    SolidColorBrush lSwap = lColors[i];
                    lColors[i] = lColors[j];
                    lColors[j] = lSwap;
                }
            }
            return lColors;
        }

        private static Color FromHsv(double pHue, double pSaturation, double pValue)
        {
            double lChroma = pValue * pSaturation;
            // lX is the middle channel. At hue 30, S 0.45, V 0.95: chroma = 0.4275, hue/60 % 2 =
            // 0.5, so lX = 0.21375.
            double lX = lChroma * (1 - Math.Abs(pHue / 60 % 2 - 1));
            double lR = 0, lG = 0, lB = 0;
            // The sextant 0 to 5 picks which channels get chroma and lX. Because the hue stays
            // below 360, default covers 300 to 360.
            switch ((int)(pHue / 60))
            {
                case 0: lR = lChroma; lG = lX; break;
                case 1: lR = lX; lG = lChroma; break;
                case 2: lG = lChroma; lB = lX; break;
                case 3: lG = lX; lB = lChroma; break;
                case 4: lR = lX; lB = lChroma; break;
                default: lR = lChroma; lB = lX; break;
            }
            // Adding lM lifts every channel so the largest equals pValue. In the example lM =
            // 0.5225, giving RGB 242, 188, 133.
            double lM = pValue - lChroma;
            return Color.FromRgb(ToByte(lR + lM), ToByte(lG + lM), ToByte(lB + lM));
        }

        private static byte ToByte(double pPart)
        {
            // The clamp keeps sums that float rounding pushes just outside 0..1 from overflowing
            // the byte.
            return (byte)Math.Round(Math.Max(0, Math.Min(1, pPart)) * 255);
        }
    }
}
