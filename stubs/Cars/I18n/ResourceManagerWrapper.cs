// Stand-in for the maker's Cars.I18n library, which can't be had here: only what
// Cars.CodeQuality uses (src/Cars/CodeQuality/Properties/Resources.Designer.cs).
using System.Resources;

namespace Cars.I18n
{
    /// <summary>
    /// Holds a System.Resources.ResourceManager as an IResourceManager.
    /// </summary>
    public class ResourceManagerWrapper : IResourceManager
    {
        private readonly ResourceManager resourceManager;

        public ResourceManagerWrapper(ResourceManager resourceManager)
        {
            this.resourceManager = resourceManager;
        }
    }
}
