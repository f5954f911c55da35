/*
 * Specializes TargetShower by passing its editor factories and helpers straight to the base
 * constructor and adding a modal picker for the kind of target to create next.
 */
using ATSIICore;
using ATSIICore.UI;
using ATSIICore.UI.Targets;
using ATSIICore.Util;
using Handheld;
using System.Windows.Forms;

namespace TarTolEditor.UI
{
  public class TarTolShower : TargetShower
  {
    public TarTolShower(Control parent, ITargetInkEditorFactory targetInkEditorViewFactory,
      ITargetPaperEditorFactory targetPaperEditorViewFactory, ITargetOverprintFactory targetOverprintEditorViewFactory,
      ITargetGrayBalanceFactory targetGrayBalanceFactory,
      IHandheldEventHelper handheldEventHelper, InstrumentOptions instrumentOptions, ICurrentSystemCalSpaceType currentSystemCalType,
      ICurrentMeasurementConditionHolder currentMeasurementConditionHolder, ATS2IniFile ats2INIFile)
      : base(parent, true,
      targetInkEditorViewFactory, targetPaperEditorViewFactory, targetOverprintEditorViewFactory, targetGrayBalanceFactory,
      handheldEventHelper, instrumentOptions, currentSystemCalType, currentMeasurementConditionHolder, ats2INIFile)
    {
    }

    /// <summary>
    /// Read-only view of the base class ShouldCreateAnotherTargetNext.
    /// </summary>
    public bool CreateAnotherTargetNext
    {
      get
      {
        return ShouldCreateAnotherTargetNext;
      }
    }

    public virtual ESelectionType PopupPickTargetType(bool createPaperEnabled)
    {
      using (var frmPickTarget = new TarTolEditor.View.FrmPickTargetType(createPaperEnabled))
      {
        frmPickTarget.ShowDialog();
        // Read after ShowDialog returns but before the using block disposes the form, so the
        // choice made in the dialog is still available.
        return frmPickTarget.SelectionType;
      }
    }
  }
}
