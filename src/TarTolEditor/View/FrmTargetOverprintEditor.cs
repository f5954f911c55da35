/*
 * Dialog for editing an overprint target, exposed through ITargetOverprintEditorView. A caller
 * fills it through the setters, which hand the TargetOverprint, the measurement conditions and the
 * editing flags to a PnlOverprintEditor, and then calls ShowDialog. The result is OK from the save
 * button and Cancel from the cancel button; both close the form straight away.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Help;
using ATSIICore.Targets;
using ATSIICore.UI.Targets;
using XRite.ColorEnumerations;
using XRite.Help.UI;
using XRite.UI;
using XRite.UI.Scalable.Control;
using XRite.UI.Scalable.Form;
using XRite.UI.TigerStudio;
using XRite.UI.TigerStudio.Buttons;
using XRite.Utility;

namespace TarTolEditor.View
{
	public class FrmTargetOverprintEditor : FrmTemplate, ITargetOverprintEditorView
	{
		public FrmTargetOverprintEditor()
		{
			InitializeComponent();

            HelpVisible = true;
            InfoVisible = false;
            CloseVisible = false;

            // The help page path is relative and has no application name in front.
            HelpEvent help = HelpHelper.CreateHelpEventWithOutApplicationName(GetType(), this, @"TarTolEditor\TE_Editor_Overprint.htm");
            HelpAction += help.DisplayHelpDialog;

            // This doesn't work in the base class because this form is constructed with InitializeComponent.
            AdjustFormToUsersResolution();
		}  
        public void SetOKButtonText(string text)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _btnSave.Text = text; }));
        }

        /// <summary>
        /// The overprint goes to the panel's SetTargetInk together with the measurement conditions.
        /// </summary>
        public void SetTargetOverprint(TargetOverprint targetOverprint, IList<DeviceMeasurementCondition> supportedMeasurementConditions)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _pnlTargetEditor.SetTargetInk(targetOverprint, supportedMeasurementConditions); }));
        }

        public void SetFilterEditable(bool isFilterEditable)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _pnlTargetEditor.SetFilterEditable(isFilterEditable); }));
        }
        
        public void SetDensityVisibleControls(bool isDensityOnly)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(
                delegate { _pnlTargetEditor.SetDensityVisibleControls(isDensityOnly); }));
        }

        /// <summary>
        /// This call, unlike the other setters, reaches the panel directly rather than through
        /// ExecuteOnCreateThread, so it is to be called on the thread that created the form.
        /// </summary>
        public void SetEditableTarTols(List<EAttributeType> editableTargetTypes, List<EAttributeType> editableActionToleranceTypes, List<EAttributeType> editableControlToleranceTypes)
        {
            _pnlTargetEditor.SetEditableTarTols(editableTargetTypes, editableActionToleranceTypes, editableControlToleranceTypes);
        }
        private void OnCancelClicked(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This closes with OK straight away; there is no create-another path here, so the dialog
        /// ends on either button.
        /// </summary>
        private void OnSaveClicked(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();

        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
		private BtnActionHighlighted _btnSave;
		private BtnAction _btnCancel;
		private PnlOverprintEditor _pnlTargetEditor;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTargetOverprintEditor));
            this._btnSave = new XRite.UI.TigerStudio.Buttons.BtnActionHighlighted();
            this._btnCancel = new XRite.UI.TigerStudio.Buttons.BtnAction();
            this._pnlTargetEditor = new ATSIICore.UI.Targets.PnlOverprintEditor();
            this.SuspendLayout();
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
            // _pnlTargetEditor
            // 
            resources.ApplyResources(this._pnlTargetEditor, "_pnlTargetEditor");
            this._pnlTargetEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._pnlTargetEditor.BackGroundImageSelected = null;
            this._pnlTargetEditor.BackGroundImageUnSelected = null;
            this._pnlTargetEditor.Name = "_pnlTargetEditor";
            this._pnlTargetEditor.Selected = false;
            // 
            // FrmTargetOverprintEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CenterPanelVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._pnlTargetEditor);
            this.Controls.Add(this._btnSave);
            this.Controls.Add(this._btnCancel);
            this.Name = "FrmTargetOverprintEditor";
            this.Controls.SetChildIndex(this._btnCancel, 0);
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
        DialogResult ITargetOverprintEditorView.ShowDialog()
        {
            return ShowDialog();
        }

        #endregion
    }
}
