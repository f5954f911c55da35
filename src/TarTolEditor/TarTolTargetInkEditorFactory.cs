/*
 * Creates a new FrmTargetEditor, built with the given shower, for every ink-editor request. The
 * method is virtual, so subclasses can substitute another view.
 */
using ATSIICore.UI;
using TarTolEditor.View;

namespace TarTolEditor
{
    public class TarTolTargetInkEditorFactory : ITargetInkEditorFactory
    {
        public virtual ITargetInkEditorView CreateDlgTargetInkEditor(GenericGUI.Shower shower)
        {
            return new FrmTargetEditor(shower);
        }
    }
}
