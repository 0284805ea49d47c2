/*
 * Holds an array of AsnContact values as a BER SEQUENCE OF. Items are decoded with explicit tags
 * until the enclosing content ends and are encoded back in the same order, and each item gets an
 * indexed name when printed.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContacts : Asn1Type
	{
		public AsnContacts()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}


		public AsnContacts(int numRecords)
		{
			elements = new AsnContact[numRecords];
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}


		public AsnContacts(AsnContact[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			System.Collections.ArrayList vals = new System.Collections.ArrayList();
			Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, tlvLength);

			int i = 0;
			// The decode context tracks how much of the enclosing length has been consumed. Each
			// AsnContact decode advances it, so the loop ends when the content is used up.
			while (!ctxt.Expired())
			{
				AsnContact tmp = new AsnContact();
				tmp.Decode(buffer, true, i);
				vals.Add(tmp);
			}
			elements = new AsnContact[vals.Count];
			Asn1Util.ToArray(vals, elements);
			if (explicitTagging && tlvLength == Asn1Type.INDEFINITE_LEN)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			// Items are encoded from last to first because the SEQUENCE tag and length are added
			// only after their content. elements must not be null.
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
			// A null list prints nothing, not even the variable name.
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					string n = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, n, _level);
				}
			}
		}


		public AsnContact[] elements;
	}
}
