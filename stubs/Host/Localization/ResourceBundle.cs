// Stand-in for the maker's XRite.Localization library, written here from its callers: a bundle
// of strings read from the resources of the derived class's assembly.
using System.Resources;

namespace XRite.Localization
{
    public abstract class ResourceBundle
    {
        private ResourceManager _resources;

        protected abstract string GetResXStringLocation();

        public string GetString(string key)
        {
            if (_resources == null)
            {
                _resources = new ResourceManager(GetResXStringLocation(), GetType().Assembly);
            }
            return _resources.GetString(key);
        }
    }
}
