// Stand-in for the host program's naming dialogs (LibraryUI, ATSIICore), written here from their
// callers: a name control's form is shown until the name typed is valid for the library model.
using System;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore.Library.Model;
using GenericGUI;
using LibraryUI;

namespace LibraryUI
{
    public interface INameUserControl
    {
        string ItemName { get; }

        Form UserControlForm { get; }

        void HighlightName();
    }

    public class UIFactory
    {
        public INameUserControl CreateNameUserControl(string title, string name, bool selectName, string okText = null)
        {
            return new NameDialog(title, name, selectName, okText);
        }

        private class NameDialog : TextDialog, INameUserControl
        {
            public NameDialog(string title, string name, bool selectName, string okText)
                : base(title, name, okText)
            {
                Box.SelectionStart = selectName ? 0 : name.Length;
                Box.SelectionLength = selectName ? name.Length : 0;
            }

            public string ItemName => Value;

            public Form UserControlForm => this;

            public void HighlightName()
            {
                Box.BackColor = Color.MistyRose;
            }
        }
    }
}

namespace ATSIICore
{
    public interface IGoodItemNameInformationShower
    {
        bool Show(INameUserControl nameUserControl);

        void ShowHandheldError(Exception handheldError);
    }

    public class GoodItemNameInformationShower : IGoodItemNameInformationShower
    {
        private readonly LibraryModel _model;
        private readonly Shower _shower;

        public GoodItemNameInformationShower(LibraryModel model, Shower shower)
        {
            _model = model;
            _shower = shower;
        }

        /// <summary>An empty or taken name is highlighted and asked again; false on cancel.</summary>
        public bool Show(INameUserControl nameUserControl)
        {
            while (_shower.PopupDialogAndBlock(nameUserControl.UserControlForm) == DialogResult.OK)
            {
                if (!_model.IsInvalidItemName(nameUserControl.ItemName))
                {
                    return true;
                }
                nameUserControl.HighlightName();
            }
            return false;
        }

        public void ShowHandheldError(Exception handheldError)
        {
            _shower.PopupErrorMessageBox(handheldError);
        }
    }
}
