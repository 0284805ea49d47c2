/*
 * Wraps an ASN.1 ENUMERATED value for a phone line's state with two named values, 0 and 1.
 * Decoding and encoding go through the runtime base class, and the value is turned into its
 * constant's name for printing.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactPhoneLineState : Asn1Enumerated
	{
		public const int eLINEOFFLINE = 0;

		public const int eLINEONLINE = 1;

		public AsnContactPhoneLineState()
		{
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}


		public AsnContactPhoneLineState(int value_)
		: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Encodes the value's content alone. With explicit tagging, the type's own tag and the
			// content length are then added in front, so the returned count covers both.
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
				case 0:
					return "eLINEOFFLINE";

				case 1:
					return "eLINEONLINE";

				default:
					return "UNDEFINED";
			}
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}
}
