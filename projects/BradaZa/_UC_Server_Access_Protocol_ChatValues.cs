/*
 * Holds the shared runtime key byte array as a static read-only field.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class _UC_Server_Access_Protocol_ChatValues {
	public _UC_Server_Access_Protocol_ChatValues() {
	}
	public static readonly byte[] _rtkey = { 0x00 /* ASN1C runtime key placeholder */ };
}
}
