/*
 * License features, numbered 1 to 5; no member equals zero.
 */
namespace MelmeDex.DataSource.UCServer
{
    public enum EA_LICENSE_FEATURES
    {
        USER = 1,
        LINES = 2,
        CLIENTS = 3,
        REPLICATOR = 4,
        ANALYTICS = 5
    }
}
