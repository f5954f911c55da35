// Stand-in for the maker's XRite.ColorEnumerations and XRite.Utility.Application enumerations,
// written here from the members that the plug-in names.
namespace XRite.ColorEnumerations
{
    public enum DeviceMeasurementCondition
    {
        M0,
        M1,
        M2__NoPol,
        M3,
        M1__D65__NoPol,
        M1_EmbeddedWhiteBase,
        DENSITY_ISOT,
        DENSITY_ISOE,
        DENSITY_ABSDENS
    }

    public enum ECalSpaceType
    {
        NONE,
        UNKNOWN,
        XRGA
    }

    public enum EIllumObs
    {
        UNKNOWN,
        D50_2,
        D65_10
    }

    public enum EDensityStatus
    {
        Unknown,
        StatusT,
        StatusE
    }

    /// <summary>Sets the host's modes; no stand-in here depends on them.</summary>
    public static class CalSpaceTypeUtility
    {
        public static void SetIsCapricornOrZoneControl(bool value)
        {
        }

        public static void SetSpectroEyeEnabled(bool value)
        {
        }
    }
}

namespace XRite.Utility.Application
{
    public enum EApplicationType
    {
        TarTol,
        APPTYPE_ATS2_REFLECTION,
        EasyTrax,
        GretagMacbethSpectroleye,
        PQCal
    }
}

namespace ATSIICore.Data.ImportPreprocessor
{
    public interface ITargetImportPreProcessor
    {
        XRite.Utility.IStream GetProcessedStream(System.IO.Stream fStream);
    }
}
