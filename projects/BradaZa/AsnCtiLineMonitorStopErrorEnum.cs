/*
 * Wraps a BER ENUMERATED that carries the stop operation's outcome code, with the same four named
 * values, 0 to 3, as the start operation. It maps each value to its name for Print and leaves
 * decoding to the base class.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnCtiLineMonitorStopErrorEnum : Asn1Enumerated
	{
		public const int success = 0;
		public const int generalerror = 1;
		public const int accessdenied = 2;
		public const int invalidline = 3;

		public AsnCtiLineMonitorStopErrorEnum() { 
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey); 
		}
		public AsnCtiLineMonitorStopErrorEnum(int value_) : base(value_) { 
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey); 
		}

		public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			 base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The bare value is written first. The ENUMERATED tag and length are prepended only
			// when explicitTagging is true, so the length covers just the value bytes.
			int totalLength = base.Encode(buffer, false);

			if (explicitTagging) totalLength += 
				buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
			return totalLength;
		}

		/// <summary>
		/// A decoded value that matches none of the four constants, such as 9, is shown as
		/// UNDEFINED rather than treated as an error.
		/// </summary>
		public override string ToString() {
			switch (mValue) { 
				case success: return "success";
				case generalerror: return "generalerror";
				case accessdenied: return "accessdenied";
				case invalidline: return "invalidline";
   				default: return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
 		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());

		}
	}
}
