// Stand-in for the host's Capricorn (press-side station) measurement layer, written here from its
// callers. A paper measurement is the first line of the handheld device's measurement file; in the
// background it is measured when the dialog listening for it is shown.
using System;
using System.Windows.Forms;
using ATSIICore.Measurement.Capricorn;
using Handheld;
using XRite.ColorEnumerations;
using XRite.UI.TigerStudio.Dialogs;

namespace ATSIICore.Measurement.Capricorn
{
    public enum EOpticsType
    {
        Single
    }

    public interface IInstrumentOpticsType
    {
        EOpticsType InstrumentOpticsType { get; }
    }

    public class CapricornPaperMeasurement
    {
        public CapricornPaperMeasurement(HandheldData data)
        {
            Data = data;
        }

        public HandheldData Data { get; }
    }

    public interface ICapricornColorDataHelper
    {
        ColorData CreateColorDataFromPaperMeasurement(CapricornPaperMeasurement measurement, EIllumObs illumObs,
            EDensityStatus densityStatus, EOpticsType opticsType);
    }

    public class CapricornColorDataHelper : ICapricornColorDataHelper
    {
        public ColorData CreateColorDataFromPaperMeasurement(CapricornPaperMeasurement measurement, EIllumObs illumObs,
            EDensityStatus densityStatus, EOpticsType opticsType)
        {
            return new ColorData(measurement.Data.GetReflectanceArray(), illumObs, densityStatus,
                measurement.Data.CalSpaceType, measurement.Data.ColorimetricMeasurementCondition);
        }
    }
}

namespace ATSIICore.CapricornPaperInfo
{
    public interface ICapricornMeasurementMode
    {
        EStationButtonMode StationButtonMode { get; set; }
    }

    public class CapricornMeasurementMode : ICapricornMeasurementMode
    {
        public EStationButtonMode StationButtonMode { get; set; } = EStationButtonMode.MEASURE_TARGET;
    }

    public interface IPaperMeasurementListener
    {
        event Action<CapricornPaperMeasurement> PaperMeasurementCompleted;
    }

    public class MeasureCapricornPaperInfoLauncher : IPaperMeasurementListener
    {
        private Action<CapricornPaperMeasurement> _completed;

        /// <summary>A form that listens is measured for when it is shown.</summary>
        public event Action<CapricornPaperMeasurement> PaperMeasurementCompleted
        {
            add
            {
                _completed += value;
                var form = value.Target as Form;
                if (form != null)
                {
                    HandheldDeviceManager.GetInstance().MeasureWhenShown(form,
                        measurement => _completed?.Invoke(new CapricornPaperMeasurement(measurement.Data[0])),
                        error => new FrmError(error).ShowDialog(form));
                }
            }
            remove
            {
                _completed -= value;
            }
        }

        public virtual IPaperMeasurementListener HandlePaperMeasurementsInBackground()
        {
            return this;
        }

        public virtual void DisableBackgroundPaperMeasurements()
        {
            _completed = null;
        }

        /// <summary>The host's paper information dialog is not here: its stand-in says so.</summary>
        public virtual void Launch()
        {
            MessageBox.Show("The paper information dialog of the host would open here.");
        }
    }
}
