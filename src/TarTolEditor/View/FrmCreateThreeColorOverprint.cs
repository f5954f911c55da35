/*
 * A dialog in which the user picks target colors from a list to fill three ink wells; once all
 * three are filled, a fourth swatch shows the overprint color and Next is enabled. SetModel stores
 * the business logic, fills the list, sets the well labels, empties the swatches and highlights
 * the current well. Each list click writes the picked container's color into the highlighted
 * swatch, asks the logic to advance to the next well, and recomputes the overprint once every well
 * is filled. The business logic owns the selection state, and the form keeps only a cached copy of
 * the selected index. Clicking a swatch moves the selection to that well, while Next and Cancel
 * close the dialog with OK or Cancel.
 */
using System;
using System.Collections.Generic;
using ATSIICore.Help;
using TarTolEditor.UI;
using XRite.ColorLibIII;
using XRite.UI;
using XRite.UI.Scalable.Control;
using XRite.UI.TigerStudio;
using XRite.UI.TigerStudio.ListBox;
using XRite.Utility;

namespace TarTolEditor.View
{
    public class FrmCreateThreeColorOverprint : FrmEditorsCreate
    {
        /// <summary>
        /// Kept in the same order as GetArrIColorContainers returns its containers, so an item's
        /// position here is the index passed to SetSelectedItem.
        /// </summary>
        private readonly IList<ListBoxItem> _listBoxTargetItems = new List<ListBoxItem>();
        /// <summary>
        /// Assigned only in SetModel; every click handler dereferences it, so SetModel must run
        /// before the user can interact.
        /// </summary>
        private CreateOverprintBusinessLogic _createOverprintBusinessLogic;
        /// <summary>
        /// Cached from the logic's SelectedIndex in SelectCurrentInkWell; 0 to 2 are the ink
        /// swatches and 3 is the overprint swatch.
        /// </summary>
        private int _selectedColorSwatchIndex;
        private System.ComponentModel.IContainer components;
        private ScalableListBox _lstBox;
        protected ScalableLabel _lblEquality;
        protected ScalableLabel _lblAddition2;
        private ColorSwatch _colorSwatchOverprint;
        private ColorSwatch _colorSwatchColor3;
        private ColorSwatch _colorSwatchColor2;
        protected ScalableLabel _lblAddition1;
        private ColorSwatch _colorSwatchColor1;
        private ScalableLabel _lblPerc1;
        private ScalableLabel _lblPerc2;
        private ScalableLabel _lblPerc3;

        /// <summary>
        /// Constructs a new FrmCreateThreeColorOverprint. No parameters are required because the model of this dialog is
        /// defined by SetModel(CreateOverprintBusinessLogic businessLogic).
        /// </summary>
        public FrmCreateThreeColorOverprint()
        {
            // Must run before FixLayoutOfForeignResources, which sets properties on the controls
            // created here.
            InitializeComponent();
            FixLayoutOfForeignResources();
            TitleText = ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("InkSelection");
            // Runs after the fixed pixel layout has been applied, so it starts from those values.
            AdjustFormToUsersResolution();
        }

        /// <summary>
        /// Component Editor overrides values in TigerStudioForm template, because TarTolEditor has slightly different UI.
        /// We need to recalculate sizes and Relocate UI elements.
        /// </summary>
        private void FixLayoutOfForeignResources()
        {
            // Form.
            // Values sets back Size/Scale, Layout and Location , that were originaly in
            // FrmCreateThreeColorOverprint.resx. TigerStudioForm and FrmEditors changed the values after they called InitializeComponent
            Size = new System.Drawing.Size(636, 625);

            // _lblPerc3.
            _lblPerc3.Location = new System.Drawing.Point(373, 80);
            _lblPerc3.Size = new System.Drawing.Size(36, 22);

            // _lblPerc2.
            _lblPerc2.Location = new System.Drawing.Point(223, 80);
            _lblPerc2.Size = new System.Drawing.Size(36, 22);

            // _lblPerc1.
            _lblPerc1.Location = new System.Drawing.Point(73, 80);
            // The percentage labels sit 19 pixels right of each ink swatch's left edge (73 vs 54,
            // 223 vs 204, 373 vs 354) and above the swatches at y 80.
            _lblPerc1.Size = new System.Drawing.Size(36, 22);

            // _lblAddition1.
            _lblAddition1.Location = new System.Drawing.Point(139, 112);
            _lblAddition1.Size = new System.Drawing.Size(45, 63);

            // _colorSwatchColor1.
            _colorSwatchColor1.Location = new System.Drawing.Point(54, 102);
            // Ink swatches are 150 pixels apart (54, 204, 354). Each is 75 wide, which leaves the
            // addition signs at 139 and 289 in the gaps and the equality sign at 441 just before
            // the overprint swatch at 508.
            _colorSwatchColor1.Size = new System.Drawing.Size(75, 75);

            // _lstBox.
            _lstBox.Location = new System.Drawing.Point(98, 197);
            _lstBox.Size = new System.Drawing.Size(440, 341);

            // _lblEquality.
            _lblEquality.Location = new System.Drawing.Point(441, 112);
            _lblEquality.Size = new System.Drawing.Size(45, 63);

            // _lblAddition2.
            _lblAddition2.Location = new System.Drawing.Point(289, 112);
            _lblAddition2.Size = new System.Drawing.Size(45, 63);

            // _colorSwatchOverprint.
            _colorSwatchOverprint.Location = new System.Drawing.Point(508, 102);
            _colorSwatchOverprint.Size = new System.Drawing.Size(75, 75);

            // _colorSwatchColor3.
            _colorSwatchColor3.Location = new System.Drawing.Point(354, 102);
            _colorSwatchColor3.Size = new System.Drawing.Size(75, 75);

            // _colorSwatchColor2.
            _colorSwatchColor2.Location = new System.Drawing.Point(204, 102);
            _colorSwatchColor2.Size = new System.Drawing.Size(75, 75);

            // _btnHelp
            _btnHelp.Location = new System.Drawing.Point(572, 8);
            _btnHelp.Size = new System.Drawing.Size(44, 44);

            // _btnCancel
            _btnCancel.Location = new System.Drawing.Point(47, 376);
            _btnCancel.Size = new System.Drawing.Size(186, 44);

            // _btnNext
            _btnNext.Location = new System.Drawing.Point(253, 376);
            _btnNext.Size = new System.Drawing.Size(186, 44);

            // _titleDivider.
            _titleDivider.Location = new System.Drawing.Point(0, 60);
            _titleDivider.Size = new System.Drawing.Size(636, 1);

            // _lblTitle
            _lblTitle.Location = new System.Drawing.Point(20, 16);
            _lblTitle.Size = new System.Drawing.Size(178, 27);
        }

        /// <summary>
        /// Sets model of the dialog, initialiazes UI controls.
        /// </summary>
        /// <param name="businessLogic">Bussines logic used to crate overprint dialog.</param>
        public virtual void SetModel(CreateOverprintBusinessLogic businessLogic)
        {
            // The whole body is handed to ExecuteOnCreateThread together with the form, so the
            // controls are updated through that helper rather than directly on the calling thread.
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
                {
                    _createOverprintBusinessLogic = businessLogic;

                    // The logic must be stored before these calls, because each of them reads
                    // _createOverprintBusinessLogic.
                    InitTargetList();
                    InitLabels();
                    // Empties all four swatches, so no color shows until the user picks one.
                    ClearColors();
                    SelectCurrentInkWell();
                    // Disabled until OnListBoxItemClicked finds every ink well filled.
                    NextEnabled = false;
                });
        }

        /// <summary>
        /// Initializes target list
        /// </summary>
        private void InitTargetList()
        {
            // Both collections are cleared first, so calling SetModel again replaces the items
            // instead of appending duplicates.
            _listBoxTargetItems.Clear();
            _lstBox.ClearItems();

            // target list
            foreach (var colorContainer in _createOverprintBusinessLogic.GetArrIColorContainers())
            {
                // The as cast yields null for a container that is not an ITargetColorContainer,
                // but an item is still added, which keeps positions aligned with the logic's
                // array.
                _listBoxTargetItems.Add(new ListBoxItem(colorContainer as ITargetColorContainer));
            }
            
            // call list-box to init all items on screen
            _lstBox.AddItems(_listBoxTargetItems);
            _lstBox.Refresh();
        }

        /// <summary>
        /// Initializes labels.
        /// </summary>
        private void InitLabels()
        {
            // Blanking first means wells without a label stay empty; for example, two labels leave
            // _lblPerc3 blank, and a null array leaves all three blank.
            _lblPerc1.Text = string.Empty;
            _lblPerc2.Text = string.Empty;
            _lblPerc3.Text = string.Empty;

            var inkWellLabels = _createOverprintBusinessLogic.GetInkWellLabels();
            if (inkWellLabels != null)
            {
                if (inkWellLabels.Length > 0)
                {
                    _lblPerc1.Text = inkWellLabels[0];
                }

                if (inkWellLabels.Length > 1)
                {
                    _lblPerc2.Text = inkWellLabels[1];
                }

                if (inkWellLabels.Length > 2)
                {
                    _lblPerc3.Text = inkWellLabels[2];
                }
            }
        }

        /// <summary>
        /// Selects current ink well
        /// </summary>
        private void SelectCurrentInkWell()
        {
            // Cached so that GetSelectedColorSwatch can later find the swatch to fill without
            // asking the logic.
            _selectedColorSwatchIndex = _createOverprintBusinessLogic.SelectedIndex;

            // Clearing before selecting keeps at most one swatch highlighted.
            ClearAllSelections();
            SelectColorSwatch(_selectedColorSwatchIndex);
            Refresh();
        }

        /// <summary>
        /// Clears all selecions.
        /// </summary>
        private void ClearAllSelections()
        {
            _colorSwatchColor1.Selected = false;
            _colorSwatchColor2.Selected = false;
            _colorSwatchColor3.Selected = false;
            _colorSwatchOverprint.Selected = false;
        }

        /// <summary>
        /// Selects color swatch of specified index.
        /// </summary>
        /// <param name="index">Index of the ink well/color swatch</param>
        private void SelectColorSwatch(int index)
        {
            // An index outside 0 to 3 selects nothing, so after ClearAllSelections no swatch is
            // highlighted.
            switch (index)
            {
                case 0:
                    _colorSwatchColor1.Selected = true;
                    break;

                case 1:
                    _colorSwatchColor2.Selected = true;
                    break;

                case 2:
                    _colorSwatchColor3.Selected = true;
                    break;

                case 3:
                    _colorSwatchOverprint.Selected = true;
                    break;
            }
        }

        /// <summary>
        /// Clears the colors.
        /// </summary>
        private void ClearColors()
        {
            _colorSwatchColor1.EmptySwatch = true;
            _colorSwatchColor2.EmptySwatch = true;
            _colorSwatchColor3.EmptySwatch = true;
            _colorSwatchOverprint.EmptySwatch = true;
        }

        /// <summary>
        /// Called, when item in list box was clicked.
        /// </summary>
        /// <param name="selectedItem">Selected item.</param>
        private void OnListBoxItemClicked(ListBoxItem selectedItem)
        {
            // Gives the position that matches the logic's container array; an item not found in
            // the list gives -1.
            var index = _listBoxTargetItems.IndexOf(selectedItem);

            // move to the next color in models
            _createOverprintBusinessLogic.SetSelectedItem(index);
            // Read before SelectNextInkWell, while _selectedColorSwatchIndex still refers to the
            // well being filled.
            var selectedSwatch = GetSelectedColorSwatch();

            // refresh UI of selected color swatch
            selectedSwatch.Color = _createOverprintBusinessLogic.GetCurrentColorContainer().GetColor();
            selectedSwatch.EmptySwatch = false;

            // and select next ink well
            _createOverprintBusinessLogic.SelectNextInkWell();
            // Re-reads the advanced index from the logic, which moves the highlight and updates
            // the cached index for the next click.
            SelectCurrentInkWell();

            // we can create overprint color
            if (_createOverprintBusinessLogic.AreAllInkWellsFilled())
            {
                // The overprint is recomputed on every click once all wells are filled, so
                // replacing one ink updates it. NextEnabled is set only here and reset only in
                // SetModel.
                _colorSwatchOverprint.Color = _createOverprintBusinessLogic.CreateColorContainer().GetColor();
                _colorSwatchOverprint.EmptySwatch = false;
                NextEnabled = true;
            }
        }

        /// <summary>
        /// Gets the selected color swatch.
        /// </summary>
        /// <returns>Selected color swatch.</returns>
        private ColorSwatch GetSelectedColorSwatch()
        {
            // Any index other than 0 or 1 returns the third swatch; for example, if the logic's
            // index is 3, the clicked color is written to _colorSwatchColor3.
            if (_selectedColorSwatchIndex == 0)
            {
                return _colorSwatchColor1;
            }

            if (_selectedColorSwatchIndex == 1)
            {
                return _colorSwatchColor2;
            }

            return _colorSwatchColor3;
        }

        protected override void OnNextClicked(object sender, EventArgs e)
        {
            // The base handler runs first; the dialog then closes with OK, which the caller sees
            // as the ShowDialog result.
            base.OnNextClicked(sender, e);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        protected override void OnCancelClicked(object sender, EventArgs e)
        {
            base.OnCancelClicked(sender, e);
            // Closes with Cancel after the base handler runs; nothing in the logic is reset here.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        protected override void OnHelpClicked(object sender, EventArgs e)
        {
            base.OnHelpClicked(sender, e);
            // Opens the help topic for this form by its page file name.
            HelpHelper.CreateHelpEvent(GetType(), this, "TE_PickTarget_InkSelection.htm").DisplayHelpDialog();
        }

        private void OnColor1Clicked(object sender, EventArgs e)
        {
            // Only changes which well the next list click fills; the swatch's color stays as it
            // is. The overprint swatch has no click handler, so it cannot be chosen this way.
            _createOverprintBusinessLogic.SelectInkWell(0);
            SelectCurrentInkWell();
        }

        private void OnColor2Clicked(object sender, EventArgs e)
        {
            _createOverprintBusinessLogic.SelectInkWell(1);
            SelectCurrentInkWell();
        }

        private void OnColor3Clicked(object sender, EventArgs e)
        {
            _createOverprintBusinessLogic.SelectInkWell(2);
            SelectCurrentInkWell();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, not when disposing
            // is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateThreeColorOverprint));
            _lstBox = new ScalableListBox();
            _lblEquality = new ScalableLabel();
            _lblAddition2 = new ScalableLabel();
            _colorSwatchOverprint = new ColorSwatch();
            _colorSwatchColor3 = new ColorSwatch();
            _colorSwatchColor2 = new ColorSwatch();
            _lblAddition1 = new ScalableLabel();
            _colorSwatchColor1 = new ColorSwatch();
            _lblPerc1 = new ScalableLabel();
            _lblPerc2 = new ScalableLabel();
            _lblPerc3 = new ScalableLabel();
            SuspendLayout();

            // _lstBox
            resources.ApplyResources(_lstBox, "_lstBox");
            _lstBox.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            _lstBox.BackGroundImageSelected = null;
            _lstBox.BackGroundImageUnSelected = null;
            _lstBox.Name = "_lstBox";
            _lstBox.Selected = false;
            _lstBox.ListBoxItemClicked += OnListBoxItemClicked;

            // _lblEquality
            resources.ApplyResources(_lblEquality, "_lblEquality");
            _lblEquality.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            _lblEquality.BorderColor = System.Drawing.Color.Red;
            _lblEquality.CausesValidation = false;
            _lblEquality.ForeColor = System.Drawing.Color.White;
            _lblEquality.Name = "_lblEquality";
            _lblEquality.PaintBorder = false;
            _lblEquality.XRiteFontSize = EFontSize.Huge;
            _lblEquality.XRiteFontType = EFontType.Default;

            // _lblAddition2
            resources.ApplyResources(_lblAddition2, "_lblAddition2");
            _lblAddition2.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            _lblAddition2.BorderColor = System.Drawing.Color.Red;
            _lblAddition2.CausesValidation = false;
            _lblAddition2.ForeColor = System.Drawing.Color.White;
            _lblAddition2.Name = "_lblAddition2";
            _lblAddition2.PaintBorder = false;
            _lblAddition2.XRiteFontSize = EFontSize.Huge;
            _lblAddition2.XRiteFontType = EFontType.Default;

            // _colorSwatchOverprint
            resources.ApplyResources(_colorSwatchOverprint, "_colorSwatchOverprint");
            _colorSwatchOverprint.BackColor = System.Drawing.Color.Transparent;
            _colorSwatchOverprint.BackGroundImageSelected = null;
            _colorSwatchOverprint.BackGroundImageUnSelected = null;
            _colorSwatchOverprint.BorderColor = System.Drawing.Color.White;
            _colorSwatchOverprint.Color = System.Drawing.Color.Black;
            _colorSwatchOverprint.EmptySwatch = false;
            _colorSwatchOverprint.Name = "_colorSwatchOverprint";
            _colorSwatchOverprint.Selected = false;

            // _colorSwatchColor3
            resources.ApplyResources(_colorSwatchColor3, "_colorSwatchColor3");
            _colorSwatchColor3.BackColor = System.Drawing.Color.Transparent;
            _colorSwatchColor3.BackGroundImageSelected = null;
            _colorSwatchColor3.BackGroundImageUnSelected = null;
            _colorSwatchColor3.BorderColor = System.Drawing.Color.White;
            _colorSwatchColor3.Color = System.Drawing.Color.Black;
            _colorSwatchColor3.EmptySwatch = false;
            _colorSwatchColor3.Name = "_colorSwatchColor3";
            _colorSwatchColor3.Selected = false;
            _colorSwatchColor3.Click += OnColor3Clicked;

            // _colorSwatchColor2
            resources.ApplyResources(_colorSwatchColor2, "_colorSwatchColor2");
            _colorSwatchColor2.BackColor = System.Drawing.Color.Transparent;
            _colorSwatchColor2.BackGroundImageSelected = null;
            _colorSwatchColor2.BackGroundImageUnSelected = null;
            _colorSwatchColor2.BorderColor = System.Drawing.Color.White;
            _colorSwatchColor2.Color = System.Drawing.Color.Black;
            _colorSwatchColor2.EmptySwatch = false;
            _colorSwatchColor2.Name = "_colorSwatchColor2";
            _colorSwatchColor2.Selected = false;
            _colorSwatchColor2.Click += OnColor2Clicked;

            // _lblAddition1
            resources.ApplyResources(_lblAddition1, "_lblAddition1");
            _lblAddition1.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            _lblAddition1.BorderColor = System.Drawing.Color.Red;
            _lblAddition1.CausesValidation = false;
            _lblAddition1.ForeColor = System.Drawing.Color.White;
            _lblAddition1.Name = "_lblAddition1";
            _lblAddition1.PaintBorder = false;
            _lblAddition1.XRiteFontSize = EFontSize.Huge;
            _lblAddition1.XRiteFontType = EFontType.Default;

            // _colorSwatchColor1
            resources.ApplyResources(_colorSwatchColor1, "_colorSwatchColor1");
            _colorSwatchColor1.BackColor = System.Drawing.Color.Transparent;
            _colorSwatchColor1.BackGroundImageSelected = null;
            _colorSwatchColor1.BackGroundImageUnSelected = null;
            _colorSwatchColor1.BorderColor = System.Drawing.Color.White;
            _colorSwatchColor1.Color = System.Drawing.Color.Black;
            _colorSwatchColor1.EmptySwatch = false;
            _colorSwatchColor1.Name = "_colorSwatchColor1";
            _colorSwatchColor1.Selected = false;
            _colorSwatchColor1.Click += OnColor1Clicked;

            // _lblPerc1
            resources.ApplyResources(_lblPerc1, "_lblPerc1");
            _lblPerc1.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            _lblPerc1.BorderColor = System.Drawing.Color.FromArgb(196, 204, 210);
            _lblPerc1.CausesValidation = false;
            _lblPerc1.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            _lblPerc1.Name = "_lblPerc1";
            _lblPerc1.PaintBorder = false;
            _lblPerc1.XRiteFontSize = EFontSize.Small;
            _lblPerc1.XRiteFontStyle = EFontStyle.Italic;
            _lblPerc1.XRiteFontType = EFontType.Default;

            // _lblPerc2
            resources.ApplyResources(_lblPerc2, "_lblPerc2");
            _lblPerc2.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            _lblPerc2.BorderColor = System.Drawing.Color.FromArgb(196, 204, 210);
            _lblPerc2.CausesValidation = false;
            _lblPerc2.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            _lblPerc2.Name = "_lblPerc2";
            _lblPerc2.PaintBorder = false;
            _lblPerc2.XRiteFontSize = EFontSize.Small;
            _lblPerc2.XRiteFontStyle = EFontStyle.Italic;
            _lblPerc2.XRiteFontType = EFontType.Default;

            // _lblPerc3
            resources.ApplyResources(_lblPerc3, "_lblPerc3");
            _lblPerc3.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            _lblPerc3.BorderColor = System.Drawing.Color.FromArgb(196, 204, 210);
            _lblPerc3.CausesValidation = false;
            _lblPerc3.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            _lblPerc3.Name = "_lblPerc3";
            _lblPerc3.PaintBorder = false;
            _lblPerc3.XRiteFontSize = EFontSize.Small;
            _lblPerc3.XRiteFontStyle = EFontStyle.Italic;
            _lblPerc3.XRiteFontType = EFontType.Default;

            // FrmCreateThreeColorOverprint
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            Controls.Add(_lblPerc3);
            Controls.Add(_lblPerc2);
            Controls.Add(_lblPerc1);
            Controls.Add(_lblAddition1);
            Controls.Add(_colorSwatchColor1);
            Controls.Add(_lstBox);
            Controls.Add(_lblEquality);
            Controls.Add(_lblAddition2);
            Controls.Add(_colorSwatchOverprint);
            Controls.Add(_colorSwatchColor3);
            Controls.Add(_colorSwatchColor2);
            Name = "FrmCreateThreeColorOverprint";
            Controls.SetChildIndex(_colorSwatchColor2, 0);
            Controls.SetChildIndex(_colorSwatchColor3, 0);
            Controls.SetChildIndex(_colorSwatchOverprint, 0);
            Controls.SetChildIndex(_lblAddition2, 0);
            Controls.SetChildIndex(_lblEquality, 0);
            Controls.SetChildIndex(_lstBox, 0);
            Controls.SetChildIndex(_colorSwatchColor1, 0);
            Controls.SetChildIndex(_lblAddition1, 0);
            Controls.SetChildIndex(_lblPerc1, 0);
            Controls.SetChildIndex(_lblPerc2, 0);
            Controls.SetChildIndex(_lblPerc3, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
