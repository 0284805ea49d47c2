/*
 * Read-only description of a cube: catalog, name, description, version, author.
 */
namespace Jallavik.Analytics.Xmla
{
    public interface ICube
    {
        string Catalog { get; }
        string Name { get; }
        string Description { get; }
        string Version { get; }
        string Author { get; }
    }
}
