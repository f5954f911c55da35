// Stand-in for the host program's ATSIICore.UI.Targets.TargetShower, written here from its callers:
// each editor is created through its factory, given its target, the measurement conditions and the
// editable types, and shown modal; an ink or paper editor open while update scans are allowed gets
// the handheld device's measurements.
using System.Collections.Generic;
using System.Windows.Forms;
using ATSIICore.Targets;
using ATSIICore.UI;
using ATSIICore.Util;
using GenericGUI;
using Handheld;
using XRite.ColorEnumerations;

namespace ATSIICore.UI.Targets
{
    public class TargetShower : Shower
    {
        private readonly ITargetInkEditorFactory _inkFactory;
        private readonly ITargetPaperEditorFactory _paperFactory;
        private readonly ITargetOverprintFactory _overprintFactory;
        private readonly ITargetGrayBalanceFactory _grayBalanceFactory;
        private readonly IHandheldEventHelper _handheldEventHelper;
        private readonly InstrumentOptions _instrumentOptions;
        private readonly ICurrentSystemCalSpaceType _currentSystemCalSpaceType;
        private readonly ICurrentMeasurementConditionHolder _currentMeasurementConditionHolder;
        private readonly ATS2IniFile _ats2IniFile;

        public TargetShower(Control parent, bool isEditor, ITargetInkEditorFactory inkFactory,
            ITargetPaperEditorFactory paperFactory, ITargetOverprintFactory overprintFactory,
            ITargetGrayBalanceFactory grayBalanceFactory, IHandheldEventHelper handheldEventHelper,
            InstrumentOptions instrumentOptions, ICurrentSystemCalSpaceType currentSystemCalSpaceType,
            ICurrentMeasurementConditionHolder currentMeasurementConditionHolder, ATS2IniFile ats2IniFile)
        {
            Parent = parent;
            _inkFactory = inkFactory;
            _paperFactory = paperFactory;
            _overprintFactory = overprintFactory;
            _grayBalanceFactory = grayBalanceFactory;
            _handheldEventHelper = handheldEventHelper;
            _instrumentOptions = instrumentOptions;
            _currentSystemCalSpaceType = currentSystemCalSpaceType;
            _currentMeasurementConditionHolder = currentMeasurementConditionHolder;
            _ats2IniFile = ats2IniFile;
        }

        /// <summary>Whether the last ink editor was left with "Save and create another".</summary>
        protected bool ShouldCreateAnotherTargetNext { get; private set; }

        public DialogResult PopupTargetInkEditor(TargetInk target, bool isUpdateScanAllowed, bool allowSaveAndCreateAnother,
            List<EAttributeType> targetTypes, List<EAttributeType> actionToleranceTypes, List<EAttributeType> controlToleranceTypes,
            List<DeviceMeasurementCondition> conditions)
        {
            var view = _inkFactory.CreateDlgTargetInkEditor(this);
            view.SetTargetInk(target, conditions);
            view.SetEditableTarTols(targetTypes, actionToleranceTypes, controlToleranceTypes);
            view.SetSaveAndCreateAnotherVisible(allowSaveAndCreateAnother);
            var result = ShowEditor((Form) view, isUpdateScanAllowed, view.UpdateTargetFromHandheldData);
            ShouldCreateAnotherTargetNext = view.CreateAnotherTargetNext;
            return result;
        }

        public DialogResult PopupTargetPaperEditor(TargetPaper target, bool allowLabChange, bool isUpdateScanAllowed,
            List<EAttributeType> targetTypes, List<EAttributeType> actionToleranceTypes, List<EAttributeType> controlToleranceTypes,
            List<DeviceMeasurementCondition> conditions)
        {
            var view = _paperFactory.CreateDlgTargetPaperEditor();
            view.SetTargetPaper(target, conditions);
            view.SetEditableTarTols(allowLabChange, targetTypes, actionToleranceTypes, controlToleranceTypes);
            return ShowEditor((Form) view, isUpdateScanAllowed, view.UpdateTargetFromHandheldData);
        }

        public DialogResult PopupTargetOverprintEditor(TargetOverprint target,
            List<EAttributeType> targetTypes, List<EAttributeType> actionToleranceTypes, List<EAttributeType> controlToleranceTypes,
            List<DeviceMeasurementCondition> conditions)
        {
            var view = _overprintFactory.CreateTargetOverprintEditor();
            view.SetTargetOverprint(target, conditions);
            view.SetEditableTarTols(targetTypes, actionToleranceTypes, controlToleranceTypes);
            return ShowEditor((Form) view, false, null);
        }

        public DialogResult PopupTarget3ColorOverprintEditor(Target3ColorOverprint target,
            List<EAttributeType> targetTypes, List<EAttributeType> actionToleranceTypes, List<EAttributeType> controlToleranceTypes,
            List<DeviceMeasurementCondition> conditions)
        {
            var view = _overprintFactory.CreateTarget3ColorOverprintEditor();
            view.SetTarget3ColorOverprint(target, conditions);
            view.SetEditableTarTols(targetTypes, actionToleranceTypes, controlToleranceTypes);
            return ShowEditor((Form) view, false, null);
        }

        public DialogResult PopupTargetGrayBalanceEditor(TargetGrayBalance target,
            List<EAttributeType> targetTypes, List<EAttributeType> actionToleranceTypes, List<EAttributeType> controlToleranceTypes,
            List<DeviceMeasurementCondition> conditions)
        {
            var view = _grayBalanceFactory.CreateTargetGrayBalanceEditor();
            view.SetTargetGrayBalance(target, conditions);
            view.SetEditableTarTols(targetTypes, actionToleranceTypes, controlToleranceTypes);
            return ShowEditor((Form) view, false, null);
        }

        private DialogResult ShowEditor(Form editor, bool isUpdateScanAllowed, System.Action<IList<HandheldData>> update)
        {
            System.Func<EventHandheld, bool> listener = measurement =>
            {
                update(measurement.Data);
                return true;
            };
            if (isUpdateScanAllowed)
            {
                _handheldEventHelper.ConfigureHandheldListener(listener, PopupErrorMessageBox, editor, editor,
                    _instrumentOptions, _currentSystemCalSpaceType, _currentMeasurementConditionHolder, _ats2IniFile);
            }
            using (editor)
            {
                var result = PopupDialogAndBlock(editor);
                HandheldDeviceManager.GetInstance().RemoveHandheldListener(listener);
                return result;
            }
        }
    }
}
