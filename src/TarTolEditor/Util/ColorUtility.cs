using System;
using System.Drawing;
using ATSIICore;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;
using XRite.ColorMath;

namespace TarTolEditor.Util
{
    /// <summary>
    /// Gives the screen colour (sRGB) that shows colour data.
    /// </summary>
    public static class ColorUtility
    {
        // The sRGB white: D65, 2 degree observer.
        private static readonly double[] SrgbWhite = { 95.047, 100.0, 108.883 };

        private static readonly double[,] Bradford =
        {
            { 0.8951, 0.2664, -0.1614 },
            { -0.7502, 1.7135, 0.0367 },
            { 0.0389, -0.0685, 1.0296 }
        };

        private static readonly double[,] BradfordInverse =
        {
            { 0.9869929, -0.1470543, 0.1599627 },
            { 0.4323053, 0.5183603, 0.0492912 },
            { -0.0085287, 0.0400428, 0.9684867 }
        };

        private static readonly double[,] XyzToLinearSrgb =
        {
            { 3.2404542, -1.5371385, -0.4985314 },
            { -0.9692660, 1.8760108, 0.0415560 },
            { 0.0556434, -0.2040259, 1.0572252 }
        };

        /// <summary>
        /// The screen colour of the colour data's CIELAB value under its illuminant/observer.
        /// </summary>
        public static Color GetDisplayColor(ColorData colorData)
        {
            return GetDisplayColor(colorData.GetLab(), colorData.IllumObs);
        }

        /// <summary>
        /// The screen colour of a CIELAB value under the illuminant/observer, adapted to the sRGB white
        /// with the Bradford transform; colours outside sRGB are clipped.
        /// </summary>
        public static Color GetDisplayColor(CIELABCOORD lab, EIllumObs illumObs)
        {
            CIELABCOORD white = new CIELABCOORD(100.0, 0.0, 0.0);
            double[] sourceWhite = Multiply(Bradford, ColorLib.CIELabToCIEXYZ(ref white, illumObs));
            double[] targetWhite = Multiply(Bradford, SrgbWhite);
            double[] cone = Multiply(Bradford, ColorLib.CIELabToCIEXYZ(ref lab, illumObs));
            for (int i = 0; i < 3; i++)
            {
                cone[i] *= targetWhite[i] / sourceWhite[i] / 100.0;
            }
            double[] rgb = Multiply(XyzToLinearSrgb, Multiply(BradfordInverse, cone));
            return Color.FromArgb(Encode(rgb[0]), Encode(rgb[1]), Encode(rgb[2]));
        }

        private static int Encode(double linear)
        {
            double v = Math.Max(0.0, Math.Min(1.0, linear));
            v = v <= 0.0031308 ? 12.92 * v : 1.055 * Math.Pow(v, 1.0 / 2.4) - 0.055;
            return (int)Math.Round(v * 255.0);
        }

        private static double[] Multiply(double[,] matrix, double[] vector)
        {
            double[] result = new double[3];
            for (int row = 0; row < 3; row++)
            {
                for (int col = 0; col < 3; col++)
                {
                    result[row] += matrix[row, col] * vector[col];
                }
            }
            return result;
        }
    }
}
