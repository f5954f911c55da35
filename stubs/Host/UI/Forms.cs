// Stand-in for the maker's XRite.UI.TigerStudio form templates and dialogs, written here from their
// callers: borderless dialogs with a title, a help button and a divider line; the create-editors
// template adds the Cancel and Next buttons. The template places these controls itself.
using System;
using System.Drawing;
using System.Windows.Forms;
using XRite.UI.Scalable.Control;
using XRite.UI.TigerStudio.Buttons;

namespace XRite.UI.Scalable.Form
{
    /// <summary>Marks a form whose keys the host passes through.</summary>
    public interface IKeyCallThrough
    {
    }
}

namespace XRite.UI.TigerStudio
{
    public class FrmTemplate : Form
    {
        protected ScalableLabel _lblTitle = new ScalableLabel { XRiteFontSize = EFontSize.EFontSizeLarge };
        protected BtnAction _btnHelp = new BtnAction { Text = "?" };
        protected Label _titleDivider = new Label { BackColor = Color.Gray };

        public FrmTemplate()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.FromArgb(196, 204, 210);
            _btnHelp.Click += OnHelpClicked;
            Controls.AddRange(new Control[] { _lblTitle, _btnHelp, _titleDivider });
        }

        public event Action HelpAction;

        public string TitleText
        {
            set => Text = _lblTitle.Text = value;
        }

        public bool HelpVisible
        {
            set => _btnHelp.Visible = value;
        }

        public bool InfoVisible { get; set; }

        public bool CloseVisible { get; set; }

        public bool CenterPanelVisible { get; set; }

        protected virtual void OnHelpClicked(object sender, EventArgs e)
        {
            HelpAction?.Invoke();
        }

        /// <summary>Shrinks the form to the screen where needed and places the template's controls.</summary>
        protected void AdjustFormToUsersResolution()
        {
            var area = Screen.PrimaryScreen.WorkingArea.Size;
            var factor = Math.Min(1f, Math.Min((float)area.Width / Width, (float)area.Height / Height));
            if (factor < 1f)
            {
                Scale(new SizeF(factor, factor));
            }
            PlaceTemplateControls();
        }

        protected virtual void PlaceTemplateControls()
        {
            var width = ClientSize.Width;
            _lblTitle.SetBounds(20, 16, width - 100, 30);
            _btnHelp.SetBounds(width - 64, 8, 44, 44);
            _titleDivider.SetBounds(0, 60, width, 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.DimGray, 0, 0, Width - 1, Height - 1);
        }
    }

    public class FrmEditorsCreate : FrmTemplate
    {
        protected BtnAction _btnCancel = new BtnAction { Text = "Cancel" };
        protected BtnActionHighlighted _btnNext = new BtnActionHighlighted { Text = "Next" };

        public FrmEditorsCreate()
        {
            _btnCancel.Click += OnCancelClicked;
            _btnNext.Click += OnNextClicked;
            Controls.AddRange(new Control[] { _btnCancel, _btnNext });
        }

        public bool NextEnabled
        {
            get => _btnNext.Enabled;
            set => _btnNext.Enabled = value;
        }

        public bool NextVisible
        {
            set => _btnNext.Visible = value;
        }

        protected virtual void OnCancelClicked(object sender, EventArgs e)
        {
        }

        protected virtual void OnNextClicked(object sender, EventArgs e)
        {
        }

        protected override void PlaceTemplateControls()
        {
            base.PlaceTemplateControls();
            var middle = ClientSize.Width / 2;
            var top = ClientSize.Height - 64;
            _btnCancel.SetBounds(middle - 196, top, 186, 44);
            _btnNext.SetBounds(middle + 10, top, 186, 44);
        }
    }
}

namespace XRite.UI.TigerStudio.Dialogs
{
    /// <summary>Shows an error's message and details until OK.</summary>
    public class FrmError : Form
    {
        public FrmError(Exception error)
        {
            Text = "Error";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 240);
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = error.ToString() });
            Controls.Add(new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK });
        }
    }
}
