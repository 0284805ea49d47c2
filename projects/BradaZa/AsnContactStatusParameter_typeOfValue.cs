/*
 * Wraps the ENUMERATED type code of a contact status parameter, with named values 0 to 2, and
 * renders it by name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactStatusParameter_typeOfValue : Asn1Enumerated
	{
		public const int activeContactID = 0;

		public const int phoneNumber = 1;

		public const int eMail = 2;

		public AsnContactStatusParameter_typeOfValue()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactStatusParameter_typeOfValue(int value_)
		: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// For example, value 2 encodes as one content byte; with explicit tagging, a one-byte
			// tag and a one-byte length bring the returned total to 3.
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
					return "activeContactID";

				case 1:
					return "phoneNumber";

				case 2:
					return "eMail";

				// Values outside 0 to 2 still decode and encode, but they print as UNDEFINED.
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
