/*
 * Result codes of a SIP URI check; only NO_URI is negative (-1).
 */
namespace Jallavik.Shared.Common
{
    internal enum E_CHECK_SIPURI_RESULT
    {
        NO_PROTOCOL = 0,
        COMPLETE = 1,
        NO_URI = -1
    }
}
