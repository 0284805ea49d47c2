/*
 * Names the kinds of data source a caller can request.
 */
namespace CalteDex
{
    public enum DataSourceType
    {
        Journal,
        TeamMember
    }
}
