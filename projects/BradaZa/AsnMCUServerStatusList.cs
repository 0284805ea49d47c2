/*
 * Holds an ASN.1 SEQUENCE OF server status entries as a plain array. Decode reads
 * AsnMCUServerStatus values one after another until the enclosing length is used up, gathers them
 * in an ArrayList and then copies them to the array. Encode walks the array from the last entry to
 * the first, the same reverse order the other types here use for their fields.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class AsnMCUServerStatusList : Asn1Type {
		public AsnMCUServerStatus[] elements;

		public AsnMCUServerStatusList() {
			// The default constructor leaves elements null, so Encode throws
			// NullReferenceException until the array is set or filled by Decode.
			elements = null;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUServerStatusList(int numRecords) {
			// Allocates numRecords empty slots, and each one must be filled before Encode, which
			// calls Encode on every slot.
			elements = new AsnMCUServerStatus[numRecords];
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUServerStatusList(AsnMCUServerStatus[] elements_) {
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount;
			if (!explicitTagging) tlvByteCount = implicitLength;
			else tlvByteCount = MatchTag(buffer, Asn1Tag.SEQUENCE);

			ArrayList listElements = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);

			// An empty SEQUENCE OF ends the loop at once and yields a zero-length array rather
			// than null.
			while (!context.Expired()) {
				AsnMCUServerStatus elem0 = new AsnMCUServerStatus();
				elem0.Decode(buffer, true, 0);
				listElements.Add(elem0);
			}
			elements = new AsnMCUServerStatus[listElements.Count];
			Asn1Util.ToArray(listElements, elements);

			if (explicitTagging && tlvByteCount == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int tlvByteCount = 0;

			for (int count = elements.Length-1; count >= 0; count--) {
				int totalCount = elements[count].Encode(buffer,true); tlvByteCount += totalCount;
			} /* for */

			if (explicitTagging) {
				tlvByteCount +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, tlvByteCount);
			}
			return tlvByteCount;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{

			if (elements != null) { int indx = 0;
				while (indx < elements.Length) {
				    // Each entry prints at the caller's level under a name such as list[0] or
				    // list[1]. No braces surround the list, and nothing prints when elements is
				    // null.
				    string virDetOSS = _varName + "[" + indx.ToString() + "]";
				   elements[indx].Print(_out, virDetOSS, _level);
				    indx++;
				} /* while */
			} /* if */

		}
	}
}
