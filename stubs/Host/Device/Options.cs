// Stand-in for the host's measurement settings (ATSIICore.Util, ATSIICore) and XRite.Utility's
// error-event helper, written here from their callers. The system measures colour under M1 and
// in the XRGA calibration standard.
using System;
using XRite.ColorEnumerations;
using XRite.Utility.Application;
using ATSIICore.Util;

namespace ATSIICore.Util
{
    public interface IMeasurementOptions
    {
        DeviceMeasurementCondition GetSystemColorimetricMeasurementCondition();
    }

    public class InstrumentOptions : IMeasurementOptions
    {
        public virtual DeviceMeasurementCondition GetSystemColorimetricMeasurementCondition()
        {
            return DeviceMeasurementCondition.M1;
        }
    }

    public interface ICurrentSystemCalSpaceType
    {
    }

    public interface ICurrentMeasurementConditionHolder
    {
    }
}

namespace ATSIICore
{
    public interface IDefaultSystemCalSpaceType
    {
        ECalSpaceType GetDefaultSystemCalSpaceType();
    }

    public class DefaultSystemCalSpaceType : IDefaultSystemCalSpaceType
    {
        public DefaultSystemCalSpaceType(IMeasurementOptions measurementOptions, InstrumentOptions instrumentOptions,
            EApplicationType applicationType)
        {
        }

        public ECalSpaceType GetDefaultSystemCalSpaceType()
        {
            return ECalSpaceType.XRGA;
        }
    }
}

namespace XRite.Utility
{
    public static class GenericErrorEventHandlerHelper
    {
        public static void FireEvent(GenericErrorEventHandler handler, Exception error)
        {
            handler?.Invoke(error);
        }
    }
}
