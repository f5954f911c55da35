/*
 * Creates a new target ink from a name-and-color dialog. If the user confirms, the entered name
 * and color data become a solid target color, and the model builds a default target ink from that
 * color. Measurement events are hooked before the dialog is shown and unhooked on both the confirm
 * and cancel paths, so this creator's handlers do not stay attached to the dialog. The
 * paper-measure event is handled only in Capricorn mode. Handheld errors are passed on to the
 * information shower.
 */
using ATSIICore;
using ATSIICore.CapricornPaperInfo;
using ATSIICore.Targets;
using Handheld;
using System;
using TarTolEditor.Data;
using TarTolEditor.UI;
using XRite.Utility;

namespace TarTolEditor
{
    public class InkCreator : IInkCreator
    {
        readonly INameAndColorDataFactory _nameAndColorDataFactory;
        readonly IGoodItemNameInformationShower _goodItemNameInformationShower;
        readonly TargetColorUtility _targetColorUtility;
        readonly bool _isCapricorn;
        readonly IHandheldConnectionStatus _connectionStatus;
        readonly ICapricornMeasurementMode _measurementMode;
        readonly MeasureCapricornPaperInfoLauncher _measureCapricornPaperInfoLauncher;

        public InkCreator(INameAndColorDataFactory nameAndColorDataFactory, IGoodItemNameInformationShower goodItemNameInformationShower, TargetColorUtility targetColorUtility,
            bool isCapricorn, IHandheldConnectionStatus connectionStatus, ICapricornMeasurementMode measurementMode, MeasureCapricornPaperInfoLauncher measureCapricornPaperInfoLauncher)
        {
            _nameAndColorDataFactory = nameAndColorDataFactory;
            _goodItemNameInformationShower = goodItemNameInformationShower;
            _targetColorUtility = targetColorUtility;
            _isCapricorn = isCapricorn;
            _connectionStatus = connectionStatus;
            _measurementMode = measurementMode;
            _measureCapricornPaperInfoLauncher = measureCapricornPaperInfoLauncher;
        }

        /// <summary>
        /// Returns null when Show reports false (cancelled); otherwise returns the ink generated
        /// from the new solid color, placed in the model's currently selected color group.
        /// </summary>
        public Target CreateInks(LibraryModelTarTol tarTolModel, EventHandler loadEventHandler)
        {
            Target target;
            INameAndColorData nameAndMeasureDlg = _nameAndColorDataFactory.GetNameAndColorData(tarTolModel, loadEventHandler, _isCapricorn);
            var nameUserControl = nameAndMeasureDlg.NameUserControl;

            // Handlers must be attached before Show because the dialog raises these events while
            // it is open.
            AttachMeasureDialogEvents(nameAndMeasureDlg);

            if (_goodItemNameInformationShower.Show(nameUserControl))
            {
                // Events are unhooked before the color data is read, so nothing can reach the
                // handlers after the dialog has closed.
                DetachMeasureDialogEvents(nameAndMeasureDlg);
                var availableColorData = nameAndMeasureDlg.GetAvailableColorData();

                var colorGroup = new TemplateColorGroup() {Name = tarTolModel.GetSelectedColorGroupName()};

                TargetColor newSolidColor = _targetColorUtility.CreateSolid(nameUserControl.ItemName, colorGroup, availableColorData);

                target = tarTolModel.GenerateDefaultTargetInkForTargetColor(newSolidColor);
            }
            else
            {
                DetachMeasureDialogEvents(nameAndMeasureDlg);
                return null;
            }

            return target;
        }

        void AttachMeasureDialogEvents(INameAndColorData nameAndMeasureDlg)
        {
            // Handlers are hooked only with a connected device and a measure-capable dialog.
            // Detach skips the connection check, which is harmless because removing a delegate
            // that was never added does nothing to a C# event.
            if (_connectionStatus.IsDeviceConnected && nameAndMeasureDlg is INameAndMeasureTarget)
            {
                if (_isCapricorn)
                {
                    ((INameAndMeasureTarget)nameAndMeasureDlg).MeasurePaperEvent += OnMeasurePaperButtonPressed;
                }
                ((INameAndMeasureTarget)nameAndMeasureDlg).HandheldMeasurementError += OnHandheldMeasurementError;
            }
        }

        void DetachMeasureDialogEvents(INameAndColorData nameAndMeasureDlg)
        {
            if (nameAndMeasureDlg is INameAndMeasureTarget)
            {
                if (_isCapricorn)
                {
                    ((INameAndMeasureTarget)nameAndMeasureDlg).MeasurePaperEvent -= OnMeasurePaperButtonPressed;
                }
                ((INameAndMeasureTarget)nameAndMeasureDlg).HandheldMeasurementError -= OnHandheldMeasurementError;
            }
        }

        void OnMeasurePaperButtonPressed()
        {
            // Saves the station button mode and forces NonTrigger while the paper-info launcher
            // runs. The finally block restores the saved mode even if Launch throws.
            EStationButtonMode stationButtonMode = _measurementMode.StationButtonMode;
            try
            {
                _measurementMode.StationButtonMode =  EStationButtonMode.NonTrigger;
                _measureCapricornPaperInfoLauncher.Launch();
            }
            finally
            {
                _measurementMode.StationButtonMode = stationButtonMode;
            }
        }

        void OnHandheldMeasurementError(Exception handheldError)
        {
            _goodItemNameInformationShower.ShowHandheldError(handheldError);
        }
    }
}
