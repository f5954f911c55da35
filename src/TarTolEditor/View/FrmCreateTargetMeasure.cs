/*
 * Collects a measurement and a name for a new target in a pop-up form. Readings arrive through
 * OnHandheldEvent or OnCapricornPaperMeasurement and are moved onto the form's creating thread.
 * They are turned into ColorData objects and kept in one slot per measurement condition (M0, M1,
 * M3). Each filled slot is then shown as Lab, LCh, density and a colour swatch in one of three
 * group boxes. SetEllumObsAndDensityStatus, and SetCapricornParams for paper readings, should run
 * before any reading arrives, because the conversions read the fields they set. Next stays
 * disabled until the first reading. Next and Cancel both remove the handheld listener and close
 * the form, after which callers read ItemName and GetAvailableColorData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Help;
using ATSIICore.Measurement.Capricorn;
using Handheld;
using LibraryUI;
using TarTolEditor.UI;
using TarTolEditor.Util;
using XRite.ColorEnumerations;
using XRite.ColorEnumerations.ColorStructs;
using XRite.ColorMath;
using XRite.UI;
using XRite.UI.Scalable.Control;
using XRite.UI.TigerStudio;
using XRite.UI.TigerStudio.Buttons;
using XRite.UI.TigerStudio.Dialogs;
using XRite.Utility;
using XRite.Utility.Application;

namespace TarTolEditor.View
{
    #region Class Documentation

    /// <summary>
    /// This is a pop-up dialog that allows the user to create a new editor by measuring the
    /// sample with a handheld device like the Ci62.
    /// </summary>
    #endregion  
    public class FrmCreateTargetMeasure : FrmEditorsCreate, INameAndMeasureTarget, INameAndColorData, INameUserControl
    {
        #region Private Fields

        /// <summary>
        /// Illuminant/observer and density status that are passed into every ColorData built here,
        /// from handheld or Capricorn data; they keep their enum defaults until
        /// SetEllumObsAndDensityStatus runs.
        /// </summary>
        private EIllumObs _systemIllumObs;
        private EDensityStatus _systemDensityStatus;
        /// <summary>
        /// Selects the path OnHandheldEventUpdate takes; any value other than TarTol, EasyTrax or
        /// PQCal makes that method throw.
        /// </summary>
        private EApplicationType _applicationType;

        /// <summary>
        /// Used only by OnCapricornPaperMeasurementUpdate, which dereferences the helper, so
        /// SetCapricornParams must run before any paper reading arrives.
        /// </summary>
        private ICapricornColorDataHelper _capricornColorDataHelper;
        private EOpticsType _capricornOpticsType;

        /// <summary>
        /// Latest reading per condition, null until one arrives. A new reading for the same
        /// condition replaces the old one, and nothing clears these slots, so a condition absent
        /// from a later event keeps its earlier value.
        /// </summary>
        private ColorData _colorDataM0;
        private ColorData _colorDataM1;
        private ColorData _colorDataM3;
        
        #endregion        

        #region Controls

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ColorSwatch _colorSwatchM0;
        private ScalableLabel _lblName;
        private BtnEditBox _edtbxName;
        private RoundedCornerGroupBoxWithTitle _grpbxM0;
        private ScalableLabel _lblM0b;
        private ScalableLabel _lblM0a;
        private ScalableLabel _lblM0L;
        private ScalableLabel _lblM0C;
        private ScalableLabel _lblM0h;
        private ScalableLabel _lblM0hValue;
        private ScalableLabel _lblM0CValue;
        private ScalableLabel _lblM0bValue;
        private ScalableLabel _lblM0aValue;
        private ScalableLabel _lblM0LValue;
        private ScalableLabel _lblM0denYValue;
        private ScalableLabel _lblM0denMValue;
        private ScalableLabel _lblM0denCValue;
        private ScalableLabel _lblM0denVValue;
        private ScalableLabel _lblM0denY;
        private ScalableLabel _lblM0denM;
        private ScalableLabel _lblM0denC;
        private ScalableLabel _lblM0denV;

        /// <summary>
        /// Group box holding the M1 labels and swatch; the one below holds M3.
        /// </summary>
        private RoundedCornerGroupBoxWithTitle roundedCornerGroupBoxWithTitle1;
        private ScalableLabel _lblM1denYValue;
        private ScalableLabel _lblM1denMValue;
        private ScalableLabel _lblM1denCValue;
        private ScalableLabel _lblM1denVValue;
        private ScalableLabel _lblM1denY;
        private ScalableLabel _lblM1denM;
        private ScalableLabel _lblM1denC;
        private ScalableLabel _lblM1denV;
        private ScalableLabel _lblM1hValue;
        private ScalableLabel _lblM1CValue;
        private ScalableLabel _lblM1bValue;
        private ScalableLabel _lblM1aValue;
        private ScalableLabel _lblM1LValue;
        private ScalableLabel _lblM1h;
        private ScalableLabel _lblM1C;
        private ScalableLabel _lblM1b;
        private ScalableLabel _lblM1a;
        private ScalableLabel _lblM1L;
        private ColorSwatch _colorSwatchM1;

        private RoundedCornerGroupBoxWithTitle roundedCornerGroupBoxWithTitle2;
        private ScalableLabel _lblM3denYValue;
        private ScalableLabel _lblM3denMValue;
        private ScalableLabel _lblM3denCValue;
        private ScalableLabel _lblM3denVValue;
        private ScalableLabel _lblM3denY;
        private ScalableLabel _lblM3denM;
        private ScalableLabel _lblM3denC;
        private ScalableLabel _lblM3denV;
        private ScalableLabel _lblM3hValue;
        private ScalableLabel _lblM3CValue;
        private ScalableLabel _lblM3bValue;
        private ScalableLabel _lblM3aValue;
        private ScalableLabel _lblM3LValue;
        private ScalableLabel _lblM3h;
        private ScalableLabel _lblM3C;
        private ScalableLabel _lblM3b;
        private ScalableLabel _lblM3a;
        private ScalableLabel _lblM3L;
        private ColorSwatch _colorSwatchM3;
        #endregion

        public event GenericEventHandler MeasurePaperEvent;

        /// <summary>
        /// Raised by OnHandheldErrorEvent to pass device errors on to subscribers.
        /// </summary>
        public event GenericErrorEventHandler HandheldMeasurementError;

        #region Construction and Destruction

        /// <summary>
        /// Main constructor.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <listheader><b><u>Responsibilities</u></b></listheader>
        /// <item><description>Construct base clases.</description></item>
        /// <item><description>Wire up controls.</description></item>
        /// </list>
        /// </remarks>
        public FrmCreateTargetMeasure()
        {            
            // Must come first, because the layout fix and title below touch controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Runs after ApplyResources, so these fixed positions and sizes replace whatever the
            // localized resources set and every language gets one layout.
            FixLayoutOfForeignResources();

            TitleText = ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("TakeMeasurement");

            // Runs after the fixed layout, so it starts from those pixel values.
            AdjustFormToUsersResolution();
            
            // Next remains off until OnHandheldEventUpdate or OnCapricornPaperMeasurementUpdate
            // enables it.
            NextEnabled = false;
        }

        private void FixLayoutOfForeignResources()
        {
            // Hard-coded pixel geometry; the three group boxes stack at y 158, 342 and 526, each
            // 178 high, with 6 pixels between them.
            Size = new Size(550, 786);

            roundedCornerGroupBoxWithTitle2.Location = new Point (46, 526);
            roundedCornerGroupBoxWithTitle2.Size = new Size (458, 178);

            roundedCornerGroupBoxWithTitle1.Location = new Point(46, 342);
            roundedCornerGroupBoxWithTitle1.Size = new Size(458, 178);

            _grpbxM0.Location = new Point(46, 158);
            _grpbxM0.Size = new Size(458, 178);

            _lblName.Location = new Point(40, 80);
            _lblName.Size = new Size(46, 22);

            _edtbxName.Location = new Point(43, 102);
            _edtbxName.Size = new Size(329, 36);

            _btnHelp.Location = new Point(422, 8);
            _btnHelp.Size = new Size(44, 44);

            _btnCancel.Location = new Point(47, 376);
            _btnCancel.Size = new Size(186, 44);

            _btnNext.Location = new Point(253, 376);
            _btnNext.Size = new Size(186, 44);

            _titleDivider.Location = new Point(0, 60);
            _titleDivider.Size = new Size(486, 1);

            _lblTitle.Location = new Point(20, 16);
            _lblTitle.Size = new Size(233, 27);
        }

        /// <summary>
        /// Purely for testing purposes.
        /// </summary>
        /// <param name="justForTest">Who cares. Just need a unique signature.</param>
        internal FrmCreateTargetMeasure(bool justForTest)
        {
        }

        public Form UserControlForm
        {
            // Returns the form itself, so interface callers can show or position it as a Form.
            get { return this; }
        }

        public INameUserControl NameUserControl
        {
            get { return this; }
        }

        public string ItemName
        {
            get
            {
                // Only the setter is marshalled; the getter reads the edit box directly.
                return _edtbxName.Text;
            }
            set
            {
				// The setter may be called off the UI thread, so the write is run on the thread
				// that created the form.
				SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
				{
					_edtbxName.Text = value;
				});
            }
        }

        /// <summary>
        /// Turns the name box border red; nothing in this form resets it.
        /// </summary>
        public void HighlightName()
        {
			SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
			{
				_edtbxName.BorderColor = Color.Red;
			});
        }

        public void FireEditBoxClick()
        {
			SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
			{
				_edtbxName.FireEditBoxClick();
			});
        }

		/// <summary>
		/// Stores the values that the Handle* methods and the Capricorn update read later;
		/// defaultSystemCalSpace is not kept.
		/// </summary>
		public void SetEllumObsAndDensityStatus(EIllumObs illumObs, EDensityStatus densityStatus, EApplicationType applicationType, IDefaultSystemCalSpaceType defaultSystemCalSpace)
        {
            _systemIllumObs = illumObs;
            _systemDensityStatus = densityStatus;
            _applicationType = applicationType;
        }

        public void SetCapricornParams(ICapricornColorDataHelper colorDataHelper, EOpticsType opticsType)
        {
            _capricornColorDataHelper = colorDataHelper;
            _capricornOpticsType = opticsType;
        }

        /// <summary>
        /// Marshals to the creating thread; the update fills only the M0 slot.
        /// </summary>
        public void OnCapricornPaperMeasurement(CapricornPaperMeasurement measuredpaper)
        {
			SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
			{
				OnCapricornPaperMeasurementUpdate(measuredpaper);
			});
        }

        public virtual bool ShowMeasurePaper
        {
            set
            {
				SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
				{
				});
            }
        }

        /// <summary>
        /// Returns true once the marshalled update has been handed off. Any exception that escapes
        /// it is caught, shown in an FrmError dialog on the creating thread, and reported to the
        /// caller as false.
        /// </summary>
        public bool OnHandheldEvent(EventHandheld e)
        {
            try
            {
				SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
				{
					OnHandheldEventUpdate(e);
				});
                return true;
            }
            catch(Exception ex)
            {
				SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
				{
					FrmError frmError = new FrmError(ex);
					frmError.ShowDialog();
				});

                return false;
            }
        }

        public void OnHandheldErrorEvent(Exception ex)
        {
            // Forwards the device error to HandheldMeasurementError subscribers through the shared
            // helper.
            GenericErrorEventHandlerHelper.FireEvent(HandheldMeasurementError, ex);
        }

        /// <summary>
        /// Builds a new list each call, in M0, M1, M3 order, skipping null slots. For example, if
        /// only M1 and M3 were measured, it returns two entries, [M1, M3]. Before any reading it
        /// returns an empty list.
        /// </summary>
        public List<ColorData> GetAvailableColorData()
        {
            List<ColorData> colorDataList = new List<ColorData>();
            if (_colorDataM0 != null)
            {
                colorDataList.Add(_colorDataM0);
            }
            if (_colorDataM1 != null)
            {
                colorDataList.Add(_colorDataM1);
            }
            if (_colorDataM3 != null)
            {
                colorDataList.Add(_colorDataM3);
            }
            return colorDataList;
        }

        private void OnHandheldEventUpdate(EventHandheld e)
        {
            // TarTol and PQCal share HandleHandheldData, and only EasyTrax uses device densities.
            // An unknown type throws before NextEnabled and the labels are touched, so the display
            // is left unchanged.
            if (_applicationType == EApplicationType.TarTol)
            {
                HandleHandheldData(e);               
            }
			else if (_applicationType == EApplicationType.EasyTrax)
            {
                HandleEasyTraxData(e);
            }
            else if (_applicationType == EApplicationType.PQCal)
            {
                HandleHandheldData(e);
            }
            else
            {
                throw new ArgumentOutOfRangeException(string.Format("The application type [{0}] is not recognized by this software", _applicationType));
            }
            NextEnabled = true;

			UpdateColorDataFields();
        }

        private void HandleHandheldData(EventHandheld e)
        {
            // Each entry becomes a ColorData built from reflectance with the system
            // illuminant/observer and density status. Entries whose condition is not M0, M1 or M3
            // are dropped, and if two entries share a condition, the later one wins.
            foreach (var data in e.Data)
            {
                ColorData colorData = new ColorData(data.GetReflectanceArray(), _systemIllumObs, _systemDensityStatus, data.CalSpaceType, data.ColorimetricMeasurementCondition);
                switch (data.ColorimetricMeasurementCondition)
                {
                    case DeviceMeasurementCondition.M0:
                        _colorDataM0 = colorData;
                        break;
                    case DeviceMeasurementCondition.M1:
                        _colorDataM1 = colorData;
                        break;
                    case DeviceMeasurementCondition.M3:
                        _colorDataM3 = colorData;
                        break;
                }
            }
        }

        /// <summary>
        /// Like HandleHandheldData, except that it may pass the device's measured V, C, M and Y
        /// densities into ColorData.
        /// </summary>
        private void HandleEasyTraxData(EventHandheld e)
        {
            foreach (var data in e.Data)
            {
                ColorData colorData;
                // Device densities are used only when the colorimetric and densitometric
                // conditions differ and visual density is positive. For example, colorimetric M1,
                // densitometric M0 and v = 1.2 takes the first branch. The same conditions with v
                // = 0.0, or matching conditions, fall back to the reflectance-only constructor.
                if (data.ColorimetricMeasurementCondition != data.DensitometricMeasurementCondition && data.MeasuredDensity.v > 0.0)
                {
                    colorData = new ColorData(data.GetReflectanceArray(), data.MeasuredDensity.v, data.MeasuredDensity.c, data.MeasuredDensity.m, data.MeasuredDensity.y, _systemIllumObs, _systemDensityStatus, data.CalSpaceType, data.ColorimetricMeasurementCondition, data.DensitometricMeasurementCondition);
                }
                else
                {
                    colorData = new ColorData(data.GetReflectanceArray(), _systemIllumObs, _systemDensityStatus, data.CalSpaceType, data.ColorimetricMeasurementCondition);
                }
                switch (data.ColorimetricMeasurementCondition)
                {
                    case DeviceMeasurementCondition.M0:
                        _colorDataM0 = colorData;
                        break;
                    case DeviceMeasurementCondition.M1:
                        _colorDataM1 = colorData;
                        break;
                    case DeviceMeasurementCondition.M3:
                        _colorDataM3 = colorData;
                        break;
                }
            }
        }

        private void OnCapricornPaperMeasurementUpdate(CapricornPaperMeasurement measuredpaper)
        {
            // A paper reading always lands in the M0 slot, replacing any handheld M0 reading; the
            // M1 and M3 slots are left as they were.
            _colorDataM0 = _capricornColorDataHelper.CreateColorDataFromPaperMeasurement(measuredpaper, _systemIllumObs, _systemDensityStatus, _capricornOpticsType);
            NextEnabled = true;

            UpdateColorDataFields();
        }

        private void UpdateColorDataFields()
        {
            // Each Fill method skips a null slot, so the labels of an unmeasured condition keep
            // their designer text and its swatch stays empty.
            FillM0Values();
            FillM1Values();
            FillM3Values();            
        }

        private void FillM0Values()
        {
            if (_colorDataM0 != null)
            {
                CIELABCOORD lab = _colorDataM0.GetLab();
                // The "F" format uses the current culture's default number of decimals (two for
                // en-US). For example, 52.3456 shows as "52.35", or "52,35" in a culture with a
                // comma decimal separator.
                _lblM0LValue.Text = String.Format("{0:F}", lab.L);
                _lblM0aValue.Text = String.Format("{0:F}", lab.a);
                _lblM0bValue.Text = String.Format("{0:F}", lab.b);

                // LCh is derived from the same Lab values; in the CIE definition, a = 3 and b = 4
                // give C = 5.
                CIELCHCOORD lch = ColorLib.CIELabToCIELCh(ref lab);
                _lblM0CValue.Text = String.Format("{0:F}", lch.C);
                _lblM0hValue.Text = String.Format("{0:F}", lch.h);

                DENSITYSTRUCT_NS den = _colorDataM0.GetDensity();
                _lblM0denVValue.Text = String.Format("{0:F}", den.v);
                _lblM0denCValue.Text = String.Format("{0:F}", den.c);
                _lblM0denMValue.Text = String.Format("{0:F}", den.m);
                _lblM0denYValue.Text = String.Format("{0:F}", den.y);

                // The designer starts the swatch empty, so the flag must be cleared for the
                // measured display colour to appear.
                _colorSwatchM0.EmptySwatch = false;
                _colorSwatchM0.Color = ColorUtility.GetDisplayColor(_colorDataM0);
            }
        }

        private void FillM1Values()
        {
            // Same steps as FillM0Values, applied to the M1 slot and labels.
            if (_colorDataM1 != null)
            {
                CIELABCOORD lab = _colorDataM1.GetLab();
                _lblM1LValue.Text = String.Format("{0:F}", lab.L);
                _lblM1aValue.Text = String.Format("{0:F}", lab.a);
                _lblM1bValue.Text = String.Format("{0:F}", lab.b);

                CIELCHCOORD lch = ColorLib.CIELabToCIELCh(ref lab);
                _lblM1CValue.Text = String.Format("{0:F}", lch.C);
                _lblM1hValue.Text = String.Format("{0:F}", lch.h);

                DENSITYSTRUCT_NS den = _colorDataM1.GetDensity();
                _lblM1denVValue.Text = String.Format("{0:F}", den.v);
                _lblM1denCValue.Text = String.Format("{0:F}", den.c);
                _lblM1denMValue.Text = String.Format("{0:F}", den.m);
                _lblM1denYValue.Text = String.Format("{0:F}", den.y);

                _colorSwatchM1.EmptySwatch = false;
                _colorSwatchM1.Color = ColorUtility.GetDisplayColor(_colorDataM1);
            }
        }

        private void FillM3Values()
        {
            // Same steps as FillM0Values, applied to the M3 slot and labels.
            if (_colorDataM3 != null)
            {
                CIELABCOORD lab = _colorDataM3.GetLab();
                _lblM3LValue.Text = String.Format("{0:F}", lab.L);
                _lblM3aValue.Text = String.Format("{0:F}", lab.a);
                _lblM3bValue.Text = String.Format("{0:F}", lab.b);

                CIELCHCOORD lch = ColorLib.CIELabToCIELCh(ref lab);
                _lblM3CValue.Text = String.Format("{0:F}", lch.C);
                _lblM3hValue.Text = String.Format("{0:F}", lch.h);

                DENSITYSTRUCT_NS den = _colorDataM3.GetDensity();
                _lblM3denVValue.Text = String.Format("{0:F}", den.v);
                _lblM3denCValue.Text = String.Format("{0:F}", den.c);
                _lblM3denMValue.Text = String.Format("{0:F}", den.m);
                _lblM3denYValue.Text = String.Format("{0:F}", den.y);

                _colorSwatchM3.EmptySwatch = false;
                _colorSwatchM3.Color = ColorUtility.GetDisplayColor(_colorDataM3);
            }
        }

        #endregion

        #region Events

        /// <see cref="FrmEditorsCreate.OnHelpClicked"/>
        /// <remarks>
        /// <list type="bullet">
        /// <listheader><b><u>Responsibilities</u></b></listheader>
        /// <item><description>Brings up online help for this module.</description></item>
        /// </list>
        /// </remarks>
        protected override void OnHelpClicked(object sender, EventArgs e)
        {
            base.OnHelpClicked(sender,e);

			// Opens the help page for this dialog after the base class has handled the click.
			HelpHelper.CreateHelpEvent(GetType(), this, @"TE_PickTarget_Target.htm").DisplayHelpDialog();
        }

        /// <see cref="FrmEditorsCreate.OnNextClicked"/>
        /// <remarks>
        /// <list type="bullet">
        /// <listheader><b><u>Responsibilities</u></b></listheader>
        /// <item><description>Stops listening to the handheld device.</description></item>
        /// <item><description>Closes the form, accepting the measurement.</description></item>
        /// </list>
        /// </remarks>
        protected override void OnNextClicked(object sender, EventArgs e)
        {
            base.OnNextClicked(sender, e);

            // The listener is removed before closing, so later device readings no longer reach
            // this form.
            RemoveHandlers();
            // OK tells the caller to read ItemName and GetAvailableColorData.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <see cref="FrmEditorsCreate.OnCancelClicked"/>
        /// <remarks>
        /// <list type="bullet">
        /// <listheader><b><u>Responsibilities</u></b></listheader>
        /// <item><description>Stops listening to the handheld device.</description></item>
        /// <item><description>Exits out of the form.</description></item>
        /// </list>
        /// </remarks>
        protected override void OnCancelClicked(object sender, EventArgs e)
        {
            base.OnCancelClicked(sender, e);

            // The stored readings are not cleared here; the caller tells the two outcomes apart
            // only by the Cancel result.
            RemoveHandlers();
            DialogResult = DialogResult.Cancel;
            Close();
        }

		private void RemoveHandlers()
		{
			// Takes OnHandheldEvent off the device manager singleton's listeners.
			HandheldDeviceManager.GetInstance().RemoveHandheldListener(OnHandheldEvent);
		}

        /// <summary>
        /// The explicit interface event forwards subscriptions to the form's own Load event.
        /// </summary>
        event EventHandler INameAndColorData.Load
        {
            add { Load += value; }
            remove { Load -= value; }
        }

        string INameAndColorData.TitleText
        {
            // Write-only through the interface; it sets the base form's title.
            set { TitleText = value; }
        }

        #endregion

        #region Dispose and Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The designer container is released only when disposing is true; the base class
                // is always called.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <listheader><b><u>Responsibilities</u></b></listheader>
        /// <item><description>Configures and lays out the form.</description></item>
        /// </list>
        /// </remarks>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateTargetMeasure));

            _colorSwatchM0 = new XRite.UI.TigerStudio.ColorSwatch();
            _lblName = new XRite.UI.Scalable.Control.ScalableLabel();
            _edtbxName = new XRite.UI.TigerStudio.Buttons.BtnEditBox();
            _grpbxM0 = new RoundedCornerGroupBoxWithTitle();
            _lblM0denYValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0denMValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0denCValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0denVValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0denY = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0denM = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0denC = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0denV = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0hValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0CValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0bValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0aValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0LValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0h = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0C = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0b = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0a = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM0L = new XRite.UI.Scalable.Control.ScalableLabel();
            
            this.roundedCornerGroupBoxWithTitle1 = new XRite.UI.TigerStudio.RoundedCornerGroupBoxWithTitle();
            _lblM1denYValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1denMValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1denCValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1denVValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1denY = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1denM = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1denC = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1denV = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1hValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1CValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1bValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1aValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1LValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1h = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1C = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1b = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1a = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM1L = new XRite.UI.Scalable.Control.ScalableLabel();
            _colorSwatchM1 = new XRite.UI.TigerStudio.ColorSwatch();

            this.roundedCornerGroupBoxWithTitle2 = new XRite.UI.TigerStudio.RoundedCornerGroupBoxWithTitle();
            _lblM3denYValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3denMValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3denCValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3denVValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3denY = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3denM = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3denC = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3denV = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3hValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3CValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3bValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3aValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3LValue = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3h = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3C = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3b = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3a = new XRite.UI.Scalable.Control.ScalableLabel();
            _lblM3L = new XRite.UI.Scalable.Control.ScalableLabel();
            _colorSwatchM3 = new XRite.UI.TigerStudio.ColorSwatch();

            this._grpbxM0.SuspendLayout();
            this.roundedCornerGroupBoxWithTitle1.SuspendLayout();
            this.roundedCornerGroupBoxWithTitle2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _colorSwatchM0
            // 
            resources.ApplyResources(this._colorSwatchM0, "_colorSwatchM0");
            this._colorSwatchM0.BackColor = Color.Transparent;
            this._colorSwatchM0.BackGroundImageSelected = null;
            this._colorSwatchM0.BackGroundImageUnSelected = null;
            this._colorSwatchM0.BorderColor = Color.White;
            this._colorSwatchM0.Color = Color.Black;
            this._colorSwatchM0.EmptySwatch = true;
            this._colorSwatchM0.Name = "_colorSwatchM0";
            this._colorSwatchM0.Selected = false;
            // 
            // _lblName
            // 
            resources.ApplyResources(this._lblName, "_lblName");
            this._lblName.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblName.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblName.CausesValidation = false;
            this._lblName.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblName.Name = "_lblName";
            this._lblName.PaintBorder = false;
            this._lblName.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblName.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblName.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _edtbxName
            // 
            resources.ApplyResources(this._edtbxName, "_edtbxName");
            this._edtbxName.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxName.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._edtbxName.Name = "_edtbxName";
            this._edtbxName.PasswordChar = '\0';
            this._edtbxName.PreventKeyboard = false;
            this._edtbxName.RoundCorners = 10;
            // 
            // _grpbxM0
            // 
            resources.ApplyResources(this._grpbxM0, "_grpbxM0");
            this._grpbxM0.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._grpbxM0.Controls.Add(this._lblM0denYValue);
            this._grpbxM0.Controls.Add(this._lblM0denMValue);
            this._grpbxM0.Controls.Add(this._lblM0denCValue);
            this._grpbxM0.Controls.Add(this._lblM0denVValue);
            this._grpbxM0.Controls.Add(this._lblM0denY);
            this._grpbxM0.Controls.Add(this._lblM0denM);
            this._grpbxM0.Controls.Add(this._lblM0denC);
            this._grpbxM0.Controls.Add(this._lblM0denV);
            this._grpbxM0.Controls.Add(this._lblM0hValue);
            this._grpbxM0.Controls.Add(this._lblM0CValue);
            this._grpbxM0.Controls.Add(this._lblM0bValue);
            this._grpbxM0.Controls.Add(this._lblM0aValue);
            this._grpbxM0.Controls.Add(this._lblM0LValue);
            this._grpbxM0.Controls.Add(this._lblM0h);
            this._grpbxM0.Controls.Add(this._lblM0C);
            this._grpbxM0.Controls.Add(this._lblM0b);
            this._grpbxM0.Controls.Add(this._lblM0a);
            this._grpbxM0.Controls.Add(this._lblM0L);
            this._grpbxM0.Controls.Add(this._colorSwatchM0);
            this._grpbxM0.Name = "_grpbxM0";
            this._grpbxM0.RoundCorners = 10;
            // 
            // _lblM0denYValue
            // 
            resources.ApplyResources(this._lblM0denYValue, "_lblM0denYValue");
            this._lblM0denYValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denYValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denYValue.CausesValidation = false;
            this._lblM0denYValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0denYValue.Name = "_lblM0denYValue";
            this._lblM0denYValue.PaintBorder = false;
            this._lblM0denYValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0denYValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0denYValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0denMValue
            // 
            resources.ApplyResources(this._lblM0denMValue, "_lblM0denMValue");
            this._lblM0denMValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denMValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denMValue.CausesValidation = false;
            this._lblM0denMValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0denMValue.Name = "_lblM0denMValue";
            this._lblM0denMValue.PaintBorder = false;
            this._lblM0denMValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0denMValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0denMValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0denCValue
            // 
            resources.ApplyResources(this._lblM0denCValue, "_lblM0denCValue");
            this._lblM0denCValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denCValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denCValue.CausesValidation = false;
            this._lblM0denCValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0denCValue.Name = "_lblM0denCValue";
            this._lblM0denCValue.PaintBorder = false;
            this._lblM0denCValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0denCValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0denCValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0denVValue
            // 
            resources.ApplyResources(this._lblM0denVValue, "_lblM0denVValue");
            this._lblM0denVValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denVValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denVValue.CausesValidation = false;
            this._lblM0denVValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0denVValue.Name = "_lblM0denVValue";
            this._lblM0denVValue.PaintBorder = false;
            this._lblM0denVValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0denVValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0denVValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0denY
            // 
            resources.ApplyResources(this._lblM0denY, "_lblM0denY");
            this._lblM0denY.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denY.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denY.CausesValidation = false;
            this._lblM0denY.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0denY.Name = "_lblM0denY";
            this._lblM0denY.PaintBorder = false;
            this._lblM0denY.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0denY.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0denY.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0denM
            // 
            resources.ApplyResources(this._lblM0denM, "_lblM0denM");
            this._lblM0denM.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denM.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denM.CausesValidation = false;
            this._lblM0denM.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0denM.Name = "_lblM0denM";
            this._lblM0denM.PaintBorder = false;
            this._lblM0denM.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0denM.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0denM.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0denC
            // 
            resources.ApplyResources(this._lblM0denC, "_lblM0denC");
            this._lblM0denC.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denC.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denC.CausesValidation = false;
            this._lblM0denC.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0denC.Name = "_lblM0denC";
            this._lblM0denC.PaintBorder = false;
            this._lblM0denC.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0denC.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0denC.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0denV
            // 
            resources.ApplyResources(this._lblM0denV, "_lblM0denV");
            this._lblM0denV.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denV.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0denV.CausesValidation = false;
            this._lblM0denV.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0denV.Name = "_lblM0denV";
            this._lblM0denV.PaintBorder = false;
            this._lblM0denV.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0denV.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0denV.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0hValue
            // 
            resources.ApplyResources(this._lblM0hValue, "_lblM0hValue");
            this._lblM0hValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0hValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0hValue.CausesValidation = false;
            this._lblM0hValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0hValue.Name = "_lblM0hValue";
            this._lblM0hValue.PaintBorder = false;
            this._lblM0hValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0hValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0hValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0CValue
            // 
            resources.ApplyResources(this._lblM0CValue, "_lblM0CValue");
            this._lblM0CValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0CValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0CValue.CausesValidation = false;
            this._lblM0CValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0CValue.Name = "_lblM0CValue";
            this._lblM0CValue.PaintBorder = false;
            this._lblM0CValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0CValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0CValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0bValue
            // 
            resources.ApplyResources(this._lblM0bValue, "_lblM0bValue");
            this._lblM0bValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0bValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0bValue.CausesValidation = false;
            this._lblM0bValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0bValue.Name = "_lblM0bValue";
            this._lblM0bValue.PaintBorder = false;
            this._lblM0bValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0bValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0bValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0aValue
            // 
            resources.ApplyResources(this._lblM0aValue, "_lblM0aValue");
            this._lblM0aValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0aValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0aValue.CausesValidation = false;
            this._lblM0aValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0aValue.Name = "_lblM0aValue";
            this._lblM0aValue.PaintBorder = false;
            this._lblM0aValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0aValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0aValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0LValue
            // 
            resources.ApplyResources(this._lblM0LValue, "_lblM0LValue");
            this._lblM0LValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0LValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0LValue.CausesValidation = false;
            this._lblM0LValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0LValue.Name = "_lblM0LValue";
            this._lblM0LValue.PaintBorder = false;
            this._lblM0LValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0LValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0LValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0h
            // 
            resources.ApplyResources(this._lblM0h, "_lblM0h");
            this._lblM0h.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0h.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0h.CausesValidation = false;
            this._lblM0h.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0h.Name = "_lblM0h";
            this._lblM0h.PaintBorder = false;
            this._lblM0h.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0h.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0h.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0C
            // 
            resources.ApplyResources(this._lblM0C, "_lblM0C");
            this._lblM0C.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0C.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0C.CausesValidation = false;
            this._lblM0C.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0C.Name = "_lblM0C";
            this._lblM0C.PaintBorder = false;
            this._lblM0C.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0C.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0C.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0b
            // 
            resources.ApplyResources(this._lblM0b, "_lblM0b");
            this._lblM0b.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0b.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0b.CausesValidation = false;
            this._lblM0b.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0b.Name = "_lblM0b";
            this._lblM0b.PaintBorder = false;
            this._lblM0b.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0b.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0b.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0a
            // 
            resources.ApplyResources(this._lblM0a, "_lblM0a");
            this._lblM0a.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0a.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0a.CausesValidation = false;
            this._lblM0a.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0a.Name = "_lblM0a";
            this._lblM0a.PaintBorder = false;
            this._lblM0a.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0a.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0a.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            // 
            // _lblM0L
            // 
            resources.ApplyResources(this._lblM0L, "_lblM0L");
            this._lblM0L.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0L.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0L.CausesValidation = false;
            this._lblM0L.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0L.Name = "_lblM0L";
            this._lblM0L.PaintBorder = false;
            this._lblM0L.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM0L.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM0L.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // roundedCornerGroupBoxWithTitle1
            //
            resources.ApplyResources(this.roundedCornerGroupBoxWithTitle1, "roundedCornerGroupBoxWithTitle1");
            this.roundedCornerGroupBoxWithTitle1.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1denYValue);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1denMValue);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1denCValue);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1denVValue);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1denY);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1denM);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1denC);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1denV);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1hValue);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1CValue);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1bValue);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1aValue);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1LValue);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1h);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1C);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1b);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1a);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._lblM1L);
            this.roundedCornerGroupBoxWithTitle1.Controls.Add(this._colorSwatchM1);
            this.roundedCornerGroupBoxWithTitle1.Name = "roundedCornerGroupBoxWithTitle1";
            this.roundedCornerGroupBoxWithTitle1.RoundCorners = 10;
            //
            // _lblM1denYValue
            //
            resources.ApplyResources(this._lblM1denYValue, "_lblM1denYValue");
            this._lblM1denYValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denYValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denYValue.CausesValidation = false;
            this._lblM1denYValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1denYValue.Name = "_lblM1denYValue";
            this._lblM1denYValue.PaintBorder = false;
            this._lblM1denYValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1denYValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1denYValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1denMValue
            //
            resources.ApplyResources(this._lblM1denMValue, "_lblM1denMValue");
            this._lblM1denMValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denMValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denMValue.CausesValidation = false;
            this._lblM1denMValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1denMValue.Name = "_lblM1denMValue";
            this._lblM1denMValue.PaintBorder = false;
            this._lblM1denMValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1denMValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1denMValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1denCValue
            //
            resources.ApplyResources(this._lblM1denCValue, "_lblM1denCValue");
            this._lblM1denCValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denCValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denCValue.CausesValidation = false;
            this._lblM1denCValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1denCValue.Name = "_lblM1denCValue";
            this._lblM1denCValue.PaintBorder = false;
            this._lblM1denCValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1denCValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1denCValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1denVValue
            //
            resources.ApplyResources(this._lblM1denVValue, "_lblM1denVValue");
            this._lblM1denVValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denVValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denVValue.CausesValidation = false;
            this._lblM1denVValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1denVValue.Name = "_lblM1denVValue";
            this._lblM1denVValue.PaintBorder = false;
            this._lblM1denVValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1denVValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1denVValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1denY
            //
            resources.ApplyResources(this._lblM1denY, "_lblM1denY");
            this._lblM1denY.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denY.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denY.CausesValidation = false;
            this._lblM1denY.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1denY.Name = "_lblM1denY";
            this._lblM1denY.PaintBorder = false;
            this._lblM1denY.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1denY.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1denY.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1denM
            //
            resources.ApplyResources(this._lblM1denM, "_lblM1denM");
            this._lblM1denM.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denM.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denM.CausesValidation = false;
            this._lblM1denM.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1denM.Name = "_lblM1denM";
            this._lblM1denM.PaintBorder = false;
            this._lblM1denM.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1denM.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1denM.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1denC
            //
            resources.ApplyResources(this._lblM1denC, "_lblM1denC");
            this._lblM1denC.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denC.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denC.CausesValidation = false;
            this._lblM1denC.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1denC.Name = "_lblM1denC";
            this._lblM1denC.PaintBorder = false;
            this._lblM1denC.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1denC.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1denC.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1denV
            //
            resources.ApplyResources(this._lblM1denV, "_lblM1denV");
            this._lblM1denV.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denV.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1denV.CausesValidation = false;
            this._lblM1denV.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1denV.Name = "_lblM1denV";
            this._lblM1denV.PaintBorder = false;
            this._lblM1denV.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1denV.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1denV.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1hValue
            //
            resources.ApplyResources(this._lblM1hValue, "_lblM1hValue");
            this._lblM1hValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1hValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1hValue.CausesValidation = false;
            this._lblM1hValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1hValue.Name = "_lblM1hValue";
            this._lblM1hValue.PaintBorder = false;
            this._lblM1hValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1hValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1hValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1CValue
            //
            resources.ApplyResources(this._lblM1CValue, "_lblM1CValue");
            this._lblM1CValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1CValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1CValue.CausesValidation = false;
            this._lblM1CValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1CValue.Name = "_lblM1CValue";
            this._lblM1CValue.PaintBorder = false;
            this._lblM1CValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1CValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1CValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1bValue
            //
            resources.ApplyResources(this._lblM1bValue, "_lblM1bValue");
            this._lblM1bValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1bValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1bValue.CausesValidation = false;
            this._lblM1bValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1bValue.Name = "_lblM1bValue";
            this._lblM1bValue.PaintBorder = false;
            this._lblM1bValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1bValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1bValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1aValue
            //
            resources.ApplyResources(this._lblM1aValue, "_lblM1aValue");
            this._lblM1aValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1aValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1aValue.CausesValidation = false;
            this._lblM1aValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1aValue.Name = "_lblM1aValue";
            this._lblM1aValue.PaintBorder = false;
            this._lblM1aValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1aValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1aValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1LValue
            //
            resources.ApplyResources(this._lblM1LValue, "_lblM1LValue");
            this._lblM1LValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1LValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1LValue.CausesValidation = false;
            this._lblM1LValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1LValue.Name = "_lblM1LValue";
            this._lblM1LValue.PaintBorder = false;
            this._lblM1LValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1LValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1LValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1h
            //
            resources.ApplyResources(this._lblM1h, "_lblM1h");
            this._lblM1h.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1h.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1h.CausesValidation = false;
            this._lblM1h.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1h.Name = "_lblM1h";
            this._lblM1h.PaintBorder = false;
            this._lblM1h.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1h.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1h.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1C
            //
            resources.ApplyResources(this._lblM1C, "_lblM1C");
            this._lblM1C.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1C.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1C.CausesValidation = false;
            this._lblM1C.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1C.Name = "_lblM1C";
            this._lblM1C.PaintBorder = false;
            this._lblM1C.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1C.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1C.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1b
            //
            resources.ApplyResources(this._lblM1b, "_lblM1b");
            this._lblM1b.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1b.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1b.CausesValidation = false;
            this._lblM1b.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1b.Name = "_lblM1b";
            this._lblM1b.PaintBorder = false;
            this._lblM1b.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1b.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1b.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1a
            //
            resources.ApplyResources(this._lblM1a, "_lblM1a");
            this._lblM1a.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1a.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1a.CausesValidation = false;
            this._lblM1a.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1a.Name = "_lblM1a";
            this._lblM1a.PaintBorder = false;
            this._lblM1a.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1a.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1a.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM1L
            //
            resources.ApplyResources(this._lblM1L, "_lblM1L");
            this._lblM1L.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1L.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1L.CausesValidation = false;
            this._lblM1L.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1L.Name = "_lblM1L";
            this._lblM1L.PaintBorder = false;
            this._lblM1L.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM1L.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM1L.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;

            //
            // _colorSwatchM1
            //
            resources.ApplyResources(this._colorSwatchM1, "_colorSwatchM1");
            this._colorSwatchM1.BackColor = Color.Transparent;
            this._colorSwatchM1.BackGroundImageSelected = null;
            this._colorSwatchM1.BackGroundImageUnSelected = null;
            this._colorSwatchM1.BorderColor = Color.White;
            this._colorSwatchM1.Color = Color.Black;
            this._colorSwatchM1.EmptySwatch = true;
            this._colorSwatchM1.Name = "_colorSwatchM1";
            this._colorSwatchM1.Selected = false;

            //
            // roundedCornerGroupBoxWithTitle2
            //
            resources.ApplyResources(this.roundedCornerGroupBoxWithTitle2, "roundedCornerGroupBoxWithTitle2");
            this.roundedCornerGroupBoxWithTitle2.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3denYValue);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3denMValue);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3denCValue);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3denVValue);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3denY);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3denM);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3denC);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3denV);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3hValue);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3CValue);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3bValue);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3aValue);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3LValue);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3h);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3C);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3b);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3a);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._lblM3L);
            this.roundedCornerGroupBoxWithTitle2.Controls.Add(this._colorSwatchM3);
            this.roundedCornerGroupBoxWithTitle2.Name = "roundedCornerGroupBoxWithTitle2";
            this.roundedCornerGroupBoxWithTitle2.RoundCorners = 10;
            //
            // _lblM3denYValue
            //
            resources.ApplyResources(this._lblM3denYValue, "_lblM3denYValue");
            this._lblM3denYValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denYValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denYValue.CausesValidation = false;
            this._lblM3denYValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3denYValue.Name = "_lblM3denYValue";
            this._lblM3denYValue.PaintBorder = false;
            this._lblM3denYValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3denYValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3denYValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3denMValue
            //
            resources.ApplyResources(this._lblM3denMValue, "_lblM3denMValue");
            this._lblM3denMValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denMValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denMValue.CausesValidation = false;
            this._lblM3denMValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3denMValue.Name = "_lblM3denMValue";
            this._lblM3denMValue.PaintBorder = false;
            this._lblM3denMValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3denMValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3denMValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3denCValue
            //
            resources.ApplyResources(this._lblM3denCValue, "_lblM3denCValue");
            this._lblM3denCValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denCValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denCValue.CausesValidation = false;
            this._lblM3denCValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3denCValue.Name = "_lblM3denCValue";
            this._lblM3denCValue.PaintBorder = false;
            this._lblM3denCValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3denCValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3denCValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3denVValue
            //
            resources.ApplyResources(this._lblM3denVValue, "_lblM3denVValue");
            this._lblM3denVValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denVValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denVValue.CausesValidation = false;
            this._lblM3denVValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3denVValue.Name = "_lblM3denVValue";
            this._lblM3denVValue.PaintBorder = false;
            this._lblM3denVValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3denVValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3denVValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3denY
            //
            resources.ApplyResources(this._lblM3denY, "_lblM3denY");
            this._lblM3denY.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denY.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denY.CausesValidation = false;
            this._lblM3denY.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3denY.Name = "_lblM3denY";
            this._lblM3denY.PaintBorder = false;
            this._lblM3denY.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3denY.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3denY.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3denM
            //
            resources.ApplyResources(this._lblM3denM, "_lblM3denM");
            this._lblM3denM.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denM.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denM.CausesValidation = false;
            this._lblM3denM.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3denM.Name = "_lblM3denM";
            this._lblM3denM.PaintBorder = false;
            this._lblM3denM.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3denM.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3denM.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3denC
            //
            resources.ApplyResources(this._lblM3denC, "_lblM3denC");
            this._lblM3denC.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denC.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denC.CausesValidation = false;
            this._lblM3denC.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3denC.Name = "_lblM3denC";
            this._lblM3denC.PaintBorder = false;
            this._lblM3denC.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3denC.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3denC.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3denV
            //
            resources.ApplyResources(this._lblM3denV, "_lblM3denV");
            this._lblM3denV.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denV.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3denV.CausesValidation = false;
            this._lblM3denV.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3denV.Name = "_lblM3denV";
            this._lblM3denV.PaintBorder = false;
            this._lblM3denV.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3denV.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3denV.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3hValue
            //
            resources.ApplyResources(this._lblM3hValue, "_lblM3hValue");
            this._lblM3hValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3hValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3hValue.CausesValidation = false;
            this._lblM3hValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3hValue.Name = "_lblM3hValue";
            this._lblM3hValue.PaintBorder = false;
            this._lblM3hValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3hValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3hValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3CValue
            //
            resources.ApplyResources(this._lblM3CValue, "_lblM3CValue");
            this._lblM3CValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3CValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3CValue.CausesValidation = false;
            this._lblM3CValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3CValue.Name = "_lblM3CValue";
            this._lblM3CValue.PaintBorder = false;
            this._lblM3CValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3CValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3CValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3bValue
            //
            resources.ApplyResources(this._lblM3bValue, "_lblM3bValue");
            this._lblM3bValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3bValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3bValue.CausesValidation = false;
            this._lblM3bValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3bValue.Name = "_lblM3bValue";
            this._lblM3bValue.PaintBorder = false;
            this._lblM3bValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3bValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3bValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3aValue
            //
            resources.ApplyResources(this._lblM3aValue, "_lblM3aValue");
            this._lblM3aValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3aValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3aValue.CausesValidation = false;
            this._lblM3aValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3aValue.Name = "_lblM3aValue";
            this._lblM3aValue.PaintBorder = false;
            this._lblM3aValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3aValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3aValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3LValue
            //
            resources.ApplyResources(this._lblM3LValue, "_lblM3LValue");
            this._lblM3LValue.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3LValue.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3LValue.CausesValidation = false;
            this._lblM3LValue.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3LValue.Name = "_lblM3LValue";
            this._lblM3LValue.PaintBorder = false;
            this._lblM3LValue.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3LValue.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3LValue.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3h
            //
            resources.ApplyResources(this._lblM3h, "_lblM3h");
            this._lblM3h.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3h.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3h.CausesValidation = false;
            this._lblM3h.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3h.Name = "_lblM3h";
            this._lblM3h.PaintBorder = false;
            this._lblM3h.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3h.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3h.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3C
            //
            resources.ApplyResources(this._lblM3C, "_lblM3C");
            this._lblM3C.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3C.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3C.CausesValidation = false;
            this._lblM3C.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3C.Name = "_lblM3C";
            this._lblM3C.PaintBorder = false;
            this._lblM3C.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3C.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3C.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3b
            //
            resources.ApplyResources(this._lblM3b, "_lblM3b");
            this._lblM3b.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3b.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3b.CausesValidation = false;
            this._lblM3b.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3b.Name = "_lblM3b";
            this._lblM3b.PaintBorder = false;
            this._lblM3b.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3b.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3b.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3a
            //
            resources.ApplyResources(this._lblM3a, "_lblM3a");
            this._lblM3a.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3a.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3a.CausesValidation = false;
            this._lblM3a.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3a.Name = "_lblM3a";
            this._lblM3a.PaintBorder = false;
            this._lblM3a.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3a.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3a.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;
            //
            // _lblM3L
            //
            resources.ApplyResources(this._lblM3L, "_lblM3L");
            this._lblM3L.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3L.BorderColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3L.CausesValidation = false;
            this._lblM3L.ForeColor = Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3L.Name = "_lblM3L";
            this._lblM3L.PaintBorder = false;
            this._lblM3L.XRiteFontSize = XRite.UI.EFontSize.EFontSizeLarge;
            this._lblM3L.XRiteFontStyle = XRite.UI.EFontStyle.EFontStyleRegularMediumGrey;
            this._lblM3L.XRiteFontType = XRite.UI.EFontType.EFontTypeNormal;

            //
            // _colorSwatchM3
            //
            resources.ApplyResources(this._colorSwatchM3, "_colorSwatchM3");
            this._colorSwatchM3.BackColor = Color.Transparent;
            this._colorSwatchM3.BackGroundImageSelected = null;
            this._colorSwatchM3.BackGroundImageUnSelected = null;
            this._colorSwatchM3.BorderColor = Color.White;
            this._colorSwatchM3.Color = Color.Black;
            this._colorSwatchM3.EmptySwatch = true;
            this._colorSwatchM3.Name = "_colorSwatchM3";
            this._colorSwatchM3.Selected = false;
            // 
            // FrmCreateTargetMeasure
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(roundedCornerGroupBoxWithTitle2);
            this.Controls.Add(roundedCornerGroupBoxWithTitle1);
            this.Controls.Add(this._grpbxM0);
            this.Controls.Add(this._lblName);
            this.Controls.Add(this._edtbxName);
            this.Name = "FrmCreateTargetMeasure";
            this.Controls.SetChildIndex(this._edtbxName, 0);
            this.Controls.SetChildIndex(this._lblName, 0);
            this.Controls.SetChildIndex(this._grpbxM0, 0);
            this.Controls.SetChildIndex(roundedCornerGroupBoxWithTitle1, 0);
            this.Controls.SetChildIndex(roundedCornerGroupBoxWithTitle2, 0);
            this._grpbxM0.ResumeLayout(false);
            this.roundedCornerGroupBoxWithTitle1.ResumeLayout(false);
            this.roundedCornerGroupBoxWithTitle2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
