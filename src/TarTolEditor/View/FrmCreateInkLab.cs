/*
 * Dialog for entering up to three Lab colors for one named item, one per measurement condition
 * (M0, M1, M3), each enabled by its own checkbox. Every numeric box writes into its condition's
 * Lab field and redraws that condition's swatch, using the illuminant/observer that
 * SetEllumObsAndDensityStatus stores. GetAvailableColorData then turns each checked condition's
 * Lab values, together with the stored illuminant/observer, density status and calibration space,
 * into a ColorData list. Next is enabled only while at least one checkbox is checked; Next closes
 * with OK and Cancel closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Help;
using LibraryUI;
using TarTolEditor.Util;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;
using XRite.UI;
using XRite.UI.TigerStudio;
using XRite.UI.TigerStudio.Buttons;
using XRite.Utility;
using XRite.Utility.Application;

// ReSharper disable once CheckNamespace
namespace TarTolEditor.View
{
    public partial class FrmCreateInkLab : FrmEditorsCreate, INameUserControl, UI.INameAndColorData
    {
        /// <summary>
        /// Illuminant/observer, density status and calibration-space source are stored by
        /// SetEllumObsAndDensityStatus; until then they hold their defaults, and
        /// _defaultSystemCalSpace stays null.
        /// </summary>
        private EIllumObs _systemIllumObs;
        private EDensityStatus _systemDensityStatus;
        private IDefaultSystemCalSpaceType _defaultSystemCalSpace;
        /// <summary>
        /// Current Lab values per condition, updated field by field by the OnM*Changed handlers and
        /// read for swatch display and ColorData output.
        /// </summary>
        private CIELABCOORD _labValuesM0;
        private CIELABCOORD _labValuesM1;
        private CIELABCOORD _labValuesM3;

        /// <summary>
        /// The Main Form Constructor
        /// </summary>
        public FrmCreateInkLab()
        {
            InitializeComponent();
            // Runs after InitializeComponent so its fixed coordinates replace those applied from
            // resources, and before AdjustFormToUsersResolution so the resolution adjustment acts
            // on the final layout.
            FixForeignResourcesLayout();
            TitleText = ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("CreateInkLab");

            // All three conditions start at L=0, a=0, b=0, and the constructor copies these values
            // into the edit boxes.
            _labValuesM0 = new CIELABCOORD(0, 0, 0);
            _labValuesM1 = new CIELABCOORD(0, 0, 0);
            _labValuesM3 = new CIELABCOORD(0, 0, 0);

            LoadM0LabValues(_labValuesM0);
            LoadM1LabValues(_labValuesM1);
            LoadM3LabValues(_labValuesM3);

            // All three checkboxes are designer-checked, so Next starts enabled.
            UpdateNextEnabled();

            AdjustFormToUsersResolution();
        }

        /// <summary>
        /// Places controls at fixed pixel positions on a 550x786 form: condition rows start at
        /// y=158, 346 and 534 (188 px apart), each with checkbox at x=50, label at x=100 and a
        /// 356x168 group box at x=144.
        /// </summary>
        private void FixForeignResourcesLayout()
        {
            Location = new System.Drawing.Point(0, 0);
            Size = new System.Drawing.Size(550, 786);

            _grpbxM3.Location = new System.Drawing.Point(144, 534);
            _grpbxM3.Size = new System.Drawing.Size(356, 168);
            _lblM3.Location = new System.Drawing.Point(100, 534);
            _lblM3.Size = new System.Drawing.Size(38, 36);
            _ckbxM3.Location = new System.Drawing.Point(50, 534);
            _ckbxM3.Size = new System.Drawing.Size(44, 44);

            _grpbxM1.Location = new System.Drawing.Point(144, 346);
            _grpbxM1.Size = new System.Drawing.Size(356, 168);
            _lblM1.Location = new System.Drawing.Point(100, 346);
            _lblM1.Size = new System.Drawing.Size(38, 36);

            _grpbxM0.Location = new System.Drawing.Point(144, 158);
            _grpbxM0.Size = new System.Drawing.Size(356, 168);
            _ckbxM1.Location = new System.Drawing.Point(50, 346);
            _ckbxM1.Size = new System.Drawing.Size(44, 44);
            _lblM0.Location = new System.Drawing.Point(100, 158);
            _lblM0.Size = new System.Drawing.Size(38, 36);
            _ckbxM0.Location = new System.Drawing.Point(50, 158);
            _ckbxM0.Size = new System.Drawing.Size(44, 44);

            _lblName.Location = new System.Drawing.Point(40, 80);
            _lblName.Size = new System.Drawing.Size(59, 22);
            _edtbxName.Location = new System.Drawing.Point(43, 102);
            _edtbxName.Size = new System.Drawing.Size(329, 36);
        }

        public Form UserControlForm => this;
        public INameUserControl NameUserControl => this;

        /// <summary>
        /// The getter reads the edit box directly; the setter is marshalled to the thread that
        /// created the form.
        /// </summary>
        public string ItemName
        {
            get => _edtbxName.Text;
            set => SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _edtbxName.Text = value);
        }

        /// <summary>
        /// Marks the name box with a red border; no method shown here resets it.
        /// </summary>
        public void HighlightName()
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _edtbxName.BorderColor = System.Drawing.Color.Red);
        }

        /// <summary>
        /// Must run before GetAvailableColorData returns any entry, because GetColorDataM*
        /// dereference _defaultSystemCalSpace, which is only assigned here. The applicationType
        /// argument is not stored. Ends by redrawing all swatches with the new illuminant/observer.
        /// </summary>
        public void SetEllumObsAndDensityStatus(EIllumObs illumObs, EDensityStatus densityStatus, EApplicationType applicationType, IDefaultSystemCalSpaceType defaultSystemCalSpace)
        {
            _systemIllumObs = illumObs;
            _systemDensityStatus = densityStatus;
            _defaultSystemCalSpace = defaultSystemCalSpace;
            ReloadDisplayColor();
        }

        public void FireEditBoxClick()
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _edtbxName.FireEditBoxClick());
        }

        /// <summary>
        /// Builds entries in fixed order M0, M1, M3, skipping unchecked conditions; for example,
        /// with M0 and M3 checked the list has two entries, M0 first. With no box checked the list
        /// is empty.
        /// </summary>
        public List<ColorData> GetAvailableColorData()
        {
            List<ColorData> availableColorData = new List<ColorData>();

            if (_ckbxM0.IsChecked)
            {
                availableColorData.Add(GetColorDataM0());
            }

            if (_ckbxM1.IsChecked)
            {
                availableColorData.Add(GetColorDataM1());
            }

            if (_ckbxM3.IsChecked)
            {
                availableColorData.Add(GetColorDataM3());
            }

            return availableColorData;
        }

        #region ButtonClickEvents

        /// <summary>
        /// Base handling runs first, then the dialog closes with OK; the caller reads results
        /// afterward through GetAvailableColorData and ItemName.
        /// </summary>
        protected override void OnNextClicked(object sender, EventArgs e)
        {
            base.OnNextClicked(sender, e);
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void OnHelpClicked(object sender, EventArgs e)
        {
            base.OnHelpClicked(sender, e);
            // Opens the help topic named by this string for the dialog's type.
            HelpHelper.CreateHelpEvent(GetType(), this, "TE_PickTarget_Target.htm").DisplayHelpDialog();
        }

        protected override void OnCancelClicked(object sender, EventArgs e)
        {
            base.OnCancelClicked(sender, e);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion ButtonClickEvents

        #region ColorConversion

        private void ReloadDisplayColor()
        {
            ReloadDisplayColorM0();
            ReloadDisplayColorM1();
            ReloadDisplayColorM3();
        }

        /// <summary>
        /// A checked condition shows its Lab values converted for display under the current
        /// illuminant/observer; an unchecked one shows an empty swatch with Color.Empty. The M1 and
        /// M0 versions below follow the same rule.
        /// </summary>
        private void ReloadDisplayColorM3()
        {
            if (_ckbxM3.IsChecked)
            {
                _colorSwatchM3.Color = ColorUtility.GetDisplayColor(_labValuesM3, _systemIllumObs);
                _colorSwatchM3.EmptySwatch = false;
            }
            else
            {
                _colorSwatchM3.Color = System.Drawing.Color.Empty;
                _colorSwatchM3.EmptySwatch = true;
            }
        }

        private void ReloadDisplayColorM1()
        {
            if (_ckbxM1.IsChecked)
            {
                _colorSwatchM1.Color = ColorUtility.GetDisplayColor(_labValuesM1, _systemIllumObs);
                _colorSwatchM1.EmptySwatch = false;
            }
            else
            {
                _colorSwatchM1.Color = System.Drawing.Color.Empty;
                _colorSwatchM1.EmptySwatch = true;
            }
        }

        private void ReloadDisplayColorM0()
        {
            if (_ckbxM0.IsChecked)
            {
                _colorSwatchM0.Color = ColorUtility.GetDisplayColor(_labValuesM0, _systemIllumObs);
                _colorSwatchM0.EmptySwatch = false;
            }
            else
            {
                _colorSwatchM0.Color = System.Drawing.Color.Empty;
                _colorSwatchM0.EmptySwatch = true;
            }
        }

        /// <summary>
        /// Each GetColorData* method packs one condition's Lab values with the shared settings;
        /// only the Lab field and the DeviceMeasurementCondition differ, and M1 uses
        /// M1_EmbeddedWhiteBase.
        /// </summary>
        private ColorData GetColorDataM0()
        {
            return new ColorData(_labValuesM0,
                _systemIllumObs,
                _systemDensityStatus,
                _defaultSystemCalSpace.GetDefaultSystemCalSpaceType(),
                DeviceMeasurementCondition.M0);
        }

        private ColorData GetColorDataM1()
        {
            return new ColorData(_labValuesM1,
                _systemIllumObs,
                _systemDensityStatus,
                _defaultSystemCalSpace.GetDefaultSystemCalSpaceType(),
                DeviceMeasurementCondition.M1_EmbeddedWhiteBase);
        }

        private ColorData GetColorDataM3()
        {
            return new ColorData(_labValuesM3,
                _systemIllumObs,
                _systemDensityStatus,
                _defaultSystemCalSpace.GetDefaultSystemCalSpaceType(),
                DeviceMeasurementCondition.M3);
        }

        #endregion

        #region Checkbox

        /// <summary>
        /// The swatch reload reads the checkbox's IsChecked rather than the argument; the group box
        /// is then enabled or disabled to match, so disabled conditions keep their Lab values but
        /// cannot be edited. Next is recomputed last, because this checkbox may have been the last
        /// one checked.
        /// </summary>
        private void OnM0Checked(bool isChecked)
        {
            ReloadDisplayColorM0();
            _grpbxM0.Enabled = isChecked;
            UpdateNextEnabled();
        }

        private void OnM1Checked(bool isChecked)
        {
            ReloadDisplayColorM1();
            _grpbxM1.Enabled = isChecked;
            UpdateNextEnabled();
        }

        private void OnM3Checked(bool isChecked)
        {
            ReloadDisplayColorM3();
            _grpbxM3.Enabled = isChecked;
            UpdateNextEnabled();
        }

        #endregion

        #region Data

        /// <summary>
        /// Pushes Lab components into the three edit boxes for one condition; the constructor uses
        /// these to show the initial zero values.
        /// </summary>
        private void LoadM0LabValues(CIELABCOORD labValues)
        {
            _edtbxM0L.SetValue(labValues.L);
            _edtbxM0a.SetValue(labValues.a);
            _edtbxM0b.SetValue(labValues.b);
        }

        private void LoadM1LabValues(CIELABCOORD labValues)
        {
            _edtbxM1L.SetValue(labValues.L);
            _edtbxM1a.SetValue(labValues.a);
            _edtbxM1b.SetValue(labValues.b);
        }

        private void LoadM3LabValues(CIELABCOORD labValues)
        {
            _edtbxM3L.SetValue(labValues.L);
            _edtbxM3a.SetValue(labValues.a);
            _edtbxM3b.SetValue(labValues.b);
        }

        #endregion

        #region FieldsChanged

        /// <summary>
        /// Each handler updates a single Lab component in place and redraws only its own swatch;
        /// the swatch stays empty if the condition is unchecked.
        /// </summary>
        private void OnM0LChanged(double obj)
        {
            _labValuesM0.L = obj;
            ReloadDisplayColorM0();
        }

        private void OnM0AChanged(double obj)
        {
            _labValuesM0.a = obj;
            ReloadDisplayColorM0();
        }

        private void OnM0BChanged(double obj)
        {
            _labValuesM0.b = obj;
            ReloadDisplayColorM0();
        }

        private void OnM1LChanged(double obj)
        {
            _labValuesM1.L = obj;
            ReloadDisplayColorM1();
        }

        private void OnM1AChanged(double obj)
        {
            _labValuesM1.a = obj;
            ReloadDisplayColorM1();
        }

        private void OnM1BChanged(double obj)
        {
            _labValuesM1.b = obj;
            ReloadDisplayColorM1();
        }

        private void OnM3LChanged(double obj)
        {
            _labValuesM3.L = obj;
            ReloadDisplayColorM3();
        }

        private void OnM3AChanged(double obj)
        {
            _labValuesM3.a = obj;
            ReloadDisplayColorM3();
        }

        private void OnM3BChanged(double obj)
        {
            _labValuesM3.b = obj;
            ReloadDisplayColorM3();
        }

        #endregion

        /// <summary>
        /// Next is enabled when any condition is checked: with only M1 checked it is true, and with
        /// all three unchecked it is false.
        /// </summary>
        private void UpdateNextEnabled()
        {
            NextEnabled = _ckbxM0.IsChecked || _ckbxM1.IsChecked || _ckbxM3.IsChecked;
        }
    }
}
