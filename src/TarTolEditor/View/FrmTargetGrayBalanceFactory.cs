/*
 * Creates a new gray balance editor form on each call and returns it only as an
 * ITargetGrayBalanceView.
 */
using ATSIICore.UI.Targets;

namespace TarTolEditor.View
{
    public class FrmTargetGrayBalanceFactory : ITargetGrayBalanceFactory
    {
        #region ITargetGrayBalanceFactory Members

        public ITargetGrayBalanceView CreateTargetGrayBalanceEditor()
        {
            return new FrmTargetGrayBalanceEditor();
        }

        #endregion ITargetGrayBalanceFactory Members
    }
}
