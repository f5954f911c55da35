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
            return ColorLib.CIELabToSRGB(ref lab, illumObs);
        }
    }
}
