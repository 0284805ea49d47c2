/*
 * Chooses UDP or TCP as the DNS transport; Tcp implicitly gets the value 1.
 */
namespace Jallavik.Shared.Common.DNS
{
    public enum TransportType
    {
        Udp = 0,
        Tcp
    }
}
