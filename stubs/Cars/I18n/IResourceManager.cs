// Stand-in for the maker's Cars.I18n library, which can't be had here: only what
// Cars.CodeQuality uses (src/Cars/CodeQuality/Properties/Resources.Designer.cs).
namespace Cars.I18n
{
    /// <summary>
    /// The type under which Resources.Designer.cs holds its resource manager.
    /// </summary>
    public interface IResourceManager
    {
    }
}
