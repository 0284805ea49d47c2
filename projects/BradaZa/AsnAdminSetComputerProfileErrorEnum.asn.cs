/*
 * Models a BER ENUMERATED error code for setting a computer profile, with three named values and a
 * readable name for each. Decoding is left entirely to the base class. Encode writes the bare
 * value and adds the ENUMERATED tag and length only when explicit tagging is requested.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;
[ComVisible(false)]
	public class AsnAdminSetComputerProfileErrorEnum : Asn1Enumerated {
		public const int success = 0;
		public const int accessdenied = 1;
		public const int computernotfound = 2;


		public AsnAdminSetComputerProfileErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetComputerProfileErrorEnum(int value_)
			: base(value_) {
				SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The value is encoded without a header first, so that its byte count is known when
			// the tag and length are added in front.
			int totalLength = base.Encode(buffer, false);
			if (explicitTagging)
				totalLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalLength);
			return totalLength;
		}
		
		public override string ToString() {
			// Maps the stored number to its constant's name, for example 2 gives
			// "computernotfound".
			int value = this.mValue;
			switch (value) {
				case success:
					return "success";
				case accessdenied:
					return "accessdenied";
				case computernotfound:
					return "computernotfound";
				default:
					// Any number other than 0, 1 or 2 prints as UNDEFINED and does not cause an
					// error.
					return "UNDEFINED";
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			// Prints on a single line as name = label instead of as a braced block.
			_out.WriteLine (_varName + " = " + ToString ());
		}
	}
} // asn namespace
