/*
 * Exposes a nine-component static integer sequence and a shared 80-byte array; instances hold no
 * state.
 */
namespace BradaZa
{
    public class _UC_Server_Access_Protocol_MainValues
    {
        public _UC_Server_Access_Protocol_MainValues()
        {
        }
        /// <summary>
        /// readonly fixes only the array reference, so any caller can still change the elements.
        /// </summary>
        public static readonly int[] ucServerAccessProtocolOID = {0x01,0x03,0x06,0x01,0x04,0x01,0x2AAC,0x01,0x02};
        public static readonly byte[] _rtkey = new byte[80];
    }
}
