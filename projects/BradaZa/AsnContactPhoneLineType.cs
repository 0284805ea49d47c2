/*
 * Wraps an ASN.1 ENUMERATED value for a phone line type, with named values from -1 to 3. BER
 * decoding is left to the base class, encoding adds the type's tag only when asked, and the value
 * is mapped to a name for ToString and Print.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactPhoneLineType : Asn1Enumerated
	{
		public const int iPHONENUMBERTYPEALL = -1;

		public const int iPHONENUMBERTYPEUNKNOWN = 0;

		public const int iPHONENUMBERTYPEPRIMARY = 1;

		public const int iPHONENUMBERTYPESECONDARY = 2;

		public const int iPHONENUMBERTYPEOTHEROWNNUMBER = 3;

		public AsnContactPhoneLineType()
		{
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}


		public AsnContactPhoneLineType(int value_)
		: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = base.Encode(buffer, false);
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			return encodedLength;
		}

		/* To string method */
		public override string ToString()
		{
			int i = this.mValue;
			switch (i)
			{
				// Negative values are valid here: -1 maps to its own name, and any value outside
				// -1 to 3 falls through to UNDEFINED rather than failing.
				case -1:
					return "iPHONENUMBERTYPEALL";

				case 0:
					return "iPHONENUMBERTYPEUNKNOWN";

				case 1:
					return "iPHONENUMBERTYPEPRIMARY";

				case 2:
					return "iPHONENUMBERTYPESECONDARY";

				case 3:
					return "iPHONENUMBERTYPEOTHEROWNNUMBER";

				default:
					return "UNDEFINED";
			}
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			// Writes one indented line of the form name = LABEL.
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}
}
