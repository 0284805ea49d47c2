/*
 * Wraps an array of AsnMgmtServerStatistics4Admin rows as a BER SEQUENCE OF. Decode reads rows
 * until the enclosing length is used up, and Encode writes the rows from last to first, then the
 * outer header.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;

namespace BradaZa {

	public class AsnMgmtServerStatistics4AdminList:Asn1Type {
		public AsnMgmtServerStatistics4Admin[] elements;
		
		public AsnMgmtServerStatistics4AdminList() {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtServerStatistics4AdminList(int numRecords) {
			elements = new AsnMgmtServerStatistics4Admin[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtServerStatistics4AdminList(AsnMgmtServerStatistics4Admin[] elements_) {
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			// The number of rows is known only while decoding, so they are collected in a list and
			// then copied into an array of exactly that size. An empty SEQUENCE OF yields a
			// zero-length array, not null.
			System.Collections.ArrayList vec = new System.Collections.ArrayList ();
			Asn1BerDecodeContext seqofContext = new Asn1BerDecodeContext (buffer, len);
			
			{
				AsnMgmtServerStatistics4Admin element;
				int l = 0;
				while (!seqofContext.Expired ()) {
					element = new AsnMgmtServerStatistics4Admin ();
					// Each row carries its own SEQUENCE tag, so explicit tagging is used and l is
					// ignored.
					element.Decode (buffer, true, l);
					vec.Add (element);
				}
			}
			elements = new AsnMgmtServerStatistics4Admin[vec.Count];
			Asn1Util.ToArray (vec, elements);
			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int seqtaglen;
			{
				// Iterating backward matches the back-to-front buffer and leaves the rows in array
				// order. elements must be non-null.
				for (int n = elements.Length - 1; n >= 0; n--) {
					seqtaglen = elements[n].Encode (buffer, true);
					totalCount += seqtaglen;
				}
			}
			if (explicitTagging) {
				totalCount += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalCount);
			}
			return totalCount;
		}

		/// <summary>
		/// Prints each row at the same level under a name such as _varName[0]. No braces wrap the
		/// list itself.
		/// </summary>
		public override void  Print(TextWriter _out, String _varName, int _level) {
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					String _nestedVarName = _varName + "[" + i.ToString () + "]";
					elements[i].Print (_out, _nestedVarName, _level);
				}
			}
		}
	}
}//namespace BradaZa
