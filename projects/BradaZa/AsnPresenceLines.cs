/*
 * Holds a SEQUENCE OF line-state entries and BER-encodes or decodes them as one value. Decode
 * appends entries until the enclosing length runs out and then copies them into a new array.
 * Encode iterates from the last index down so that the entries appear in array order.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Collections;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceLines:	Asn1Type
	{
		public AsnPresenceLine[] elements;

		public AsnPresenceLines()	{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// The array starts with null slots, and all of them must be filled before Encode.
		/// </summary>
		public AsnPresenceLines(int numRecords)	{
			elements = new AsnPresenceLine[numRecords];
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnPresenceLines(AsnPresenceLine[] elements_)	{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)	{
			int len = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList elemList = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			int lenVar = 0;
			// Each entry is decoded with explicit tagging and reads its own SEQUENCE tag and
			// length, so the zero in lenVar is not used.
			while (!context.Expired())
			{
				AsnPresenceLine element = new AsnPresenceLine();
				element.Decode(buffer, true, lenVar);
				elemList.Add(element);
			}
			// An empty sequence gives a zero-length array, not null.
			elements = new AsnPresenceLine[elemList.Count];
			Asn1Util.ToArray(elemList, elements);
			if (explicitTagging && (len == Asn1Type.UNKNOWN_LENGTH))	{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)	{
			int totalLength = 0;
			int enc_len;
			for (int sizeVar = elements.Length - 1; sizeVar >= 0; sizeVar--)
			{
				enc_len = elements[sizeVar].Encode(buffer, true);
				totalLength += enc_len;
			}
			if (explicitTagging)	{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// Entries print at the caller's level as name[0], name[1] and so on; nothing is printed
		/// when elements is null.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)	{
			if (elements != null)	{
				for (int sizeVar = 0; sizeVar < elements.Length; sizeVar++)
				{
					string printname = _varName + "[" + sizeVar.ToString() + "]";
					elements[sizeVar].Print(_out, printname, _level);
				}
			}
		}
	}
}
