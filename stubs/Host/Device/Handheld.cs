// Stand-in for the host's handheld device layer (Handheld), written here from its callers.
// The device is connected when the host gives it a measurement file: one line per measurement
// condition (M0, M1 or M3, then 31 reflectances from 400 to 700 nm, 1 = 100%). It measures once
// each time a listening form is first shown, and hands the measurement (or the error reading the
// file) to the listener on that form's thread.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ATSIICore.Measurement.Capricorn;
using ATSIICore.Util;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;
using XRite.ColorLibIII;
using XRite.Utility;

namespace Handheld
{
    public interface IHandheldConnectionStatus
    {
        bool IsDeviceConnected { get; }

        bool IsDensityOnlyDevice { get; }
    }

    public interface IHandheldEventHelper
    {
        void ConfigureHandheldListener(Func<EventHandheld, bool> handler, GenericErrorEventHandler errorHandler,
            ISynchronizeInvoke invoker, Form listener, InstrumentOptions instrumentOptions,
            ICurrentSystemCalSpaceType currentSystemCalSpaceType,
            ICurrentMeasurementConditionHolder currentMeasurementConditionHolder, ATS2IniFile ats2IniFile);
    }

    /// <summary>One measurement condition of a measurement.</summary>
    public class HandheldData
    {
        private readonly double[] _reflectances;

        public HandheldData(DeviceMeasurementCondition condition, double[] reflectances)
        {
            ColorimetricMeasurementCondition = condition;
            _reflectances = reflectances;
        }

        public DeviceMeasurementCondition ColorimetricMeasurementCondition { get; }

        /// <summary>The device measures densities in status T.</summary>
        public DeviceMeasurementCondition DensitometricMeasurementCondition => DeviceMeasurementCondition.DENSITY_ISOT;

        public ECalSpaceType CalSpaceType => ECalSpaceType.XRGA;

        public DENSITYSTRUCT_NS MeasuredDensity => Spectral.Density(_reflectances, EIllumObs.D50_2, EDensityStatus.StatusT);

        public double[] GetReflectanceArray()
        {
            return _reflectances;
        }
    }

    public class EventHandheld
    {
        public EventHandheld(List<HandheldData> data)
        {
            Data = data;
        }

        public List<HandheldData> Data { get; }
    }

    public class HandheldDeviceManager : IHandheldConnectionStatus, IHandheldEventHelper, IInstrumentOpticsType
    {
        private static readonly HandheldDeviceManager s_instance = new HandheldDeviceManager();
        private readonly List<Func<EventHandheld, bool>> _listeners = new List<Func<EventHandheld, bool>>();

        public static HandheldDeviceManager GetInstance()
        {
            return s_instance;
        }

        /// <summary>The file the device measures from; null when no device is connected.</summary>
        public string MeasurementFile { get; set; }

        public bool IsDeviceConnected => MeasurementFile != null;

        public bool IsDensityOnlyDevice { get; set; }

        public EOpticsType InstrumentOpticsType => EOpticsType.Single;

        public void ConfigureHandheldListener(Func<EventHandheld, bool> handler, GenericErrorEventHandler errorHandler,
            ISynchronizeInvoke invoker, Form listener, InstrumentOptions instrumentOptions,
            ICurrentSystemCalSpaceType currentSystemCalSpaceType,
            ICurrentMeasurementConditionHolder currentMeasurementConditionHolder, ATS2IniFile ats2IniFile)
        {
            _listeners.Add(handler);
            MeasureWhenShown(listener, measurement =>
            {
                if (_listeners.Contains(handler))
                {
                    handler(measurement);
                }
            }, errorHandler);
        }

        public void RemoveHandheldListener(Func<EventHandheld, bool> handler)
        {
            _listeners.Remove(handler);
        }

        /// <summary>Measures once when the form is first shown.</summary>
        public void MeasureWhenShown(Form form, Action<EventHandheld> measured, GenericErrorEventHandler failed)
        {
            if (!IsDeviceConnected)
            {
                return;
            }
            form.Shown += (sender, e) => form.BeginInvoke(new MethodInvoker(() =>
            {
                EventHandheld measurement;
                try
                {
                    measurement = Measure();
                }
                catch (Exception ex)
                {
                    failed(ex);
                    return;
                }
                measured(measurement);
            }));
        }

        private EventHandheld Measure()
        {
            var data = new List<HandheldData>();
            foreach (var line in File.ReadAllLines(MeasurementFile).Where(l => l.Trim().Length > 0))
            {
                var fields = line.Split(new[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                var reflectances = fields.Skip(1).Select(f => double.Parse(f, CultureInfo.InvariantCulture)).ToArray();
                if (reflectances.Length != 31)
                {
                    throw new FormatException("A measurement needs 31 reflectances: " + line);
                }
                data.Add(new HandheldData((DeviceMeasurementCondition) Enum.Parse(typeof(DeviceMeasurementCondition), fields[0]), reflectances));
            }
            return new EventHandheld(data);
        }
    }
}
