/*
 * Chooses and prepares the dialog used to name a new target and supply its color. With a connected
 * handheld that is not density-only, a measuring form is created, its paper-measure option follows
 * the Capricorn flag, and the form is registered as the listener for handheld events and errors.
 * Otherwise a Lab-entry form is created. Both paths set the model's illuminant/observer and
 * density status and attach the caller's Load handler. The Capricorn paper path requires a
 * connected device and fixes the application type to GretagMacbethSpectroleye.
 */
using ATSIICore;
using ATSIICore.Measurement.Capricorn;
using ATSIICore.Util;
using Handheld;
using System;
using TarTolEditor.Data;
using TarTolEditor.UI;
using TarTolEditor.View;
using XRite.Utility.Application;

namespace TarTolEditor
{
    public class NameAndColorDataFactory : INameAndColorDataFactory
    {
        readonly IHandheldConnectionStatus _connectionStatus;
        readonly IHandheldEventHelper _handheldEventHelper;
        readonly NameAndColorDataFactoryCreator _nameAndColorDataFactoryCreator;
        readonly ICapricornColorDataHelper _capricornColorDataHelper;
        readonly IInstrumentOpticsType _capricornOpticsType;
        readonly ATS2IniFile _ats2INIFile;
        readonly InstrumentOptions _instrumentOptions;
        readonly IMeasurementOptions _measurementOptions;
        readonly ICurrentSystemCalSpaceType _currentSystemCalSpaceType;
        readonly ICurrentMeasurementConditionHolder _currentMeasurementConditionHolder;
        readonly EApplicationType _applicationType;

        public NameAndColorDataFactory(IHandheldConnectionStatus connectionStatus, IHandheldEventHelper handheldEventHelper,
            NameAndColorDataFactoryCreator nameAndColorDataFactoryCreator, ICapricornColorDataHelper capricornColorDataHelper, IInstrumentOpticsType opticsType, ATS2IniFile ats2INIFile,
            InstrumentOptions instrumentOptions, IMeasurementOptions measurementOptions, ICurrentSystemCalSpaceType currentSystemCalSpaceType, ICurrentMeasurementConditionHolder currentMeasurementConditionHolder, EApplicationType applicationType)
        {
            _connectionStatus = connectionStatus;
            _capricornOpticsType = opticsType;
            _ats2INIFile = ats2INIFile;
            _instrumentOptions = instrumentOptions;
            _measurementOptions = measurementOptions;
            _currentSystemCalSpaceType = currentSystemCalSpaceType;
            _currentMeasurementConditionHolder = currentMeasurementConditionHolder;
            _applicationType = applicationType;
            _capricornColorDataHelper = capricornColorDataHelper;
            _handheldEventHelper = handheldEventHelper;
            _nameAndColorDataFactoryCreator = nameAndColorDataFactoryCreator;
        }

        /// <summary>
        /// The caller's Load handler is added to whichever dialog is returned; every call builds a
        /// new dialog through the creator.
        /// </summary>
        public INameAndColorData GetNameAndColorData(LibraryModelTarTol tarTolModel, EventHandler loadEventHandler, bool isCapricorn)
        {
            INameAndColorData nameAndMeasureDlg;
            // A connected density-only device still gets the Lab-entry form, because it cannot
            // supply the color measurement this form expects.
            if (_connectionStatus.IsDeviceConnected && !_connectionStatus.IsDensityOnlyDevice)
            {
                nameAndMeasureDlg = _nameAndColorDataFactoryCreator.CreateMeasureTarget();

                // The cast requires CreateMeasureTarget to return a FrmCreateTargetMeasure; any
                // other type throws InvalidCastException here.
                var targetMeasureForm = (FrmCreateTargetMeasure)nameAndMeasureDlg;
                targetMeasureForm.ShowMeasurePaper = isCapricorn;

                // The form's own OnHandheldEvent and OnHandheldErrorEvent receive handheld
                // readings and errors, configured with the current instrument options, calibration
                // space and measurement condition.
                _handheldEventHelper.ConfigureHandheldListener(targetMeasureForm.OnHandheldEvent, targetMeasureForm.OnHandheldErrorEvent, targetMeasureForm, targetMeasureForm, _instrumentOptions,  _currentSystemCalSpaceType, _currentMeasurementConditionHolder, _ats2INIFile);
            }
            else
            {
                nameAndMeasureDlg = _nameAndColorDataFactoryCreator.CreateLAB();
            }

            // The default calibration space is built from the current measurement and instrument
            // options for the configured application type.
            nameAndMeasureDlg.SetEllumObsAndDensityStatus(tarTolModel.EIllumObs, tarTolModel.EDensityStatus, _applicationType, new DefaultSystemCalSpaceType(_measurementOptions, _instrumentOptions, _applicationType));
            nameAndMeasureDlg.Load += loadEventHandler;

            return nameAndMeasureDlg;
        }

        /// <summary>
        /// Unlike GetNameAndColorData, this path does not check for a density-only device and does
        /// not configure a handheld listener. Instead it sets Capricorn parameters on the form.
        /// </summary>
        public INameAndColorData GetNameAndColorDataForCapricornPaper(LibraryModelTarTol tarTolModel, EventHandler loadEventHandler)
        {
            if (_connectionStatus.IsDeviceConnected)
            {
                INameAndColorData nameAndMeasureDlg;
                nameAndMeasureDlg = _nameAndColorDataFactoryCreator.CreateMeasureTarget();

                var targetMeasureForm = (FrmCreateTargetMeasure)nameAndMeasureDlg;
                nameAndMeasureDlg.SetEllumObsAndDensityStatus(tarTolModel.EIllumObs, tarTolModel.EDensityStatus, EApplicationType.GretagMacbethSpectroleye, new DefaultSystemCalSpaceType(_measurementOptions, _instrumentOptions, EApplicationType.GretagMacbethSpectroleye));

                targetMeasureForm.SetEllumObsAndDensityStatus(tarTolModel.EIllumObs, tarTolModel.EDensityStatus, EApplicationType.GretagMacbethSpectroleye, new DefaultSystemCalSpaceType(_measurementOptions, _instrumentOptions, EApplicationType.GretagMacbethSpectroleye));
                // Passes the Capricorn color-data helper and the instrument's current optics type
                // to the form.
                targetMeasureForm.SetCapricornParams(_capricornColorDataHelper, _capricornOpticsType.InstrumentOpticsType);
                nameAndMeasureDlg.Load += loadEventHandler;

                return nameAndMeasureDlg;
            }
           // Reached only when no device is connected; callers must be ready for this
           // ApplicationException.
           throw new ApplicationException("Not allowed to create Capricorn Paper target when device not connected.");
        }
    }
}
