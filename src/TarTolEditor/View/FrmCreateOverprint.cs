/*
 * Lets the user pick two colors from a list into two ink-well swatches and shows their overprint
 * in a third swatch, enabling Next once both wells are filled. SetModel must run first: it stores
 * the business logic, fills the list, empties the swatches and highlights the ink well the logic
 * reports as selected. Each list click writes the clicked container's color into the highlighted
 * well swatch, asks the logic to advance to the next well, and re-highlights. Clicking a well
 * swatch selects that well directly. The business logic owns the selection; the form mirrors it in
 * _selectedColorSwatchIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TarTolEditor.UI;
using XRite.UI;
using XRite.UI.Scalable.Control;
using XRite.UI.TigerStudio;
using XRite.UI.TigerStudio.ListBox;
using XRite.Utility;

namespace TarTolEditor.View
{
    public class FrmCreateOverprint : FrmEditorsCreate
    {
        /// <summary>
        /// Holds the items in the same order as GetArrIColorContainers, so IndexOf on a clicked
        /// item gives the position that SetSelectedItem expects.
        /// </summary>
        private readonly IList<ListBoxItem> _listBoxTargetItems = new List<ListBoxItem>();
        private CreateOverprintBusinessLogic _createOverprintBusinessLogic;
        /// <summary>
        /// 0, 1 and 2 stand for the first color, second color and overprint swatch.
        /// </summary>
        private int _selectedColorSwatchIndex;
        private IContainer components;
        private ColorSwatch _colorSwatchColor2;
        private ColorSwatch _colorSwatchOverprint;
        private ColorSwatch _colorSwatchColor1;
        protected ScalableLabel _lblAddition;
        protected ScalableLabel _lblEquality;
        private ScalableListBox _lstBox;

        public FrmCreateOverprint()
        {
            InitializeComponent();
            FixForeignControlsLayout();

            base.TitleText = ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("InkSelection");
            AdjustFormToUsersResolution();
        }

        /// <summary>
        /// Sets fixed positions and sizes after InitializeComponent, replacing whatever the
        /// resources set. The constructor then calls AdjustFormToUsersResolution on these values.
        /// </summary>
        private void FixForeignControlsLayout()
        {
            Size = new Size(636, 625);
            _lstBox.Location = new Point(98, 197);
            _lstBox.Size = new Size(440, 341);
            _lblEquality.Location = new Point(366, 112);
            _lblEquality.Size = new Size(45, 63);
            _lblAddition.Location = new Point(214, 112);
            _lblAddition.Size = new Size(45, 63);
            _colorSwatchOverprint.Location = new Point(433, 102);
            _colorSwatchOverprint.Size = new Size(75, 75);
            _colorSwatchColor2.Location = new Point(279, 102);
            _colorSwatchColor2.Size = new Size(75, 75);
            _colorSwatchColor1.Location = new Point(129, 102);
            _colorSwatchColor1.Size = new Size(75, 75);
            _btnHelp.Location = new Point(572, 8);
            _btnHelp.Size = new Size(44, 44);
            _btnCancel.Location = new Point(47, 376);
            _btnCancel.Size = new Size(186, 44);
            _btnNext.Location = new Point(253, 376);
            _btnNext.Size = new Size(186, 44);
            _titleDivider.Location = new Point(0, 60);
            _titleDivider.Size = new Size(636, 1);
            _lblTitle.Location = new Point(20, 16);
            _lblTitle.Size = new Size(178, 27);
        }

        public void SetModel(CreateOverprintBusinessLogic businessLogic)
        {
            // Runs ApplyModel through SynchronizedInvokeHelper on the thread that created the
            // form. Its steps are ordered so that the list and the swatches are reset before the
            // current well is highlighted.
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(ApplyModel));
            return;

            void ApplyModel()
            {
                _createOverprintBusinessLogic = businessLogic;
                InitTargetList();
                ClearColors();
                SelectCurrentInkWell();
                // Next stays disabled until OnListBoxItemClicked sees that all ink wells are
                // filled.
                NextEnabled = false;
            }
        }

        private void InitTargetList()
        {
            _listBoxTargetItems.Clear();
            _lstBox.ClearItems();

            foreach (object container in _createOverprintBusinessLogic.GetArrIColorContainers())
            {
                // The `as` cast gives null for entries that are not ITargetColorContainer, and
                // such items are still added.
                _listBoxTargetItems.Add(new ListBoxItem(container as ITargetColorContainer));
            }

            _lstBox.AddItems(_listBoxTargetItems);
            _lstBox.Refresh();
        }

        private void SelectCurrentInkWell()
        {
            _selectedColorSwatchIndex = _createOverprintBusinessLogic.SelectedIndex;

            // Clearing first keeps at most one swatch highlighted.
            ClearAllSelections();
            SelectColorSwatch(_selectedColorSwatchIndex);
            Refresh();
        }

        private void ClearAllSelections()
        {
            _colorSwatchColor1.Selected = false;
            _colorSwatchColor2.Selected = false;
            _colorSwatchOverprint.Selected = false;
        }

        /// <summary>
        /// Any index outside 0–2 leaves every swatch unselected.
        /// </summary>
        private void SelectColorSwatch(int index)
        {
            switch (index)
            {
                case 0:
                    _colorSwatchColor1.Selected = true;
                    break;
                case 1:
                    _colorSwatchColor2.Selected = true;
                    break;
                case 2:
                    _colorSwatchOverprint.Selected = true;
                    break;
            }
        }

        private void ClearColors()
        {
            _colorSwatchColor1.EmptySwatch = true;
            _colorSwatchColor2.EmptySwatch = true;
            _colorSwatchOverprint.EmptySwatch = true;
        }

        private ColorSwatch GetSelectedColorSwatch()
        {
            // Every index other than 1, including 2, maps to the first swatch, so a list click
            // never writes into the overprint swatch.
            return _selectedColorSwatchIndex == 1 ? _colorSwatchColor2 : _colorSwatchColor1;
        }

        private void OnListBoxItemClicked(ListBoxItem selectedItem)
        {
            // IndexOf returns -1 for an item not in the list, and that value is passed on
            // unchanged.
            var selectedItemIndex = _listBoxTargetItems.IndexOf(selectedItem);
            _createOverprintBusinessLogic.SetSelectedItem(selectedItemIndex);

            var selectedColorSwatch = GetSelectedColorSwatch();
            selectedColorSwatch.Color = _createOverprintBusinessLogic.GetCurrentColorContainer().GetColor();
            selectedColorSwatch.EmptySwatch = false;
            // The logic advances before SelectCurrentInkWell, so the highlight follows whatever
            // well index the logic now reports. For example, after filling well 0 the highlight
            // moves to the well the logic has chosen next.
            _createOverprintBusinessLogic.SelectNextInkWell();

            SelectCurrentInkWell();

            // Once both wells are filled, the overprint color comes from CreateColorContainer, and
            // every later list click recomputes it.
            if (_createOverprintBusinessLogic.AreAllInkWellsFilled())
            {
                _colorSwatchOverprint.Color = _createOverprintBusinessLogic.CreateColorContainer().GetColor();
                _colorSwatchOverprint.EmptySwatch = false;
                NextEnabled = true;
            }
        }

        protected override void OnNextClicked(object sender, EventArgs e)
        {
            base.OnNextClicked(sender, e);
            
            // Setting OK lets a caller of ShowDialog tell a confirmed choice apart from a
            // cancelled one.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void OnCancelClicked(object sender, EventArgs e)
        {
            base.OnCancelClicked(sender, e);

            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void OnHelpClicked(object sender, EventArgs e)
        {
            base.OnHelpClicked(sender, e);

            // Opens the help topic for this ink-selection step, keyed by this form's type.
            ATSIICore.Help.HelpHelper.CreateHelpEvent(GetType(), this, "TE_PickTarget_InkSelection.htm")
                .DisplayHelpDialog();
        }

        /// <summary>
        /// Only the two color swatches have click handlers, so the overprint swatch cannot be
        /// chosen as a well.
        /// </summary>
        private void OnColor1Clicked(object sender, EventArgs e)
        {
            _createOverprintBusinessLogic.SelectInkWell(0);
            SelectCurrentInkWell();
        }

        private void OnColor2Clicked(object sender, EventArgs e)
        {
            _createOverprintBusinessLogic.SelectInkWell(1);
            SelectCurrentInkWell();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the swatches, labels and list box, and applies their resource layout. It wires
        /// the two color swatches' Click events and the list box's item-click event. Each
        /// SetChildIndex call moves a control to the front, so _lstBox ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateOverprint));
            this._colorSwatchColor2 = new XRite.UI.TigerStudio.ColorSwatch();
            this._colorSwatchOverprint = new XRite.UI.TigerStudio.ColorSwatch();
            this._colorSwatchColor1 = new XRite.UI.TigerStudio.ColorSwatch();
            this._lblAddition = new XRite.UI.Scalable.Control.ScalableLabel();
            this._lblEquality = new XRite.UI.Scalable.Control.ScalableLabel();
            this._lstBox = new XRite.UI.TigerStudio.ListBox.ScalableListBox();
            this.SuspendLayout();
            // 
            // _colorSwatchColor2
            // 
            resources.ApplyResources(this._colorSwatchColor2, "_colorSwatchColor2");
            this._colorSwatchColor2.BackColor = System.Drawing.Color.Transparent;
            this._colorSwatchColor2.BackGroundImageSelected = null;
            this._colorSwatchColor2.BackGroundImageUnSelected = null;
            this._colorSwatchColor2.BorderColor = System.Drawing.Color.White;
            this._colorSwatchColor2.Color = System.Drawing.Color.Black;
            this._colorSwatchColor2.EmptySwatch = false;
            this._colorSwatchColor2.Name = "_colorSwatchColor2";
            this._colorSwatchColor2.Selected = false;
            this._colorSwatchColor2.Click += new System.EventHandler(this.OnColor2Clicked);
            // 
            // _colorSwatchOverprint
            // 
            resources.ApplyResources(this._colorSwatchOverprint, "_colorSwatchOverprint");
            this._colorSwatchOverprint.BackColor = System.Drawing.Color.Transparent;
            this._colorSwatchOverprint.BackGroundImageSelected = null;
            this._colorSwatchOverprint.BackGroundImageUnSelected = null;
            this._colorSwatchOverprint.BorderColor = System.Drawing.Color.White;
            this._colorSwatchOverprint.Color = System.Drawing.Color.Black;
            this._colorSwatchOverprint.EmptySwatch = false;
            this._colorSwatchOverprint.Name = "_colorSwatchOverprint";
            this._colorSwatchOverprint.Selected = false;
            // 
            // _colorSwatchColor1
            // 
            resources.ApplyResources(this._colorSwatchColor1, "_colorSwatchColor1");
            this._colorSwatchColor1.BackColor = System.Drawing.Color.Transparent;
            this._colorSwatchColor1.BackGroundImageSelected = null;
            this._colorSwatchColor1.BackGroundImageUnSelected = null;
            this._colorSwatchColor1.BorderColor = System.Drawing.Color.White;
            this._colorSwatchColor1.Color = System.Drawing.Color.Black;
            this._colorSwatchColor1.EmptySwatch = false;
            this._colorSwatchColor1.Name = "_colorSwatchColor1";
            this._colorSwatchColor1.Selected = false;
            this._colorSwatchColor1.Click += new System.EventHandler(this.OnColor1Clicked);
            // 
            // _lblAddition
            // 
            resources.ApplyResources(this._lblAddition, "_lblAddition");
            this._lblAddition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196))))
                                                                        , ((int)(((byte)(204))))
                                                                        , ((int)(((byte)(210)))));
            this._lblAddition.BorderColor = System.Drawing.Color.Red;
            this._lblAddition.CausesValidation = false;
            this._lblAddition.ForeColor = System.Drawing.Color.White;
            this._lblAddition.Name = "_lblAddition";
            this._lblAddition.PaintBorder = false;
            this._lblAddition.XRiteFontSize = XRite.UI.EFontSize.Regular;
            this._lblAddition.XRiteFontType = XRite.UI.EFontType.LucidaNew;
            // 
            // _lblEquality
            // 
            resources.ApplyResources(this._lblEquality, "_lblEquality");
            this._lblEquality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196))))
                                                                        , ((int)(((byte)(204))))
                                                                        , ((int)(((byte)(210)))));
            this._lblEquality.BorderColor = System.Drawing.Color.Red;
            this._lblEquality.CausesValidation = false;
            this._lblEquality.ForeColor = System.Drawing.Color.White;
            this._lblEquality.Name = "_lblEquality";
            this._lblEquality.PaintBorder = false;
            this._lblEquality.XRiteFontSize = XRite.UI.EFontSize.Regular;
            this._lblEquality.XRiteFontType = XRite.UI.EFontType.LucidaNew;
            // 
            // _lstBox
            // 
            resources.ApplyResources(this._lstBox, "_lstBox");
            this._lstBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242))))
                                                                  , ((int)(((byte)(242)))));
            this._lstBox.BackGroundImageSelected = null;
            this._lstBox.BackGroundImageUnSelected = null;
            this._lstBox.Name = "_lstBox";
            this._lstBox.Selected = false;
            this._lstBox.ListBoxItemClicked += new System.Action<XRite.UI.TigerStudio.ListBox.ListBoxItem>(this
                                                   .OnListBoxItemClicked);
            // 
            // FrmCreateOverprint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._lstBox);
            this.Controls.Add(this._lblEquality);
            this.Controls.Add(this._lblAddition);
            this.Controls.Add(this._colorSwatchOverprint);
            this.Controls.Add(this._colorSwatchColor2);
            this.Controls.Add(this._colorSwatchColor1);
            this.Name = "FrmCreateOverprint";
            this.Controls.SetChildIndex(this._colorSwatchColor1, 0);
            this.Controls.SetChildIndex(this._colorSwatchColor2, 0);
            this.Controls.SetChildIndex(this._colorSwatchOverprint, 0);
            this.Controls.SetChildIndex(this._lblAddition, 0);
            this.Controls.SetChildIndex(this._lblEquality, 0);
            this.Controls.SetChildIndex(this._lstBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
