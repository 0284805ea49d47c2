/*
 * Represents an ENUMERATED value with two named constants, 0 and 1. Decode defers to the base
 * type, and Encode adds the ENUMERATED tag only when tagging is explicit. ToString and Print show
 * the constant's name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnJournalSubscribeFlags : Asn1Enumerated
	{
		public AsnJournalSubscribeFlags()
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalSubscribeFlags(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public const int eDEFAULT = 0;
		public const int eGROUPJOURNAL = 1;

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Only the content bytes come from the base. With explicitTagging false the caller
			// gets just those bytes and can apply its own tag; with true, the two-byte ENUMERATED
			// header is added, so eGROUPJOURNAL returns 3.
			int totlen = base.Encode(buffer, false);

			if (explicitTagging)
			{
				totlen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totlen);
			}

			return totlen;
		}

		public override string ToString()
		{
			int val = mValue;
			string str;
			// Values other than 0 and 1 take the default branch and print as UNDEFINED.
			switch (val)
			{
				case eDEFAULT:
					str = "eDEFAULT";
					break;
				case eGROUPJOURNAL:
					str = "eGROUPJOURNAL";
					break;
				default:
					str = "UNDEFINED";
					break;
			}
			return str;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
		}
	}
}
