/*
 * Wraps an array of AsnMgmtAgentPublicPresenceItem as a BER SEQUENCE OF. Decode keeps reading
 * items until the enclosing content is exhausted, buffers them in an ArrayList and copies them
 * into a new array, so empty content gives a zero-length array. Encode visits the array from its
 * last index to its first and sums the lengths, and Print names each item by its index.
 */
namespace BradaZa {
	using System;
	using System.IO;
	using System.Collections;


	using Com.Garlabex.Asn1.Runtime;



	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAgentPublicPresenceItemList :Asn1Type {

		public AsnMgmtAgentPublicPresenceItem[] elements;

		public AsnMgmtAgentPublicPresenceItemList ()
		{
			elements = null;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtAgentPublicPresenceItemList (int numRecords)
		{
			elements = new AsnMgmtAgentPublicPresenceItem [numRecords];
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtAgentPublicPresenceItemList (AsnMgmtAgentPublicPresenceItem[] elements_)
		{
			elements = elements_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int bufInitPos, seqOfLen;

			bufInitPos = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			ArrayList v = new ArrayList ();
			Asn1BerDecodeContext seqOfContext =
				new Asn1BerDecodeContext (buffer, bufInitPos);

			int lenOfElem = 0;
			while (!seqOfContext.Expired ()) {

				AsnMgmtAgentPublicPresenceItem element = new AsnMgmtAgentPublicPresenceItem ();
				// Each item is decoded with explicit tagging, so it matches its own SEQUENCE tag
				// and does not use the 0 passed as lenOfElem.
				element.Decode (buffer, true, lenOfElem);
				v.Add (element);

			}

			elements = new AsnMgmtAgentPublicPresenceItem[v.Count];
			object [] o = elements;
			// The array is sized to v.Count beforehand, so ToArray fills exactly the items
			// decoded.
			Asn1Util.ToArray (v, o);

			if (explicitTagging && (bufInitPos == unchecked((int)(0xFFFFD8F1))))
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int
		Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0, seqOfLen, i;

			// encode each element of elements
			for (i=elements.Length-1; i >= 0; i--) {
				// Every element must be non-null; a slot left empty after the numRecords
				// constructor would stop encoding here.
				seqOfLen = elements[i].Encode (buffer, true);
				totLen += seqOfLen;
			}

			if (explicitTagging) {
				totLen +=
					buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		public override void Print (TextWriter _out, String _varName, int _level)
		{

			// print each element of elements
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					String _nextVarName = _varName + "[" + i.ToString () + "]";
					// With _varName items, output runs items[0], items[1] and so on at the list's
					// level; a null array writes nothing.
					elements[i].Print (_out, _nextVarName, _level);
				}
			}

		}
	}
}
