/*
 * Tags where an error came from, from the network up to the metaconnector; UNDEFINED is 5.
 */
namespace Jallavik.Shared.Common
{
    #region ERRORSOURCE
    public enum E_ERRORSOURCE
    {
        NETWORK = 0,
        PROTOCOL = 1,
        UCFRAMEWORK = 2,
        UCSERVER = 3,
        METACONNECTOR = 4,
        UNDEFINED = 5
    };
    #endregion
}
