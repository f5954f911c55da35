// Stand-in for the host program's GenericGUI.Shower (the members the library screen calls),
// written here from its callers: modal message boxes and dialogs over the parent, and a box for the
// names of the files to import or to export to.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GenericGUI
{
    public partial class Shower
    {
        /// <summary>The window the dialogs are modal over.</summary>
        public IWin32Window Parent { get; set; }

        public bool HourglassVisible
        {
            set { Cursor.Current = value ? Cursors.WaitCursor : Cursors.Default; }
        }

        public bool IsParentVisible()
        {
            return (Parent as Control)?.Visible == true;
        }

        public DialogResult PopupDialogAndBlock(Form form)
        {
            return form.ShowDialog(Parent);
        }

        public void PopupMessageBox(string message)
        {
            Ask(message, "", DialogResult.OK);
        }

        public void PopupErrorMessageBox(Exception error)
        {
            PopupErrorMessageBox(error.Message, null);
        }

        public void PopupErrorMessageBox(string message, string details)
        {
            Ask(details == null ? message : message + "\n\n" + details, "Error", DialogResult.OK);
        }

        public bool PopupYesNoMessageBox(string message, string title)
        {
            return Ask(message, title, DialogResult.Yes, DialogResult.No) == DialogResult.Yes;
        }

        public DialogResult PopupYesNoCancelMessageBox(string message, string title)
        {
            return Ask(message, title, DialogResult.Yes, DialogResult.No, DialogResult.Cancel);
        }

        /// <summary>The files chosen to import, or null.</summary>
        public string[] PopupImportFilesDialog(string filter, string libraryType, string directory)
        {
            return AskFiles("Import " + libraryType, filter, directory, "", "Open");
        }

        /// <summary>The file to export to, or null.</summary>
        public string PopupExportFileDialogWithDefaultFileName(string filter, string fileName)
        {
            return AskFiles("Export", filter, "", fileName + Path.GetExtension(filter.Split('|')[1]), "Save")?[0];
        }

        /// <summary>A box for file names (several separated by ';', relative to the folder); null when cancelled.</summary>
        private string[] AskFiles(string title, string filter, string directory, string fileName, string okText)
        {
            using (var dialog = new TextDialog(title + " - " + filter.Split('|')[0], Path.Combine(directory, fileName), okText))
            {
                return PopupDialogAndBlock(dialog) != DialogResult.OK ? null
                    : dialog.Value.Split(';').Select(f => Path.GetFullPath(Path.Combine(directory, f.Trim()))).ToArray();
            }
        }

        /// <summary>A modal message box with a button for each answer.</summary>
        internal DialogResult Ask(string message, string title, params DialogResult[] answers)
        {
            return HostDialog.Show(Parent, message, title, answers);
        }
    }

    /// <summary>A small modal dialog: a body above a row of buttons that each close it with their answer.</summary>
    internal class HostDialog : Form
    {
        public HostDialog(string title, Control body, params DialogResult[] answers)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Padding = new Padding(12);
            ClientSize = new Size(440, body.Height + 72);
            var row = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            foreach (var answer in answers.Reverse())
            {
                row.Controls.Add(new Button { Name = answer.ToString(), Text = answer.ToString(), DialogResult = answer });
            }
            Body = body;
            body.Dock = DockStyle.Fill;
            Controls.Add(body);
            Controls.Add(row);
            AcceptButton = (IButtonControl) row.Controls[answers.Length - 1];
            CancelButton = (IButtonControl) row.Controls[0];
        }

        protected Control Body { get; }

        /// <summary>Shows a message modal over the owner until one of the answers is clicked.</summary>
        public static DialogResult Show(IWin32Window owner, string message, string title, params DialogResult[] answers)
        {
            var text = new Label { Text = message };
            text.Height = Math.Min(400, TextRenderer.MeasureText(message, text.Font, new Size(416, 0), TextFormatFlags.WordBreak).Height);
            using (var dialog = new HostDialog(title, text, answers))
            {
                return dialog.ShowDialog(owner);
            }
        }
    }

    /// <summary>A text box above OK (or <c>okText</c>) and Cancel.</summary>
    internal class TextDialog : HostDialog
    {
        public TextDialog(string title, string text, string okText)
            : base(title, new TextBox { Text = text }, DialogResult.OK, DialogResult.Cancel)
        {
            ActiveControl = Box;
            ((Button) AcceptButton).Text = okText ?? "OK";
        }

        public string Value => Box.Text;

        protected TextBox Box => (TextBox) Body;
    }
}
