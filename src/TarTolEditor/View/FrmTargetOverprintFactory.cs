/*
 * Builds overprint editor forms on request: each call returns a new single-overprint or
 * three-color-overprint form, exposed only through its view interface.
 */
using ATSIICore.UI.Targets;

namespace TarTolEditor.View
{
    public class FrmTargetOverprintFactory : ITargetOverprintFactory
    {
        #region ITargetOverprintFactory Members

        public ITargetOverprintEditorView CreateTargetOverprintEditor()
        {
            return new FrmTargetOverprintEditor();
        }

        public ITargetThreeColorOverprintView CreateTarget3ColorOverprintEditor()
        {
            return new FrmTarget3ColorOverprintEditor();
        }
        #endregion ITargetOverprintFactory Members
    }
}
