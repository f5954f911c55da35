// Stand-in for the host's help viewer (ATSIICore.Help, XRite.Help.UI), written here from its callers:
// the viewer is not here, so a help event tells the user which help topic would open.
using System;
using System.Windows.Forms;
using GenericGUI;
using XRite.Help.UI;

namespace XRite.Help.UI
{
    public class HelpEvent
    {
        private readonly IWin32Window _owner;
        private readonly string _topic;

        internal HelpEvent(IWin32Window owner, string topic)
        {
            _owner = owner;
            _topic = topic;
        }

        public void DisplayHelpDialog()
        {
            HostDialog.Show(_owner, "Help topic " + _topic + " would open here.", "Help", DialogResult.OK);
        }
    }
}

namespace ATSIICore.Help
{
    public static class HelpHelper
    {
        /// <summary>A help event for a topic of the application that <paramref name="type"/> belongs to.</summary>
        public static HelpEvent CreateHelpEvent(Type type, IWin32Window owner, string topic)
        {
            return new HelpEvent(owner, type.Assembly.GetName().Name + "\\" + topic);
        }

        /// <summary>A help event for a topic whose path already names its application.</summary>
        public static HelpEvent CreateHelpEventWithOutApplicationName(Type type, IWin32Window owner, string topic)
        {
            return new HelpEvent(owner, topic);
        }
    }
}
