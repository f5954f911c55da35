// Stand-in for the host's target editor panels and the views and factories that the plug-in's editor
// forms implement (ATSIICore.UI, ATSIICore.UI.Targets), written here from their callers. The host's
// panels are not here: this one shows the target it is given in a property grid where the user changes
// its values, and an update scan from the device replaces the measured colour data; the grid shows
// every value, so the calls that hide or lock parts of the host's panel change nothing here.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ATSIICore.Targets;
using GenericGUI;
using Handheld;
using XRite.ColorEnumerations;
using XRite.UI.Scalable.Control;

namespace ATSIICore.UI
{
    public interface ITargetInkEditorView
    {
        bool CreateAnotherTargetNext { get; }

        void SetTargetInk(TargetInk targetInk, IList<DeviceMeasurementCondition> supportedMeasurementConditions);

        void SetSaveAndCreateAnotherVisible(bool visible);

        void UpdateTargetFromHandheldData(IList<HandheldData> handheldDatas);

        void SetEditableTarTols(List<EAttributeType> editableTargetTypes, List<EAttributeType> editableActionToleranceTypes, List<EAttributeType> editableControlToleranceTypes);

        DialogResult ShowDialog();
    }

    public interface ITargetInkEditorFactory
    {
        ITargetInkEditorView CreateDlgTargetInkEditor(Shower shower);
    }

    public interface ITargetPaperEditorView
    {
        void SetTargetPaper(TargetPaper targetPaper, IList<DeviceMeasurementCondition> supportedMeasurementConditions);

        void UpdateTargetFromHandheldData(IList<HandheldData> handheldDatas);

        void SetEditableTarTols(bool allowLabChange, List<EAttributeType> editableTargetTypes, List<EAttributeType> editableActionToleranceTypes, List<EAttributeType> editableControlToleranceTypes);

        DialogResult ShowDialog();
    }

    public interface ITargetPaperEditorFactory
    {
        ITargetPaperEditorView CreateDlgTargetPaperEditor();
    }
}

namespace ATSIICore.UI.Targets
{
    public interface ITargetOverprintEditorView
    {
        void SetTargetOverprint(TargetOverprint targetOverprint, IList<DeviceMeasurementCondition> supportedMeasurementConditions);

        void SetEditableTarTols(List<EAttributeType> editableTargetTypes, List<EAttributeType> editableActionToleranceTypes, List<EAttributeType> editableControlToleranceTypes);

        DialogResult ShowDialog();
    }

    public interface ITargetThreeColorOverprintView
    {
        void SetTarget3ColorOverprint(Target3ColorOverprint targetOverprint, IList<DeviceMeasurementCondition> supportedMeasurementConditions);

        void SetEditableTarTols(List<EAttributeType> editableTargetTypes, List<EAttributeType> editableActionToleranceTypes, List<EAttributeType> editableControlToleranceTypes);

        DialogResult ShowDialog();
    }

    public interface ITargetOverprintFactory
    {
        ITargetOverprintEditorView CreateTargetOverprintEditor();

        ITargetThreeColorOverprintView CreateTarget3ColorOverprintEditor();
    }

    public interface ITargetGrayBalanceView
    {
        void SetTargetGrayBalance(TargetGrayBalance target, IList<DeviceMeasurementCondition> supportedMeasurementConditions);

        void SetEditableTarTols(List<EAttributeType> editableTargetTypes, List<EAttributeType> editableActionToleranceTypes, List<EAttributeType> editableControlToleranceTypes);
    }

    public interface ITargetGrayBalanceFactory
    {
        ITargetGrayBalanceView CreateTargetGrayBalanceEditor();
    }

    /// <summary>The property grid that the editor panels share.</summary>
    public class TargetEditorPanel : ScalablePanel
    {
        private readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public TargetEditorPanel()
        {
            Controls.Add(_grid);
        }

        public void SetTargetInk(Target target, IList<DeviceMeasurementCondition> supportedMeasurementConditions)
        {
            _grid.SelectedObject = target;
        }

        public void SetDensityVisibleControls(bool isDensityOnly)
        {
        }

        public void SetFilterEditable(bool isFilterEditable)
        {
        }

        /// <summary>An update scan: the target's colour data of each measured condition become the measurement.</summary>
        public void UpdateLABValues(IList<HandheldData> handheldDatas)
        {
            var data = ((Target)_grid.SelectedObject).TargetColor.ColorDataList;
            foreach (var measured in handheldDatas)
            {
                var index = Array.FindIndex(data, d => d.ColorimetricMeasurementCondition == measured.ColorimetricMeasurementCondition);
                if (index >= 0)
                {
                    data[index] = new ColorData(measured.GetReflectanceArray(), data[index].IllumObs, EDensityStatus.StatusT,
                        measured.CalSpaceType, measured.ColorimetricMeasurementCondition);
                }
            }
            _grid.Refresh();
        }

        /// <summary>Locks the grid when nothing of the target may be edited.</summary>
        public void SetEditableTarTols(List<EAttributeType> editableTargetTypes, List<EAttributeType> editableActionToleranceTypes, List<EAttributeType> editableControlToleranceTypes)
        {
            _grid.Enabled = editableTargetTypes.Count + editableActionToleranceTypes.Count + editableControlToleranceTypes.Count > 0;
        }
    }

    public class PnlOverprintEditor : TargetEditorPanel
    {
    }

    public class Pnl3ColorOverprintEditor : TargetEditorPanel
    {
    }

    public class PnlPaperEditor : TargetEditorPanel
    {
    }

    public class PnlTargetEditor : TargetEditorPanel
    {
        public void SetTargetInk(TargetInk targetInk)
        {
            SetTargetInk(targetInk, null);
        }

        /// <summary>The grid has already written the user's changes into the target.</summary>
        public bool UpdateValues()
        {
            return true;
        }
    }

    public class PnlGrayBalanceEditor : TargetEditorPanel
    {
        public void SetG7VisibleControls(bool showG7)
        {
        }
    }
}
