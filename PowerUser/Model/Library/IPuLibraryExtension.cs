using System.Reflection;

namespace PowerUser.Model.Library
{
    /// <summary>
    /// An extension of the library: an assembly whose resources are library items (icons, charts, maps, ...).
    /// </summary>
    public interface IPuLibraryExtension
    {
        /// <summary>
        /// Gets the assembly that holds the items of the extension.
        /// </summary>
        Assembly Assembly { get; }
    }
}
