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
        private static ColorData FromRefls(double[] refls, EDensityStatus status = EDensityStatus.StatusT)
        {
            return new ColorData(refls, EIllumObs.D50_2, status, ECalSpaceType.XRGA, DeviceMeasurementCondition.M1);
        }

        private static double[] Flat(double refl)
        {
            return Enumerable.Repeat(refl, 31).ToArray();
        }

        [Test]
        public void GetDisplayColor_ShowsD50LabAsAdaptedSrgb()
        {
            // sRGB red in D50 CIELAB (Bradford-adapted).
            Assert.AreEqual(Color.FromArgb(255, 0, 0).ToArgb(), ColorUtility.GetDisplayColor(new CIELABCOORD(54.29, 80.81, 69.89), EIllumObs.D50_2).ToArgb());
            Color gray = ColorUtility.GetDisplayColor(FromRefls(Flat(0.5)));
            Assert.That(gray.R, Is.EqualTo(gray.G).Within(1).And.EqualTo(gray.B).Within(1).And.InRange(185, 190));
        }

        [Test]
        public void ColorData_FromFlatReflectances_IsNeutralWithFlatDensities()
        {
            ColorData white = FromRefls(Flat(1.0));
            ColorData gray = FromRefls(Flat(0.5));
            Assert.IsTrue(gray.IsReflsAvailable());
            Assert.AreEqual(100.0, white.GetLab().L, 0.01);
            Assert.AreEqual(76.07, gray.GetLab().L, 0.01);
            Assert.AreEqual(0.0, gray.GetLab().a, 0.01);
            Assert.AreEqual(0.0, gray.GetLab().b, 0.01);
            Assert.AreEqual(0.0, white.GetDensity().v, 0.001);
            DENSITYSTRUCT_NS den = gray.GetDensity();
            foreach (double d in new[] { den.v, den.c, den.m, den.y })
            {
                Assert.AreEqual(0.301, d, 0.001);
            }
        }

        [Test]
        public void ColorData_YellowInk_HasYellowHueAndBlueFilterDensity()
        {
            double[] yellow = Enumerable.Range(0, 31).Select(i => i < 12 ? 0.05 : 0.85).ToArray();
            ColorData colorData = FromRefls(yellow);
            Assert.Greater(colorData.GetLab().b, 60.0);
            Assert.Greater(colorData.GetDensity().y, 1.0);
            Assert.Less(colorData.GetDensity().c, 0.1);
            Assert.AreNotEqual(colorData.GetDensity().y, FromRefls(yellow, EDensityStatus.StatusE).GetDensity().y);
        }

        [Test]
        public void ColorData_FromLab_KeepsItWithoutReflectances()
        {
            ColorData colorData = new ColorData(new CIELABCOORD(50, 10, -20), EIllumObs.D50_2, EDensityStatus.StatusT, ECalSpaceType.XRGA, DeviceMeasurementCondition.M0);
            Assert.IsFalse(colorData.IsReflsAvailable());
            Assert.AreEqual(-20.0, colorData.GetLab().b);
        }
    }
}
