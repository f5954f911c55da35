/*
 * Provides a dialog form implementing ITargetGrayBalanceView, through which a caller fills in a
 * gray balance target editor panel and then learns whether the user saved or cancelled. The view
 * setters pass their arguments to the embedded PnlGrayBalanceEditor or the save button, most of
 * them through ExecuteOnCreateThread. The Save and Cancel buttons end the dialog by setting
 * DialogResult to OK or Cancel and closing. The constructor must build the controls before any
 * setter is called, since each setter uses a control it creates.
 */
using System;
using System.Windows.Forms;

using ATSIICore.Targets;
using ATSIICore.UI.Targets;
using System.Collections.Generic;
using ATSIICore;
using System.Drawing;
using XRite.Utility;
using XRite.UI.TigerStudio;
using XRite.Help.UI;
using ATSIICore.Help;
using XRite.ColorEnumerations;

namespace TarTolEditor.View
{
    /// <summary>
    /// This is the form which holds the Target editing panel.
    /// Use this when you need to edit a single target.
    /// </summary>
    public class FrmTargetGrayBalanceEditor : FrmTemplate, ITargetGrayBalanceView
    {
        #region Constructor Code
        /// <summary>
        /// Constructor for this class
        /// </summary>
        public FrmTargetGrayBalanceEditor()
        {
            // Must run first: it creates the buttons and panel that the setters below rely on.
            InitializeComponent();

            // from template class
            this.HelpVisible = true;
            this.InfoVisible = false;
            this.CloseVisible = false;

            // Builds a help event for this form's type and owner, tied to the given help page.
            HelpEvent helpEvent =
                HelpHelper.CreateHelpEventWithOutApplicationName(this.GetType(), this, "TarTolEditor\\TE_Editor_Overprint.htm");
            // Any raising of HelpAction then opens the help dialog for that page, and HelpVisible
            // was set true above so the help control is offered.
            this.HelpAction += new Action(helpEvent.DisplayHelpDialog);

            // Called last, after the controls exist, so the adjustment applies to the fully built
            // form.
            AdjustFormToUsersResolution();
        }

        #region ITargetGrayBalanceView Members

        /// <summary>
        /// Set the text in the OK button
        /// </summary>
        public void SetOKButtonText(string text)
        {
            // on Form thread
            this.ExecuteOnCreateThread(delegate () { this._btnSave.Text = text; });
        }

        /// <summary>
        /// set the target for display
        /// </summary>
        public void SetTargetGrayBalance(TargetGrayBalance target, IList<DeviceMeasurementCondition> supportedMeasurementConditions)
        {
            // The panel's SetTargetInk receives both the target and the measurement conditions it
            // may offer, routed through ExecuteOnCreateThread like the other setters.
            this.ExecuteOnCreateThread(delegate () { this._pnlTargetEditor.SetTargetInk(target, supportedMeasurementConditions); });
        }

        /// <summary>
        /// set the panel visible
        /// </summary>
        public void SetDensityVisibleControls(bool isDensityOnly)
        {
            this.ExecuteOnCreateThread(delegate () { this._pnlTargetEditor.SetDensityVisibleControls(isDensityOnly); });
        }
        /// <summary>
        /// set the panel visible
        /// </summary>
        public void SetG7VisibleControls(bool showG7)
        {
            this.ExecuteOnCreateThread(delegate () { this._pnlTargetEditor.SetG7VisibleControls(showG7); });
        }
        /// <summary>
        /// set the editable measurementConditions and tolerances to editor
        /// </summary>
        public void SetEditableTarTols(List<EAttributeType> editableTargetTypes, List<EAttributeType> editableActionToleranceTypes
            , List<EAttributeType> editableControlToleranceTypes)
        {
            // Unlike the other setters, this one calls the panel directly rather than through
            // ExecuteOnCreateThread, so it runs on whichever thread the caller is on.
            this._pnlTargetEditor.SetEditableTarTols(editableTargetTypes, editableActionToleranceTypes, editableControlToleranceTypes);
        }
        #endregion ITargetGrayBalanceView Members

        #region Event Handlers

        private void OnCancelClicked(object sender, EventArgs e)
        {
            // DialogResult tells a caller of ShowDialog which button ended the dialog, and Close
            // also ends the form when it was shown without ShowDialog.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OnSaveClicked(object sender, EventArgs e)
        {
            // Same pattern as cancel, but OK marks a save for the caller reading DialogResult.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion Event Handlers
        #endregion Constructor Code

        #region Dispose Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so it stays null and only the base
            // disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Control Hookups
        private System.ComponentModel.IContainer components;
        XRite.UI.TigerStudio.Buttons.BtnActionHighlighted _btnSave;
        XRite.UI.TigerStudio.Buttons.BtnAction _btnCancel;
        /// <summary>
        /// Receives all view setter calls except SetOKButtonText, which goes to the save button.
        /// </summary>
        PnlGrayBalanceEditor _pnlTargetEditor;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTargetGrayBalanceEditor));
            this._btnSave = new XRite.UI.TigerStudio.Buttons.BtnActionHighlighted();
            this._btnCancel = new XRite.UI.TigerStudio.Buttons.BtnAction();
            this._pnlTargetEditor = new ATSIICore.UI.Targets.PnlGrayBalanceEditor();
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
            this._btnSave.XRiteFontSize = XRite.UI.EFontSize.Normal;
            this._btnSave.XRiteFontStyle = XRite.UI.EFontStyle.Bold;
            this._btnSave.XRiteFontType = XRite.UI.EFontType.OpenSansRegular;
            this._btnSave.Click += new System.EventHandler(this.OnSaveClicked);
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
            this._btnCancel.XRiteFontSize = XRite.UI.EFontSize.Normal;
            this._btnCancel.XRiteFontStyle = XRite.UI.EFontStyle.Bold;
            this._btnCancel.XRiteFontType = XRite.UI.EFontType.OpenSansRegular;
            this._btnCancel.Click += new System.EventHandler(this.OnCancelClicked);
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
            // FrmTargetGrayBalanceEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CenterPanelVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._pnlTargetEditor);
            this.Controls.Add(this._btnSave);
            this.Controls.Add(this._btnCancel);
            this.Name = "FrmTargetGrayBalanceEditor";
            this.Controls.SetChildIndex(this._btnCancel, 0);
            this.Controls.SetChildIndex(this._btnSave, 0);
            this.Controls.SetChildIndex(this._pnlTargetEditor, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Control Hookups
        #endregion Dispose Code
    }
}
