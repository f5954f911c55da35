/*
 * Checks that the colour utility turns D50, 2° colour data into sRGB screen colours, both from a
 * Lab value and from a reflectance curve. The first assert expects the Lab value of sRGB red to
 * give back exact red.
 */
using System.Drawing;
using System.Linq;
using ATSIICore;
using NUnit.Framework;
using TarTolEditor.Util;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;

namespace TarTolEditor.Tests
{
    [TestFixture]
    public class ColorTests
    {
        [Test]
        public void GetDisplayColor_ShowsD50LabAsAdaptedSrgb()
        {
            // sRGB red in D50 CIELAB (Bradford-adapted).
            Assert.AreEqual(Color.FromArgb(255, 0, 0).ToArgb(), ColorUtility.GetDisplayColor(new CIELABCOORD(54.29, 80.81, 69.89), EIllumObs.D50_2).ToArgb());
            // A flat 50% reflectance over 31 bands is neutral, so the three channels must agree
            // within one step and fall between 185 and 190.
            Color gray = ColorUtility.GetDisplayColor(new ColorData(Enumerable.Repeat(0.5, 31).ToArray(), EIllumObs.D50_2,
                EDensityStatus.StatusT, ECalSpaceType.XRGA, DeviceMeasurementCondition.M1));
            Assert.That(gray.R, Is.EqualTo(gray.G).Within(1).And.EqualTo(gray.B).Within(1).And.InRange(185, 190));
        }
    }
}
