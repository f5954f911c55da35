// Stand-in for the maker's XRite.UI control library (Scalable and TigerStudio controls), written
// here from its callers: plain WinForms controls that show their values and raise their events.
// The skin properties the designer code only sets are kept and not drawn.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using XRite.UI.Scalable.Control;

namespace XRite.UI
{
    // A size's value is its height in points.
    public enum EFontSize
    {
        Small = 8,
        Regular = 10,
        Normal = 10,
        Medium = 11,
        EFontSizeLarge = 12,
        Font12Bold = 12,
        Huge = 28
    }

    public enum EFontStyle
    {
        Regular,
        Bold,
        Italic,
        EFontStyleRegularMediumGrey
    }

    public enum EFontType
    {
        Default,
        Normal,
        Standard,
        Narrow,
        LucidaNew,
        OpenSansRegular,
        TahomaCyrillic,
        EFontTypeNormal
    }
}

namespace XRite.UI.Scalable.Control
{
    public class ScalablePanel : UserControl
    {
        private bool _selected;

        public Image BackGroundImageSelected { get; set; }

        public Image BackGroundImageUnSelected { get; set; }

        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;
                Invalidate();
            }
        }
    }

    /// <summary>A label sized to its text.</summary>
    public class ScalableLabel : Label
    {
        public ScalableLabel()
        {
            AutoSize = true;
        }

        public Color BorderColor { get; set; }

        public bool PaintBorder { get; set; }

        public EFontSize XRiteFontSize
        {
            set => Font = new Font(Font.FontFamily, (float)value);
        }

        public EFontStyle XRiteFontStyle { get; set; }

        public EFontType XRiteFontType { get; set; }
    }
}

namespace XRite.UI.TigerStudio
{
    /// <summary>Paints its colour, or an outline when empty; a thick frame when selected.</summary>
    public class ColorSwatch : ScalablePanel
    {
        private Color _color;
        private bool _emptySwatch;

        public ColorSwatch()
        {
            DoubleBuffered = true;
        }

        public Color BorderColor { get; set; }

        public Color Color
        {
            get => _color;
            set
            {
                _color = value;
                Invalidate();
            }
        }

        public bool EmptySwatch
        {
            get => _emptySwatch;
            set
            {
                _emptySwatch = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var inner = new Rectangle(4, 4, Width - 9, Height - 9);
            if (!EmptySwatch)
            {
                using (var brush = new SolidBrush(Color))
                {
                    e.Graphics.FillRectangle(brush, inner);
                }
            }
            e.Graphics.DrawRectangle(Pens.DimGray, inner);
            if (Selected)
            {
                using (var pen = new Pen(Color.RoyalBlue, 4))
                {
                    e.Graphics.DrawRectangle(pen, 2, 2, Width - 5, Height - 5);
                }
            }
        }
    }

    /// <summary>A box that a click checks or unchecks.</summary>
    public class Checkbox : ScalablePanel
    {
        private bool _isChecked;

        public event Action<bool> CheckBoxCheckedChanged;

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                _isChecked = value;
                Invalidate();
            }
        }

        public bool IsEnabled { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            IsChecked = !IsChecked;
            CheckBoxCheckedChanged?.Invoke(IsChecked);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var box = new Rectangle(Width / 2 - 12, Height / 2 - 12, 24, 24);
            e.Graphics.FillRectangle(Brushes.White, box);
            e.Graphics.DrawRectangle(Pens.DimGray, box);
            if (IsChecked)
            {
                using (var pen = new Pen(Color.Black, 3))
                {
                    e.Graphics.DrawLines(pen, new[] { new Point(box.X + 5, box.Y + 12), new Point(box.X + 10, box.Y + 18), new Point(box.X + 19, box.Y + 6) });
                }
            }
        }
    }

    /// <summary>A text box for a number: a typed number raises NumericValueChanged.</summary>
    public class NumericEditBox : TextBox
    {
        private bool _setting;

        public event Action<double> NumericValueChanged;

        public bool DisplayValueAsInteger { get; set; }

        public int RoundCorners { get; set; }

        public string Suffix { get; set; }

        public void SetValue(double value)
        {
            _setting = true;
            Text = value.ToString(DisplayValueAsInteger ? "F0" : "F2", CultureInfo.CurrentCulture);
            _setting = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_setting && double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out var value))
            {
                NumericValueChanged?.Invoke(value);
            }
        }
    }

    /// <summary>A framed panel that groups controls; the titled one draws its Text on top.</summary>
    public class RoundedCornerGroupBox : Panel
    {
        public int RoundCorners { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }

    public class RoundedCornerGroupBoxWithTitle : RoundedCornerGroupBox
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(8, 6), ForeColor);
        }
    }
}

namespace XRite.UI.TigerStudio.Buttons
{
    /// <summary>A flat button that paints its Text over its own fill, whatever colours it is given.</summary>
    public class BtnAction : Button
    {
        protected virtual Color Fill => Color.SlateGray;

        public Image Icon { get; set; }

        public Point IconLocation { get; set; }

        public Size IconSize { get; set; }

        public bool InActive { get; set; }

        public bool Selected { get; set; }

        public bool TextVerticalCentered { get; set; }

        public Color TransparentColor { get; set; }

        public EFontSize XRiteFontSize
        {
            set => Font = new Font(Font.FontFamily, (float)value);
        }

        public EFontStyle XRiteFontStyle { get; set; }

        public EFontType XRiteFontType { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Enabled ? Fill : Color.Silver);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class BtnActionHighlighted : BtnAction
    {
        protected override Color Fill => Color.RoyalBlue;
    }

    /// <summary>A framed text box for a name; the frame shows BorderColor.</summary>
    public class BtnEditBox : Panel
    {
        private readonly TextBox _box = new TextBox { BorderStyle = BorderStyle.None };
        private Color _borderColor = Color.Gray;

        public BtnEditBox()
        {
            Padding = new Padding(6);
            _box.Dock = DockStyle.Fill;
            Controls.Add(_box);
        }

        public override string Text
        {
            get => _box.Text;
            set => _box.Text = value;
        }

        public Color BorderColor
        {
            get => _borderColor;
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        public char PasswordChar { get; set; }

        public bool PreventKeyboard { get; set; }

        public int RoundCorners { get; set; }

        public void FireEditBoxClick()
        {
            _box.Focus();
            _box.SelectAll();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            using (var pen = new Pen(BorderColor, 3))
            {
                e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
            }
        }
    }
}
