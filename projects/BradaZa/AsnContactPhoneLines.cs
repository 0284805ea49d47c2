/*
 * Holds a list of AsnContactPhoneLine values as a BER SEQUENCE OF. Decode reads explicitly tagged
 * items until the enclosing length is used up and stores them in elements. Encode walks elements
 * from last to first, and Print gives each item an indexed name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactPhoneLines : Asn1Type
	{
		public AsnContactPhoneLines()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}


		public AsnContactPhoneLines(int numRecords)
		{
			elements = new AsnContactPhoneLine[numRecords];
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}


		public AsnContactPhoneLines(AsnContactPhoneLine[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is matched and its length is used; otherwise
			// the caller's implicit length bounds the content.
			int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			System.Collections.ArrayList vals = new System.Collections.ArrayList();
			Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, tlvLength);

			int i = 0;
			while (!ctxt.Expired())
			{
				AsnContactPhoneLine tmp = new AsnContactPhoneLine();
				tmp.Decode(buffer, true, i);
				vals.Add(tmp);
			}
			// Empty content yields a zero-length array rather than null.
			elements = new AsnContactPhoneLine[vals.Count];
			Asn1Util.ToArray(vals, elements);
			// An indefinite length ends with an end-of-contents marker, which must be consumed so
			// the buffer is left just past this value.
			if (explicitTagging && tlvLength == Asn1Type.INDEFINITE_LEN)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				int len = elements[i].Encode(buffer, true);
				encodedLength += len;
			}
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			return encodedLength;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					string n = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, n, _level);
				}
			}
		}


		public AsnContactPhoneLine[] elements;
	}
}
