/*
 * Supplies the editor's localized strings through one lazily created ResourceBundle that points
 * the base class at the TarTolEditorStrings resource.
 */
using XRite.Localization;

namespace TarTolEditor
{
    public class ResourceBundleTarTolEditor : ResourceBundle
    {
        private static ResourceBundleTarTolEditor m_resourceBundle;
        private const string RESX_LOCATION = "TarTolEditor.TarTolEditorStrings";

        /// <summary>
        /// Private, so instances come only from GetResourceBundleTarTolEditor, which hands every
        /// caller the same cached object.
        /// </summary>
        private ResourceBundleTarTolEditor()
        {
        }

        internal static ResourceBundle GetResourceBundleTarTolEditor()
        {
            if (m_resourceBundle == null)
            {
                m_resourceBundle = new ResourceBundleTarTolEditor();
            }
            return m_resourceBundle;
        }

        protected override string GetResXStringLocation()
        {
            return RESX_LOCATION;
        }
    }
}
