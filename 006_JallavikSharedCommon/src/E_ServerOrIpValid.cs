/*
 * Result of validating a server name or IP; the IP values use version numbers 4 and 6, and invalid
 * is -1.
 */
namespace Jallavik.Shared.Common
{
    public enum E_ServerOrIpValid
    {
        validServerName = 1,
        validIPv4 = 4,
        validIPv6 = 6,
        invalidValue = -1
    };
}
