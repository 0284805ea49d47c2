/*
 * IP address family selector; IPv4 and IPv6 take their version numbers, and Both is 10.
 */
namespace Jallavik.Shared.Common
{
    public enum E_IpAddressFamily
    {
        IPv4 = 4,
        IPv6 = 6,
        Both = 10
    };
}
