// Stand-in for the host program's library screen (ATSIICore.Library, LibraryUI, ATSIICore.Editors),
// written here from its callers: the controller base that joins a library model to the list of
// its items and to the action buttons, and the panel of those buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ATSIICore.Editors;
using ATSIICore.Library.Model;
using ATSIICore.Util;
using GenericGUI;
using LibraryUI;
using XRite.Help.UI;

namespace ATSIICore.Editors
{
    public enum EEditorType
    {
        Target
    }
}

namespace LibraryUI
{
    /// <summary>The list of the selected library's items.</summary>
    public interface ILibraryUserControl
    {
        event Action<int> SelectedIndexChanged;

        void ReloadSelectionList(ArrayList list, int iIndexToSelect);
    }

    public interface IEditorActionsView
    {
        /// <summary>Raised with the name of the action clicked: Create, Edit, Duplicate, Rename, Delete, Import or Export.</summary>
        event Action<string> ActionClicked;

        bool CreateEnabled { set; }

        bool EditEnabled { set; }

        bool DuplicateEnabled { set; }

        bool RenameEnabled { set; }

        bool DeleteEnabled { set; }

        bool ImportEnabled { set; }

        bool ExportEnabled { set; }
    }

    /// <summary>The row of the seven action buttons, each named after its action.</summary>
    public class EditorActionsPanel : FlowLayoutPanel, IEditorActionsView
    {
        public EditorActionsPanel()
        {
            Height = 40;
            foreach (var action in new[] { "Create", "Edit", "Duplicate", "Rename", "Delete", "Import", "Export" })
            {
                var button = new Button { Name = action, Text = action, Width = 88 };
                button.Click += (sender, e) => ActionClicked?.Invoke(action);
                Controls.Add(button);
            }
        }

        public event Action<string> ActionClicked;

        public bool CreateEnabled { get => Controls["Create"].Enabled; set => Controls["Create"].Enabled = value; }

        public bool EditEnabled { get => Controls["Edit"].Enabled; set => Controls["Edit"].Enabled = value; }

        public bool DuplicateEnabled { get => Controls["Duplicate"].Enabled; set => Controls["Duplicate"].Enabled = value; }

        public bool RenameEnabled { get => Controls["Rename"].Enabled; set => Controls["Rename"].Enabled = value; }

        public bool DeleteEnabled { get => Controls["Delete"].Enabled; set => Controls["Delete"].Enabled = value; }

        public bool ImportEnabled { get => Controls["Import"].Enabled; set => Controls["Import"].Enabled = value; }

        public bool ExportEnabled { get => Controls["Export"].Enabled; set => Controls["Export"].Enabled = value; }
    }
}

namespace ATSIICore.Library
{
    public abstract class LibraryController
    {
        protected readonly ILibraryUserControl m_userControl;
        protected readonly LibraryModel m_model;
        protected readonly Shower m_shower;
        protected readonly ATS2IniFile _ats2INIFile;
        protected readonly IMeasurementOptions _measurementOptions;
        private readonly IGoodItemNameInformationShower _goodShower;

        protected LibraryController(ILibraryUserControl userControl, IEditorActionsView actionsView, LibraryModel model,
            IGoodItemNameInformationShower goodShower, Shower shower, HelpEvent helpEvent, ATS2IniFile ats2INIFile,
            InstrumentOptions instrumentOptions, IMeasurementOptions measurementOptions)
        {
            m_userControl = userControl;
            ActionsView = actionsView;
            m_model = model;
            _goodShower = goodShower;
            m_shower = shower;
            _ats2INIFile = ats2INIFile;
            _measurementOptions = measurementOptions;
            InitializeHandlers();
        }

        protected IEditorActionsView ActionsView { get; }

        /// <summary>The number of items the list shows.</summary>
        protected int AmountOfItems { get; set; }

        public abstract void ReloadSelectionList();

        protected abstract void ReloadSelectionList(string strName);

        protected abstract bool IsMatchingEditorType(EEditorType editorType);

        protected abstract string CreateEventHandler();

        protected abstract void EditEventHandler();

        protected abstract void DuplicateEventHandler();

        protected abstract void RenameEventHandler();

        protected abstract void DeleteEventHandler();

        protected abstract void ImportEventHandler();

        protected abstract void ExportEventHandler();

        protected virtual void InitializeHandlers()
        {
            var handlers = new Dictionary<string, Action>
            {
                { "Create", () => CreateEventHandler() },
                { "Edit", EditEventHandler },
                { "Duplicate", DuplicateEventHandler },
                { "Rename", RenameEventHandler },
                { "Delete", DeleteEventHandler },
                { "Import", ImportEventHandler },
                { "Export", ExportEventHandler }
            };
            ActionsView.ActionClicked += action => handlers[action]();
            m_userControl.SelectedIndexChanged += ItemSelectedEventHandler;
        }

        protected virtual void ItemSelectedEventHandler(int index)
        {
            m_model.ItemListIndex = index;
        }

        /// <summary>Create and Import always; the actions on an item only with one selected.</summary>
        protected virtual void RefreshWidgetsEnabled()
        {
            var selected = m_model.IsItemSelectionListSelected;
            ActionsView.CreateEnabled = true;
            ActionsView.ImportEnabled = true;
            ActionsView.EditEnabled = selected;
            ActionsView.DuplicateEnabled = selected;
            ActionsView.RenameEnabled = selected;
            ActionsView.DeleteEnabled = selected;
            ActionsView.ExportEnabled = selected;
        }

        /// <summary>Asks for a name until it is valid for the model; false when cancelled.</summary>
        protected bool GetGoodItemNameInformation(INameUserControl nameUserControl)
        {
            return _goodShower.Show(nameUserControl);
        }
    }

    /// <summary>Lets other modules of the host create a target in a library.</summary>
    public interface ITargetLibraryCreatorLauncher
    {
        string LaunchPaperCreateSequence(IWin32Window owner, int selectedTargetLibraryIndex);

        string LaunchSolidInkCreateSequence(IWin32Window owner, int selectedTargetLibraryIndex);
    }
}
