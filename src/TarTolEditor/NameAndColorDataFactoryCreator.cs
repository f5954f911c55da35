/*
 * Creates the two concrete dialogs, a measuring target form or a Lab-entry ink form. Both methods
 * are virtual, so a subclass can substitute other dialogs.
 */
using GenericGUI;
using System.Windows.Forms;
using TarTolEditor.UI;
using TarTolEditor.View;

namespace TarTolEditor
{
    public class NameAndColorDataFactoryCreator
    {
        public virtual INameAndColorData CreateMeasureTarget()
        {
            return new FrmCreateTargetMeasure();
        }
        public virtual INameAndColorData CreateLAB()
        {
            return new FrmCreateInkLab();
        }
    }
}
