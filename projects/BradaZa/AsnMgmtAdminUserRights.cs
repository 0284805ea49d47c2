/*
 * Wraps an array of AsnMgmtAdminUserRight as a BER SEQUENCE OF. Decode reads one element after
 * another until the outer content is used up, collecting them in an ArrayList before copying into
 * a fresh array, so an empty SEQUENCE yields a zero-length array rather than null. Encode walks
 * the array from last to first while summing lengths, and Print lists each element under an
 * indexed name.
 */
namespace BradaZa {
	using System;
	using System.IO;
	using System.Collections;


	using Com.Garlabex.Asn1.Runtime;



	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAdminUserRights :Asn1Type {

		public AsnMgmtAdminUserRight[] elements;

		public AsnMgmtAdminUserRights ()
		{
			elements = null;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Every slot starts null and must be filled before Encode, which calls Encode on each
		/// element without a check.
		/// </summary>
		public AsnMgmtAdminUserRights (int numRecords)
		{
			elements = new AsnMgmtAdminUserRight [numRecords];
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtAdminUserRights (AsnMgmtAdminUserRight[] elements_)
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

				AsnMgmtAdminUserRight element = new AsnMgmtAdminUserRight ();
				element.Decode (buffer, true, lenOfElem);
				v.Add (element);

			}

			elements = new AsnMgmtAdminUserRight[v.Count];
			object [] o = elements;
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
				// Indices run downward, so with three elements the calls go 2, 1, 0, and totLen
				// ends as the sum of all three lengths before any header is added.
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
					// Elements print at the list's own level, named rights[0], rights[1] when
					// _varName is rights; a null array prints nothing.
					elements[i].Print (_out, _nextVarName, _level);
				}
			}

		}
	}
}
