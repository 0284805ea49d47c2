/*
 * Two lock states; a default-initialized value of zero reads as Waiting, not Acquired.
 */
namespace Jallavik.Shared.Common
{
    internal enum E_THREAD_LOCK_STATUS
    {
        Waiting = 0,
        Acquired = 1,
    }
}
