/*
 * Wraps the BER ENUMERATED logon error code with named constants 0 to 3 and readable text output;
 * decoding is left entirely to the base class.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnWebServiceLogonErrorEnum: Asn1Enumerated {
		public const int general = 0;
		public const int invalidProtocolVersion = 1;
		public const int invalidUser = 2;
		public const int invalidPassword = 3;

		public AsnWebServiceLogonErrorEnum () : base () {
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceLogonErrorEnum (int value_) : base (value_) {
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode (buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// The base class encodes the value untagged, and the _TAG header is added in front only
		/// when explicit tagging is asked for. The returned length covers both parts.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = base.Encode (buffer, false);
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// Any value outside the four constants, such as 7, prints as UNDEFINED instead of failing.
		/// </summary>
		public override string ToString () {
			switch (mValue) {
				case general:
				return "general";

				case invalidProtocolVersion:
				return "invalidProtocolVersion";

				case invalidUser:
				return "invalidUser";

				case invalidPassword:
				return "invalidPassword";

				default:
				return "UNDEFINED";
			}
		} /* ToString */

		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString ());
		}

	} // end of class AsnWebServiceLogonErrorEnum

} // end of namespace BradaZa
