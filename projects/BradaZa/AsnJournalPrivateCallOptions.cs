/*
 * Represents an ENUMERATED value with three named constants, 0 to 2. Decode defers entirely to the
 * base type. Encode asks the base for the content bytes only and adds the ENUMERATED tag itself
 * when tagging is explicit. ToString maps the stored value to its constant name, and Print writes
 * that name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnJournalPrivateCallOptions : Asn1Enumerated
	{
		public AsnJournalPrivateCallOptions()
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnJournalPrivateCallOptions(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public const int eNORMAL = 0;
		public const int eSHORTENNUMBERS = 1;
		public const int eNONUMBERS = 2;

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Because the base writes contents only, the tag is added exactly once here. Example:
			// eNONUMBERS gives one content byte plus a two-byte tag and length, so it returns 3.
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
			// Any stored value other than 0, 1 or 2 falls to the default branch and prints as
			// UNDEFINED.
			switch (val)
			{
				case eNORMAL:
					str = "eNORMAL";
					break;
				case eSHORTENNUMBERS:
					str = "eSHORTENNUMBERS";
					break;
				case eNONUMBERS:
					str = "eNONUMBERS";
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
