/*
 * Wraps a BER ENUMERATED that describes a line's open state and delegates decoding to the base
 * class. It defines ten named values, 0 through 9, and maps each one to its name for Print.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnCtiLineOpenStatus : Asn1Enumerated
	{
		/// <summary>
		/// The values run contiguously from 0 to 9. ToString has a case for each one, so any value
		/// added here also needs a case there to print by name.
		/// </summary>
		public const int lineStatusDisconnected = 0;
		public const int lineStatusClosed = 1;
		public const int lineStatusOpen = 2;
		public const int lineStatusOpenNoPhoneConnected = 3;
		public const int lineStatusOpenNoPBXConnection = 4;
		public const int lineStatusOpenPBXLoginFailed = 5;
		public const int lineStatusOpenPBXNoLicense = 6;
		public const int lineStatusOpenPBXSessionCountExceeded = 7;
		public const int lineStatusFailedNoLicense = 8;
		public const int lineStatusFailedNoECSTALicense = 9;

		public AsnCtiLineOpenStatus() { 
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey); 
		}
		public AsnCtiLineOpenStatus(int value_) : base(value_) { 
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey); 
		}

		public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			 base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The value is encoded without a tag. The ENUMERATED tag and length are added only
			// under explicit tagging, and the returned total includes them.
			int totalLength = base.Encode(buffer, false);

			if (explicitTagging) totalLength += 
				buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
			return totalLength;
		}

		/// <summary>
		/// For example, a decoded value of 5 prints as lineStatusOpenPBXLoginFailed, while 10
		/// prints as UNDEFINED.
		/// </summary>
		public override string ToString() {
			switch (mValue) { 
				case lineStatusDisconnected: return "lineStatusDisconnected";
				case lineStatusClosed: return "lineStatusClosed";
				case lineStatusOpen: return "lineStatusOpen";
				case lineStatusOpenNoPhoneConnected: return "lineStatusOpenNoPhoneConnected";
				case lineStatusOpenNoPBXConnection: return "lineStatusOpenNoPBXConnection";
				case lineStatusOpenPBXLoginFailed: return "lineStatusOpenPBXLoginFailed";
				case lineStatusOpenPBXNoLicense: return "lineStatusOpenPBXNoLicense";
				case lineStatusOpenPBXSessionCountExceeded: return "lineStatusOpenPBXSessionCountExceeded";
				case lineStatusFailedNoLicense: return "lineStatusFailedNoLicense";
				case lineStatusFailedNoECSTALicense: return "lineStatusFailedNoECSTALicense";
   				default: return "UNDEFINED";
			}
		}

		/// <summary>
		/// Writes a single line of the form name = text at the given indent, so it nests inside the
		/// braces of an enclosing sequence's dump.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
 		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());

		}
	}
}
