// Stand-in for the host's GenericGUI message shower, written here from its callers.
using System.Windows.Forms;

namespace GenericGUI
{
    public partial class Shower
    {
        public void PopupMessageBoxWithTitle(string message, string title)
        {
            Ask(message, title, DialogResult.OK);
        }
    }

    /// <summary>The host's shower of reports with a wait dialog; the plug-in only holds it.</summary>
    public class ShowerWaitDialog
    {
    }
}
