/*
 * Represents the sender address type as an ASN.1 ENUMERATED value with three named constants, 0 to
 * 2, and leaves decoding entirely to the base class.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSMSSenderAddressType : Asn1Enumerated {

		public AsnMgmtSMSSenderAddressType () {
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtSMSSenderAddressType (int value_) : base (value_) {
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}



		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode (buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// Encodes only the content through the base class, then prepends the enumerated tag when
		/// explicitTagging is set and adds its size to the returned length.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = base.Encode (buffer, false);
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
			}
			return totalLength;
		}

		public override string ToString () {
			// Any value other than the three constants, such as 3 or -1, prints as UNDEFINED
			// instead of throwing.
			switch (mValue) {
		
			case eSMSSenderAddressUserConfigured:
				return "eSMSSenderAddressUserConfigured";
		
			case eSMSSenderAddressUserConfiguredIfAvailable:
				return "eSMSSenderAddressUserConfiguredIfAvailable";
		
			case eSMSSenderAddressServerConfigured:
				return "eSMSSenderAddressServerConfigured";
		
			default:
				return "UNDEFINED";
			}
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString ());
		}



        public const int eSMSSenderAddressUserConfigured = 0;

        public const int eSMSSenderAddressUserConfiguredIfAvailable = 1;

        public const int eSMSSenderAddressServerConfigured = 2;
	}
}
