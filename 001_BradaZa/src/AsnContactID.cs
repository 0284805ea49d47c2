/*
 * A contact identifier kept as a UTF-8 string; each constructor also sets the runtime key.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnContactID : Asn1UTF8String
	{
		public AsnContactID () {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
			
		public AsnContactID (string value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	}
}
