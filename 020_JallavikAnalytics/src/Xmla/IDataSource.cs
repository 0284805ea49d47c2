/*
 * Read-only name and description for a data source.
 */
namespace Jallavik.Analytics.Xmla
{
    public interface IDataSource
    {
        string Name { get; }
        string Description { get; }
    }
}
