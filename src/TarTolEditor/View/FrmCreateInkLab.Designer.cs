namespace TarTolEditor.View
{
    partial class FrmCreateInkLab
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateInkLab));
            this._lblName = new XRite.UI.Scalable.Control.ScalableLabel();
            this._edtbxName = new XRite.UI.TigerStudio.Buttons.BtnEditBox();
            this._lblM0 = new XRite.UI.Scalable.Control.ScalableLabel();
            this._ckbxM0 = new XRite.UI.TigerStudio.Checkbox();
            this._grpbxM0 = new XRite.UI.TigerStudio.RoundedCornerGroupBox();
            this._colorSwatchM0 = new XRite.UI.TigerStudio.ColorSwatch();
            this._edtbxM0b = new XRite.UI.TigerStudio.NumericEditBox();
            this._lblM0b = new XRite.UI.Scalable.Control.ScalableLabel();
            this._edtbxM0a = new XRite.UI.TigerStudio.NumericEditBox();
            this._lblM0a = new XRite.UI.Scalable.Control.ScalableLabel();
            this._edtbxM0L = new XRite.UI.TigerStudio.NumericEditBox();
            this._lblM0L = new XRite.UI.Scalable.Control.ScalableLabel();
            this._grpbxM1 = new XRite.UI.TigerStudio.RoundedCornerGroupBox();
            this._colorSwatchM1 = new XRite.UI.TigerStudio.ColorSwatch();
            this._edtbxM1b = new XRite.UI.TigerStudio.NumericEditBox();
            this._lblM1b = new XRite.UI.Scalable.Control.ScalableLabel();
            this._edtbxM1a = new XRite.UI.TigerStudio.NumericEditBox();
            this._lblM1a = new XRite.UI.Scalable.Control.ScalableLabel();
            this._edtbxM1L = new XRite.UI.TigerStudio.NumericEditBox();
            this._lblM1L = new XRite.UI.Scalable.Control.ScalableLabel();
            this._lblM1 = new XRite.UI.Scalable.Control.ScalableLabel();
            this._ckbxM1 = new XRite.UI.TigerStudio.Checkbox();
            this._grpbxM3 = new XRite.UI.TigerStudio.RoundedCornerGroupBox();
            this._colorSwatchM3 = new XRite.UI.TigerStudio.ColorSwatch();
            this._edtbxM3b = new XRite.UI.TigerStudio.NumericEditBox();
            this._lblM3b = new XRite.UI.Scalable.Control.ScalableLabel();
            this._edtbxM3a = new XRite.UI.TigerStudio.NumericEditBox();
            this._lblM3a = new XRite.UI.Scalable.Control.ScalableLabel();
            this._edtbxM3L = new XRite.UI.TigerStudio.NumericEditBox();
            this._lblM3L = new XRite.UI.Scalable.Control.ScalableLabel();
            this._lblM3 = new XRite.UI.Scalable.Control.ScalableLabel();
            this._ckbxM3 = new XRite.UI.TigerStudio.Checkbox();
            this._grpbxM0.SuspendLayout();
            this._grpbxM1.SuspendLayout();
            this._grpbxM3.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lblName
            // 
            resources.ApplyResources(this._lblName, "_lblName");
            this._lblName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblName.CausesValidation = false;
            this._lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblName.Name = "_lblName";
            this._lblName.PaintBorder = false;
            this._lblName.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblName.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblName.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _edtbxName
            // 
            resources.ApplyResources(this._edtbxName, "_edtbxName");
            this._edtbxName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._edtbxName.Name = "_edtbxName";
            this._edtbxName.PasswordChar = '\0';
            this._edtbxName.PreventKeyboard = false;
            this._edtbxName.RoundCorners = 10;
            // 
            // _lblM0
            // 
            resources.ApplyResources(this._lblM0, "_lblM0");
            this._lblM0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0.CausesValidation = false;
            this._lblM0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0.Name = "_lblM0";
            this._lblM0.PaintBorder = false;
            this._lblM0.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM0.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM0.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _ckbxM0
            // 
            resources.ApplyResources(this._ckbxM0, "_ckbxM0");
            this._ckbxM0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._ckbxM0.BackGroundImageSelected = null;
            this._ckbxM0.BackGroundImageUnSelected = null;
            this._ckbxM0.IsChecked = true;
            this._ckbxM0.IsEnabled = true;
            this._ckbxM0.Name = "_ckbxM0";
            this._ckbxM0.Selected = false;
            this._ckbxM0.CheckBoxCheckedChanged += new System.Action<bool>(this.OnM0Checked);
            // 
            // _grpbxM0
            // 
            resources.ApplyResources(this._grpbxM0, "_grpbxM0");
            this._grpbxM0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._grpbxM0.Controls.Add(this._colorSwatchM0);
            this._grpbxM0.Controls.Add(this._edtbxM0b);
            this._grpbxM0.Controls.Add(this._lblM0b);
            this._grpbxM0.Controls.Add(this._edtbxM0a);
            this._grpbxM0.Controls.Add(this._lblM0a);
            this._grpbxM0.Controls.Add(this._edtbxM0L);
            this._grpbxM0.Controls.Add(this._lblM0L);
            this._grpbxM0.Name = "_grpbxM0";
            this._grpbxM0.RoundCorners = 10;
            // 
            // _colorSwatchM0
            // 
            resources.ApplyResources(this._colorSwatchM0, "_colorSwatchM0");
            this._colorSwatchM0.BackColor = System.Drawing.Color.Transparent;
            this._colorSwatchM0.BackGroundImageSelected = null;
            this._colorSwatchM0.BackGroundImageUnSelected = null;
            this._colorSwatchM0.BorderColor = System.Drawing.Color.White;
            this._colorSwatchM0.Color = System.Drawing.Color.Black;
            this._colorSwatchM0.EmptySwatch = false;
            this._colorSwatchM0.Name = "_colorSwatchM0";
            this._colorSwatchM0.Selected = false;
            // 
            // _edtbxM0b
            // 
            resources.ApplyResources(this._edtbxM0b, "_edtbxM0b");
            this._edtbxM0b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxM0b.DisplayValueAsInteger = false;
            this._edtbxM0b.Name = "_edtbxM0b";
            this._edtbxM0b.RoundCorners = 10;
            this._edtbxM0b.Suffix = null;
            this._edtbxM0b.NumericValueChanged += new System.Action<double>(this.OnM0BChanged);
            // 
            // _lblM0b
            // 
            resources.ApplyResources(this._lblM0b, "_lblM0b");
            this._lblM0b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0b.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0b.CausesValidation = false;
            this._lblM0b.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0b.Name = "_lblM0b";
            this._lblM0b.PaintBorder = false;
            this._lblM0b.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM0b.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM0b.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _edtbxM0a
            // 
            resources.ApplyResources(this._edtbxM0a, "_edtbxM0a");
            this._edtbxM0a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxM0a.DisplayValueAsInteger = false;
            this._edtbxM0a.Name = "_edtbxM0a";
            this._edtbxM0a.RoundCorners = 10;
            this._edtbxM0a.Suffix = null;
            this._edtbxM0a.NumericValueChanged += new System.Action<double>(this.OnM0AChanged);
            // 
            // _lblM0a
            // 
            resources.ApplyResources(this._lblM0a, "_lblM0a");
            this._lblM0a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0a.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0a.CausesValidation = false;
            this._lblM0a.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0a.Name = "_lblM0a";
            this._lblM0a.PaintBorder = false;
            this._lblM0a.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM0a.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM0a.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _edtbxM0L
            // 
            resources.ApplyResources(this._edtbxM0L, "_edtbxM0L");
            this._edtbxM0L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxM0L.DisplayValueAsInteger = false;
            this._edtbxM0L.Name = "_edtbxM0L";
            this._edtbxM0L.RoundCorners = 10;
            this._edtbxM0L.Suffix = null;
            this._edtbxM0L.NumericValueChanged += new System.Action<double>(this.OnM0LChanged);
            // 
            // _lblM0L
            // 
            resources.ApplyResources(this._lblM0L, "_lblM0L");
            this._lblM0L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0L.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM0L.CausesValidation = false;
            this._lblM0L.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM0L.Name = "_lblM0L";
            this._lblM0L.PaintBorder = false;
            this._lblM0L.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM0L.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM0L.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _grpbxM1
            // 
            resources.ApplyResources(this._grpbxM1, "_grpbxM1");
            this._grpbxM1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._grpbxM1.Controls.Add(this._colorSwatchM1);
            this._grpbxM1.Controls.Add(this._edtbxM1b);
            this._grpbxM1.Controls.Add(this._lblM1b);
            this._grpbxM1.Controls.Add(this._edtbxM1a);
            this._grpbxM1.Controls.Add(this._lblM1a);
            this._grpbxM1.Controls.Add(this._edtbxM1L);
            this._grpbxM1.Controls.Add(this._lblM1L);
            this._grpbxM1.Name = "_grpbxM1";
            this._grpbxM1.RoundCorners = 10;
            // 
            // _colorSwatchM1
            // 
            resources.ApplyResources(this._colorSwatchM1, "_colorSwatchM1");
            this._colorSwatchM1.BackColor = System.Drawing.Color.Transparent;
            this._colorSwatchM1.BackGroundImageSelected = null;
            this._colorSwatchM1.BackGroundImageUnSelected = null;
            this._colorSwatchM1.BorderColor = System.Drawing.Color.White;
            this._colorSwatchM1.Color = System.Drawing.Color.Black;
            this._colorSwatchM1.EmptySwatch = false;
            this._colorSwatchM1.Name = "_colorSwatchM1";
            this._colorSwatchM1.Selected = false;
            // 
            // _edtbxM1b
            // 
            resources.ApplyResources(this._edtbxM1b, "_edtbxM1b");
            this._edtbxM1b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxM1b.DisplayValueAsInteger = false;
            this._edtbxM1b.Name = "_edtbxM1b";
            this._edtbxM1b.RoundCorners = 10;
            this._edtbxM1b.Suffix = null;
            this._edtbxM1b.NumericValueChanged += new System.Action<double>(this.OnM1BChanged);
            // 
            // _lblM1b
            // 
            resources.ApplyResources(this._lblM1b, "_lblM1b");
            this._lblM1b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1b.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1b.CausesValidation = false;
            this._lblM1b.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1b.Name = "_lblM1b";
            this._lblM1b.PaintBorder = false;
            this._lblM1b.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM1b.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM1b.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _edtbxM1a
            // 
            resources.ApplyResources(this._edtbxM1a, "_edtbxM1a");
            this._edtbxM1a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxM1a.DisplayValueAsInteger = false;
            this._edtbxM1a.Name = "_edtbxM1a";
            this._edtbxM1a.RoundCorners = 10;
            this._edtbxM1a.Suffix = null;
            this._edtbxM1a.NumericValueChanged += new System.Action<double>(this.OnM1AChanged);
            // 
            // _lblM1a
            // 
            resources.ApplyResources(this._lblM1a, "_lblM1a");
            this._lblM1a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1a.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1a.CausesValidation = false;
            this._lblM1a.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1a.Name = "_lblM1a";
            this._lblM1a.PaintBorder = false;
            this._lblM1a.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM1a.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM1a.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _edtbxM1L
            // 
            resources.ApplyResources(this._edtbxM1L, "_edtbxM1L");
            this._edtbxM1L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxM1L.DisplayValueAsInteger = false;
            this._edtbxM1L.Name = "_edtbxM1L";
            this._edtbxM1L.RoundCorners = 10;
            this._edtbxM1L.Suffix = null;
            this._edtbxM1L.NumericValueChanged += new System.Action<double>(this.OnM1LChanged);
            // 
            // _lblM1L
            // 
            resources.ApplyResources(this._lblM1L, "_lblM1L");
            this._lblM1L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1L.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1L.CausesValidation = false;
            this._lblM1L.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1L.Name = "_lblM1L";
            this._lblM1L.PaintBorder = false;
            this._lblM1L.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM1L.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM1L.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _lblM1
            // 
            resources.ApplyResources(this._lblM1, "_lblM1");
            this._lblM1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM1.CausesValidation = false;
            this._lblM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM1.Name = "_lblM1";
            this._lblM1.PaintBorder = false;
            this._lblM1.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM1.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM1.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _ckbxM1
            // 
            resources.ApplyResources(this._ckbxM1, "_ckbxM1");
            this._ckbxM1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._ckbxM1.BackGroundImageSelected = null;
            this._ckbxM1.BackGroundImageUnSelected = null;
            this._ckbxM1.IsChecked = true;
            this._ckbxM1.IsEnabled = true;
            this._ckbxM1.Name = "_ckbxM1";
            this._ckbxM1.Selected = false;
            this._ckbxM1.CheckBoxCheckedChanged += new System.Action<bool>(this.OnM1Checked);
            // 
            // _grpbxM3
            // 
            resources.ApplyResources(this._grpbxM3, "_grpbxM3");
            this._grpbxM3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._grpbxM3.Controls.Add(this._colorSwatchM3);
            this._grpbxM3.Controls.Add(this._edtbxM3b);
            this._grpbxM3.Controls.Add(this._lblM3b);
            this._grpbxM3.Controls.Add(this._edtbxM3a);
            this._grpbxM3.Controls.Add(this._lblM3a);
            this._grpbxM3.Controls.Add(this._edtbxM3L);
            this._grpbxM3.Controls.Add(this._lblM3L);
            this._grpbxM3.Name = "_grpbxM3";
            this._grpbxM3.RoundCorners = 10;
            // 
            // _colorSwatchM3
            // 
            resources.ApplyResources(this._colorSwatchM3, "_colorSwatchM3");
            this._colorSwatchM3.BackColor = System.Drawing.Color.Transparent;
            this._colorSwatchM3.BackGroundImageSelected = null;
            this._colorSwatchM3.BackGroundImageUnSelected = null;
            this._colorSwatchM3.BorderColor = System.Drawing.Color.White;
            this._colorSwatchM3.Color = System.Drawing.Color.Black;
            this._colorSwatchM3.EmptySwatch = false;
            this._colorSwatchM3.Name = "_colorSwatchM3";
            this._colorSwatchM3.Selected = false;
            // 
            // _edtbxM3b
            // 
            resources.ApplyResources(this._edtbxM3b, "_edtbxM3b");
            this._edtbxM3b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxM3b.DisplayValueAsInteger = false;
            this._edtbxM3b.Name = "_edtbxM3b";
            this._edtbxM3b.RoundCorners = 10;
            this._edtbxM3b.Suffix = null;
            this._edtbxM3b.NumericValueChanged += new System.Action<double>(this.OnM3BChanged);
            // 
            // _lblM3b
            // 
            resources.ApplyResources(this._lblM3b, "_lblM3b");
            this._lblM3b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3b.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3b.CausesValidation = false;
            this._lblM3b.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3b.Name = "_lblM3b";
            this._lblM3b.PaintBorder = false;
            this._lblM3b.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM3b.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM3b.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _edtbxM3a
            // 
            resources.ApplyResources(this._edtbxM3a, "_edtbxM3a");
            this._edtbxM3a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxM3a.DisplayValueAsInteger = false;
            this._edtbxM3a.Name = "_edtbxM3a";
            this._edtbxM3a.RoundCorners = 10;
            this._edtbxM3a.Suffix = null;
            this._edtbxM3a.NumericValueChanged += new System.Action<double>(this.OnM3AChanged);
            // 
            // _lblM3a
            // 
            resources.ApplyResources(this._lblM3a, "_lblM3a");
            this._lblM3a.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3a.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3a.CausesValidation = false;
            this._lblM3a.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3a.Name = "_lblM3a";
            this._lblM3a.PaintBorder = false;
            this._lblM3a.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM3a.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM3a.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _edtbxM3L
            // 
            resources.ApplyResources(this._edtbxM3L, "_edtbxM3L");
            this._edtbxM3L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxM3L.DisplayValueAsInteger = false;
            this._edtbxM3L.Name = "_edtbxM3L";
            this._edtbxM3L.RoundCorners = 10;
            this._edtbxM3L.Suffix = null;
            this._edtbxM3L.NumericValueChanged += new System.Action<double>(this.OnM3LChanged);
            // 
            // _lblM3L
            // 
            resources.ApplyResources(this._lblM3L, "_lblM3L");
            this._lblM3L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3L.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3L.CausesValidation = false;
            this._lblM3L.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3L.Name = "_lblM3L";
            this._lblM3L.PaintBorder = false;
            this._lblM3L.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM3L.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM3L.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _lblM3
            // 
            resources.ApplyResources(this._lblM3, "_lblM3");
            this._lblM3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblM3.CausesValidation = false;
            this._lblM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblM3.Name = "_lblM3";
            this._lblM3.PaintBorder = false;
            this._lblM3.XRiteFontSize = XRite.UI.EFontSize.Medium;
            this._lblM3.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
            this._lblM3.XRiteFontType = XRite.UI.EFontType.Standard;
            // 
            // _ckbxM3
            // 
            resources.ApplyResources(this._ckbxM3, "_ckbxM3");
            this._ckbxM3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._ckbxM3.BackGroundImageSelected = null;
            this._ckbxM3.BackGroundImageUnSelected = null;
            this._ckbxM3.IsChecked = true;
            this._ckbxM3.IsEnabled = true;
            this._ckbxM3.Name = "_ckbxM3";
            this._ckbxM3.Selected = false;
            this._ckbxM3.CheckBoxCheckedChanged += new System.Action<bool>(this.OnM3Checked);
            // 
            // FrmCreateInkLab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._grpbxM3);
            this.Controls.Add(this._lblM3);
            this.Controls.Add(this._ckbxM3);
            this.Controls.Add(this._grpbxM1);
            this.Controls.Add(this._lblM1);
            this.Controls.Add(this._grpbxM0);
            this.Controls.Add(this._ckbxM1);
            this.Controls.Add(this._lblM0);
            this.Controls.Add(this._ckbxM0);
            this.Controls.Add(this._lblName);
            this.Controls.Add(this._edtbxName);
            this.Name = "FrmCreateInkLab";
            this.Controls.SetChildIndex(this._edtbxName, 0);
            this.Controls.SetChildIndex(this._lblName, 0);
            this.Controls.SetChildIndex(this._ckbxM0, 0);
            this.Controls.SetChildIndex(this._lblM0, 0);
            this.Controls.SetChildIndex(this._ckbxM1, 0);
            this.Controls.SetChildIndex(this._grpbxM0, 0);
            this.Controls.SetChildIndex(this._lblM1, 0);
            this.Controls.SetChildIndex(this._grpbxM1, 0);
            this.Controls.SetChildIndex(this._ckbxM3, 0);
            this.Controls.SetChildIndex(this._lblM3, 0);
            this.Controls.SetChildIndex(this._grpbxM3, 0);
            this._grpbxM0.ResumeLayout(false);
            this._grpbxM1.ResumeLayout(false);
            this._grpbxM3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private XRite.UI.Scalable.Control.ScalableLabel _lblName;
        private XRite.UI.TigerStudio.Buttons.BtnEditBox _edtbxName;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM0;
        private XRite.UI.TigerStudio.Checkbox _ckbxM0;
        private XRite.UI.TigerStudio.RoundedCornerGroupBox _grpbxM0;
        private XRite.UI.TigerStudio.NumericEditBox _edtbxM0L;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM0L;
        private XRite.UI.TigerStudio.NumericEditBox _edtbxM0b;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM0b;
        private XRite.UI.TigerStudio.NumericEditBox _edtbxM0a;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM0a;
        private XRite.UI.TigerStudio.ColorSwatch _colorSwatchM0;
        private XRite.UI.TigerStudio.RoundedCornerGroupBox _grpbxM1;
        private XRite.UI.TigerStudio.ColorSwatch _colorSwatchM1;
        private XRite.UI.TigerStudio.NumericEditBox _edtbxM1b;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM1b;
        private XRite.UI.TigerStudio.NumericEditBox _edtbxM1a;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM1a;
        private XRite.UI.TigerStudio.NumericEditBox _edtbxM1L;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM1L;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM1;
        private XRite.UI.TigerStudio.Checkbox _ckbxM1;
        private XRite.UI.TigerStudio.RoundedCornerGroupBox _grpbxM3;
        private XRite.UI.TigerStudio.ColorSwatch _colorSwatchM3;
        private XRite.UI.TigerStudio.NumericEditBox _edtbxM3b;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM3b;
        private XRite.UI.TigerStudio.NumericEditBox _edtbxM3a;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM3a;
        private XRite.UI.TigerStudio.NumericEditBox _edtbxM3L;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM3L;
        private XRite.UI.Scalable.Control.ScalableLabel _lblM3;
        private XRite.UI.TigerStudio.Checkbox _ckbxM3;
    }
}
