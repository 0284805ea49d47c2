/*
 * Exposes one static 80-byte array shared by all callers; instances hold no state.
 */
namespace BradaZa
{
    public class _UC_Server_Access_Protocol_SIPCTICommonValues
    {
        public _UC_Server_Access_Protocol_SIPCTICommonValues()
        {
        }
        public static readonly byte[] _rtkey = new byte[80];
    }
}
