/*
 * Exposes only the static read-only byte array _rtkey, with the class hidden from COM.
 */
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class _UC_Server_Access_Protocol_AppointmentsCommonValues
	{
		public static readonly byte[] _rtkey = 
		{
				(byte)0 // ASN1C_RUNTIME_KEY_PLACEHOLDER
		}; // _rtkey 
	}
}
