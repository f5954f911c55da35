/*
 * Supplies the target paper editor view as a new FrmTargetPaperEditor on every call.
 */
using ATSIICore.UI;

namespace TarTolEditor
{
    public class TarTolPaperEditorFactory : ITargetPaperEditorFactory
    {
        public ITargetPaperEditorView CreateDlgTargetPaperEditor()
        {
            return new View.FrmTargetPaperEditor();
        }
    }
}
