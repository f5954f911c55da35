// Stand-in for the maker's ATSIICore.ColorData, written here from its callers.
// Simplification: colour data built from reflectances (31 values, 400-700 nm every 10 nm, 1 = 100%)
// computes its CIELAB and densities once, with the tables of XRite.ColorLibIII; colour data built
// from a CIELAB value keeps it and has neither reflectances nor densities.
using System;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;
using XRite.ColorLibIII;
using XRite.ColorMath;

namespace ATSIICore
{
    [Serializable]
    public class ColorData
    {
        private double[] m_darrRefls;
        // The reflectances of a polarized (M3) measurement.
        private double[] m_darrPolarizedRefls;
        private CIELABCOORD m_lab;
        private DENSITYSTRUCT_NS m_density;
        private EIllumObs _illumObs;
        private ECalSpaceType _calSpaceType;
        private DeviceMeasurementCondition _colorimetricMeasurementCondition;
        private DeviceMeasurementCondition _densitometricMeasurementCondition;

        public ColorData(CIELABCOORD lab, EIllumObs illumObs, EDensityStatus densityStatus, ECalSpaceType calSpaceType, DeviceMeasurementCondition measurementCondition)
        {
            m_lab = lab;
            _illumObs = illumObs;
            _calSpaceType = calSpaceType;
            _colorimetricMeasurementCondition = measurementCondition;
            _densitometricMeasurementCondition = measurementCondition;
        }

        public ColorData(double[] refls, EIllumObs illumObs, EDensityStatus densityStatus, ECalSpaceType calSpaceType, DeviceMeasurementCondition measurementCondition)
            : this(ColorLib.CIEXYZToCIELab(Spectral.ReflsToXYZ(refls, illumObs), illumObs), illumObs, densityStatus, calSpaceType, measurementCondition)
        {
            if (measurementCondition == DeviceMeasurementCondition.M3)
            {
                m_darrPolarizedRefls = refls;
            }
            else
            {
                m_darrRefls = refls;
            }
            m_density = Spectral.Density(refls, illumObs, densityStatus);
        }

        /// <summary>Colour data whose densities were measured under their own condition.</summary>
        public ColorData(double[] refls, double v, double c, double m, double y, EIllumObs illumObs, EDensityStatus densityStatus, ECalSpaceType calSpaceType,
            DeviceMeasurementCondition colorimetricMeasurementCondition, DeviceMeasurementCondition densitometricMeasurementCondition)
            : this(refls, illumObs, densityStatus, calSpaceType, colorimetricMeasurementCondition)
        {
            m_density = new DENSITYSTRUCT_NS { v = v, c = c, m = m, y = y };
            _densitometricMeasurementCondition = densitometricMeasurementCondition;
        }

        public EIllumObs IllumObs => _illumObs;

        public DeviceMeasurementCondition ColorimetricMeasurementCondition => _colorimetricMeasurementCondition;

        public CIELABCOORD GetLab()
        {
            return m_lab;
        }

        public DENSITYSTRUCT_NS GetDensity()
        {
            return m_density;
        }

        public bool IsReflsAvailable()
        {
            return (m_darrRefls ?? m_darrPolarizedRefls) != null;
        }

        public ECalSpaceType GetCalibrationSpaceType()
        {
            return _calSpaceType;
        }

        public void SetCalibrationSpaceType(ECalSpaceType calSpaceType)
        {
            _calSpaceType = calSpaceType;
        }
    }
}
