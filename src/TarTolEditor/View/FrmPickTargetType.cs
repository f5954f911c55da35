/*
 * Shows a list of target types and records which one the user clicks. The constructor lays the
 * controls out at fixed sizes and fills the list through InitListboxItems, which stores each new
 * item in a dictionary against its ESelectionType; it then hides the Next button. Clicking an item
 * looks it up in that dictionary, stores the match in SelectionType and closes the form. Cancel
 * closes the form with SelectionType reset to NOT_SELECTED, so a caller reads SelectionType once
 * the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore.Help;
using TarTolEditor.UI;
using XRite.Localization;
using XRite.UI.Scalable.Control;
using XRite.UI.TigerStudio;
using XRite.UI.TigerStudio.ListBox;

namespace TarTolEditor.View
{
    /// <summary>
    /// This form doesn't do anything but display the different types of targets that can be opened by the editor.
    /// The user's selection can be obtained from the <see cref="SelectionType"/> property.
    /// </summary>
    public class FrmPickTargetType : FrmEditorsCreate
    {
        /// <summary>
        /// Lookups use the item instance as the key, so only items built by
        /// CreateListBoxSelectionType resolve to a type.
        /// </summary>
        private readonly IDictionary<ListBoxItem, ESelectionType> _listItemsToSelectionTypes = new Dictionary<ListBoxItem, ESelectionType>();

        /// <summary>
        /// The default is to offer every type, including PAPER.
        /// </summary>
        public FrmPickTargetType()
            : this(true)
        {
        }

        public FrmPickTargetType(bool paperEnabled)
        {
            // This must run first because it creates _lstTargetTypes, which the layout and
            // list-filling steps below use.
            InitializeComponent();

            // This runs after InitializeComponent so that these fixed positions replace whatever
            // the localized resources applied.
            FixForeignLanguageLayout();

            var resourceBundle = ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor();

            TitleText = resourceBundle.GetString("PickTargetTypeTitle");
            // When paperEnabled is false, the list holds six items instead of seven.
            InitListboxItems(paperEnabled, resourceBundle);

            // Starting unselected means that closing the form by any path other than an item click
            // leaves NOT_SELECTED.
            SelectionType = ESelectionType.NOT_SELECTED;

            // We don't need the next button on this form.
            NextVisible = false;

            // This doesn't work in the base class because this form is constructed with InitializeComponent.
            AdjustFormToUsersResolution();
        }

        /// <summary>
        /// All values are absolute pixels on a 486-wide form. For example, Cancel spans x 47 to 233
        /// and Next spans x 253 to 439, leaving a 20-pixel gap between them.
        /// </summary>
        private void FixForeignLanguageLayout()
        {
            // Layout of the different controls from one language to the next are inconsistent.

            Size = new Size(486, 530);

            _lstTargetTypes.Location = new Point(71, 90);
            _lstTargetTypes.Size = new Size(344, 343);

            _btnHelp.Location = new Point(422, 8);
            _btnHelp.Size = new Size(44, 44);

            _btnCancel.Location = new Point(47, 376);
            _btnCancel.Size = new Size(186, 44);

            _btnNext.Location = new Point(253, 376);
            _btnNext.Size = new Size(186, 44);

            _titleDivider.Location = new Point(0, 60);
            _titleDivider.Size = new Size(486, 1);

            _lblTitle.Location = new Point(20, 16);
            _lblTitle.Size = new Size(178, 27);
        }

        /// <summary>
        /// This is set only inside the form: to NOT_SELECTED at construction and on Cancel, and
        /// otherwise to the type of the clicked item.
        /// </summary>
        public ESelectionType SelectionType
        {
            get;
            private set;
        }

        protected override void OnHelpClicked(object sender, EventArgs e)
        {
            var helpEvent = HelpHelper.CreateHelpEvent(GetType(), this, "TE_PickTarget.htm");
            helpEvent.DisplayHelpDialog();
        }

        protected override void OnCancelClicked(object sender, EventArgs e)
        {
            // The base handler runs before the selection is reset and the form is closed.
            base.OnCancelClicked(sender, e);

            SelectionType = ESelectionType.NOT_SELECTED;
            Close();
        }

        /// <summary>
        /// Dictionary.Add would throw on a repeated key, but each call builds a new item, so no key
        /// repeats.
        /// </summary>
        private ListBoxItem CreateListBoxSelectionType(ESelectionType selectionType, string description)
        {
            var resultItem = new ListBoxItem(description);

            _listItemsToSelectionTypes.Add(resultItem, selectionType);

            return resultItem;
        }

        private void OnListBoxItemClicked(ListBoxItem selectedItem)
        {
            // A click on an item that is not in the map is ignored, and the form stays open.
            if (_listItemsToSelectionTypes.ContainsKey(selectedItem))
            {
                SelectionType = _listItemsToSelectionTypes[selectedItem];
                Close();
            }
        }

        /// <summary>
        /// The order of the AddItem calls sets the display order: INK, then PAPER when enabled,
        /// then the two overprints, then gray balance 1 to 3.
        /// </summary>
        private void InitListboxItems(bool paperEnabled, ResourceBundle resourceBundle)
        {
            _lstTargetTypes.AddItem(CreateListBoxSelectionType(ESelectionType.INK, resourceBundle.GetString("DlgPickTarget.Ink")));
            if (paperEnabled)
            {
                _lstTargetTypes.AddItem(CreateListBoxSelectionType(ESelectionType.PAPER, resourceBundle.GetString("DlgPickTarget.Paper")));
            }
            _lstTargetTypes.AddItem(CreateListBoxSelectionType(ESelectionType.TWO_COLOR_OVERPRINT, resourceBundle.GetString("DlgPickTarget.2 Color Overprint")));
            _lstTargetTypes.AddItem(CreateListBoxSelectionType(ESelectionType.THREE_COLOR_OVERPRINT, resourceBundle.GetString("DlgPickTarget.3 Color Overprint")));
            _lstTargetTypes.AddItem(CreateListBoxSelectionType(ESelectionType.GRAY_BALANCE_1, resourceBundle.GetString("DlgPickTarget.Gray Balance 1")));
            _lstTargetTypes.AddItem(CreateListBoxSelectionType(ESelectionType.GRAY_BALANCE_2, resourceBundle.GetString("DlgPickTarget.Gray Balance 2")));
            _lstTargetTypes.AddItem(CreateListBoxSelectionType(ESelectionType.GRAY_BALANCE_3, resourceBundle.GetString("DlgPickTarget.Gray Balance 3")));
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ScalableListControl _lstTargetTypes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resource values are applied first, and then OnListBoxItemClicked is attached, which
        /// drives the selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPickTargetType));
            this._lstTargetTypes = new ScalableListControl();
            this.SuspendLayout();
            // 
            // _lstTargetTypes
            // 
            resources.ApplyResources(this._lstTargetTypes, "_lstTargetTypes");
            this._lstTargetTypes.BackColor = System.Drawing.Color.White;
            this._lstTargetTypes.BackGroundImageSelected = null;
            this._lstTargetTypes.BackGroundImageUnSelected = null;
            this._lstTargetTypes.Name = "_lstTargetTypes";
            this._lstTargetTypes.Selected = false;
            this._lstTargetTypes.ListBoxItemClicked += OnListBoxItemClicked;
            // 
            // FrmPickTargetType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._lstTargetTypes);
            this.Name = "FrmPickTargetType";
            this.Controls.SetChildIndex(this._lstTargetTypes, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
