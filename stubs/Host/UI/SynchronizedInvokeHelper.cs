// Stand-in for the maker's XRite.Utility thread helper, written here from its callers.
using System.Windows.Forms;

namespace XRite.Utility
{
    public static class SynchronizedInvokeHelper
    {
        /// <summary>Runs the action on the thread that created the control.</summary>
        public static void ExecuteOnCreateThread(this Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
