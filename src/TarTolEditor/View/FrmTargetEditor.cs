/*
 * Hosts a target ink editor panel in a dialog and exposes it through ITargetInkEditorView. Each
 * setter passes its panel or button update to SynchronizedInvokeHelper.ExecuteOnCreateThread as a
 * delegate, so callers push in the ink, the measurement conditions or handheld readings without
 * touching controls directly. Both save buttons go through SaveAndClose, which closes with
 * DialogResult.OK only when the panel's UpdateValues returns true; otherwise it shows a message
 * through the Shower, and the form stays open. CreateAnotherTargetNext tells the caller which save
 * button was used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Help;
using ATSIICore.Targets;
using ATSIICore.UI;
using ATSIICore.UI.Targets;
using Handheld;
using XRite.ColorEnumerations;
using XRite.Help.UI;
using XRite.UI;
using XRite.UI.Scalable.Control;
using XRite.UI.Scalable.Form;
using XRite.UI.TigerStudio;
using XRite.UI.TigerStudio.Buttons;
using XRite.Utility;
using GenericGUI;
using XRite.Localization;

namespace TarTolEditor.View
{
	public class FrmTargetEditor : FrmTemplate, ITargetInkEditorView
	{
	    /// <summary>
	    /// This is used only for the error popup in SaveAndClose. The parameterless constructor
	    /// leaves it null, so it must be supplied on any instance whose save can fail.
	    /// </summary>
	    private readonly Shower _shower;

		/// <summary>
		/// This constructor is protected, so outside code uses the Shower overload, which chains
		/// here first so that the controls exist before _shower is assigned.
		/// </summary>
		protected FrmTargetEditor()
		{
			InitializeComponent();

            HelpVisible = true;
            InfoVisible = false;
            CloseVisible = false;

            // The help page path is relative and has no application name in front.
            HelpEvent help = HelpHelper.CreateHelpEventWithOutApplicationName(GetType(), this, @"TarTolEditor\TE_Editor_Ink.htm");
            HelpAction += help.DisplayHelpDialog;

            // This doesn't work in the base class because this form is constructed with InitializeComponent.
            AdjustFormToUsersResolution();
		}

        public FrmTargetEditor(Shower shower)
            : this()
        {
            _shower = shower;
        }

        /// <summary>
        /// This overload passes only the ink; the next overload also passes the supported
        /// measurement conditions on to the panel.
        /// </summary>
        public void SetTargetInk(TargetInk targetInk)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _pnlTargetEditor.SetTargetInk(targetInk); }));
        }

        public void SetTargetInk(TargetInk targetInk, IList<DeviceMeasurementCondition> supportedMeasurementConditions)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _pnlTargetEditor.SetTargetInk(targetInk, supportedMeasurementConditions); }));
        }

        public void SetDensityVisibleControls(bool isDensityOnly)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _pnlTargetEditor.SetDensityVisibleControls(isDensityOnly); }));
        }

        public void SetFilterEditable(bool isFilterEditable)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _pnlTargetEditor.SetFilterEditable(isFilterEditable); }));
        }

        public void SetSaveAndCreateAnotherVisible(bool visible)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _btnSaveCreateAnother.Visible = visible; }));
        }
        
        /// <summary>
        /// The handheld readings go to the panel's UpdateLABValues in the order the caller gives
        /// them.
        /// </summary>
        public void UpdateTargetFromHandheldData(IList<HandheldData> handheldDatas)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _pnlTargetEditor.UpdateLABValues(handheldDatas); }));
        }

        public void SetOKButtonText(string text)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _btnSave.Text = text; }));
        }

        public void SetEditableTarTols(List<EAttributeType> editableTargetTypes, List<EAttributeType> editableActionToleranceTypes, List<EAttributeType> editableControlToleranceTypes)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _pnlTargetEditor.SetEditableTarTols(editableTargetTypes, editableActionToleranceTypes, editableControlToleranceTypes); }));
        }

        /// <summary>
        /// The save handlers set this just before SaveAndClose. Cancel leaves it unchanged, so it
        /// is meaningful only after an OK result.
        /// </summary>
        public bool CreateAnotherTargetNext { get; private set; }

        /// <summary>
        /// Cancel sets DialogResult.Cancel without reading the panel values.
        /// </summary>
        private void OnCancelClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OnSaveClicked(object sender, EventArgs e)
        {
            CreateAnotherTargetNext = false;
            SaveAndClose();
        }

        private void OnSaveAndCreateAnotherClicked(object sender, EventArgs e)
        {
            CreateAnotherTargetNext = true;
            SaveAndClose();
        }

        /// <summary>
        /// If UpdateValues returns true, the form gets OK and closes. If it returns false, a titled
        /// message box is shown, DialogResult is left unchanged, and the user stays in the editor.
        /// </summary>
        private void SaveAndClose()
        {
            _btnSaveCreateAnother.Selected = false;
            _btnSaveCreateAnother.Selected = false;
            if (_pnlTargetEditor.UpdateValues())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The message text and the dialog title both come from the same resource bundle.
                _shower.PopupMessageBoxWithTitle(ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("CouldNotGenerateReflectanceCurve"), ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("EDIT INK TARGET"));
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
		private BtnAction _btnSaveCreateAnother;
		private BtnAction _btnCancel;
		private BtnActionHighlighted _btnSave;
        private PnlTargetEditor _pnlTargetEditor;

		protected override void Dispose( bool disposing )
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTargetEditor));
            this._btnSaveCreateAnother = new XRite.UI.TigerStudio.Buttons.BtnAction();
            this._btnCancel = new XRite.UI.TigerStudio.Buttons.BtnAction();
            this._btnSave = new XRite.UI.TigerStudio.Buttons.BtnActionHighlighted();
            this._pnlTargetEditor = new ATSIICore.UI.Targets.PnlTargetEditor();
            this.SuspendLayout();
            // 
            // _btnSaveCreateAnother
            // 
            resources.ApplyResources(this._btnSaveCreateAnother, "_btnSaveCreateAnother");
            this._btnSaveCreateAnother.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._btnSaveCreateAnother.ForeColor = System.Drawing.Color.White;
            this._btnSaveCreateAnother.Icon = null;
            this._btnSaveCreateAnother.IconLocation = new System.Drawing.Point(0, 0);
            this._btnSaveCreateAnother.IconSize = new System.Drawing.Size(0, 0);
            this._btnSaveCreateAnother.InActive = false;
            this._btnSaveCreateAnother.Name = "_btnSaveCreateAnother";
            this._btnSaveCreateAnother.Selected = false;
            this._btnSaveCreateAnother.TextVerticalCentered = true;
            this._btnSaveCreateAnother.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnSaveCreateAnother.XRiteFontSize = XRite.UI.EFontSize.Regular;
            this._btnSaveCreateAnother.XRiteFontStyle = XRite.UI.EFontStyle.Italic;
            this._btnSaveCreateAnother.XRiteFontType = XRite.UI.EFontType.Narrow;
            this._btnSaveCreateAnother.Click += OnSaveAndCreateAnotherClicked;
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._btnCancel.ForeColor = System.Drawing.Color.White;
            this._btnCancel.Icon = null;
            this._btnCancel.IconLocation = new System.Drawing.Point(0, 0);
            this._btnCancel.IconSize = new System.Drawing.Size(0, 0);
            this._btnCancel.InActive = false;
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Selected = false;
            this._btnCancel.TextVerticalCentered = true;
            this._btnCancel.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnCancel.XRiteFontSize = XRite.UI.EFontSize.Regular;
            this._btnCancel.XRiteFontStyle = XRite.UI.EFontStyle.Italic;
            this._btnCancel.XRiteFontType = XRite.UI.EFontType.Narrow;
            this._btnCancel.Click += OnCancelClicked;
            // 
            // _btnSave
            // 
            resources.ApplyResources(this._btnSave, "_btnSave");
            this._btnSave.BackColor = System.Drawing.Color.White;
            this._btnSave.ForeColor = System.Drawing.Color.White;
            this._btnSave.Icon = null;
            this._btnSave.IconLocation = new System.Drawing.Point(0, 0);
            this._btnSave.IconSize = new System.Drawing.Size(0, 0);
            this._btnSave.InActive = false;
            this._btnSave.Name = "_btnSave";
            this._btnSave.Selected = false;
            this._btnSave.TextVerticalCentered = true;
            this._btnSave.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnSave.XRiteFontSize = XRite.UI.EFontSize.Regular;
            this._btnSave.XRiteFontStyle = XRite.UI.EFontStyle.Italic;
            this._btnSave.XRiteFontType = XRite.UI.EFontType.Narrow;
            this._btnSave.Click += OnSaveClicked;
            // 
            // _pnlTargetEditor
            // 
            resources.ApplyResources(this._pnlTargetEditor, "_pnlTargetEditor");
            this._pnlTargetEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._pnlTargetEditor.BackGroundImageSelected = null;
            this._pnlTargetEditor.BackGroundImageUnSelected = null;
            this._pnlTargetEditor.Name = "_pnlTargetEditor";
            this._pnlTargetEditor.Selected = false;
            // 
            // FrmTargetEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CenterPanelVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._pnlTargetEditor);
            this.Controls.Add(this._btnSave);
            this.Controls.Add(this._btnSaveCreateAnother);
            this.Controls.Add(this._btnCancel);
            this.Name = "FrmTargetEditor";
            this.Controls.SetChildIndex(this._btnCancel, 0);
            this.Controls.SetChildIndex(this._btnSaveCreateAnother, 0);
            this.Controls.SetChildIndex(this._btnSave, 0);
            this.Controls.SetChildIndex(this._pnlTargetEditor, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region ITargetView Members

        /// <summary>
        /// This explicit interface implementation forwards to Form.ShowDialog, so the view returns
        /// the DialogResult set by the button handlers.
        /// </summary>
        DialogResult ITargetInkEditorView.ShowDialog()
        {
            return ShowDialog();
        }

        #endregion
    }
}
