/*
 * Holds a SEQUENCE OF forwarding entries and BER-encodes or decodes them as one value. Decode
 * reads entries until the enclosing length is used up and stores them in a new array. Encode walks
 * the array backwards so that the entries come out in array order.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Collections;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceForwards:	Asn1Type
	{
		public AsnPresenceForward[] elements;

		public AsnPresenceForwards()	{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// Creates numRecords null slots, and each must be filled before Encode, which calls into
		/// every element.
		/// </summary>
		public AsnPresenceForwards(int numRecords)	{
			elements = new AsnPresenceForward[numRecords];
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnPresenceForwards(AsnPresenceForward[] elements_)	{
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
			// length, so the zero in lenVar is not used as its length.
			while (!context.Expired())
			{
				AsnPresenceForward element = new AsnPresenceForward();
				element.Decode(buffer, true, lenVar);
				elemList.Add(element);
			}
			// An empty sequence yields a zero-length array rather than null.
			elements = new AsnPresenceForward[elemList.Count];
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
		/// Prints each entry at the caller's level under the name name[index]; prints nothing when
		/// elements is null.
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
