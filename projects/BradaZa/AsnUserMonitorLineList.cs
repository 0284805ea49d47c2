/*
 * Holds a list of user monitor line records and converts it to and from a BER SEQUENCE OF. Decode
 * reads records one after another until the enclosing length is used up, gathering them in a list
 * before copying them into elements. Encode writes the records from last to first and then adds
 * the SEQUENCE header. Print writes each record under an indexed name.
 */
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUserMonitorLineList : Asn1Type {
		public AsnUserMonitorLineList() {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

		/// <summary>
		/// Creates numRecords empty slots, and each slot must be filled before Encode.
		/// </summary>
		public AsnUserMonitorLineList(int numRecords) {
			elements = new AsnUserMonitorLine[numRecords];
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

		public AsnUserMonitorLineList(AsnUserMonitorLine[] elements_) {
			elements = elements_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

		public AsnUserMonitorLine[] elements;

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging
			    ? base.MatchTag(buffer, Asn1Tag.SEQUENCE)
			    : implicitLength;
			
			ArrayList elemList = new ArrayList();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			while ( !context.Expired() ) {
				AsnUserMonitorLine elem0 = new AsnUserMonitorLine();
				// Each record carries its own SEQUENCE tag, so it is decoded with explicit tagging
				// and an implicit length of 0.
				elem0.Decode(buffer, true, 0);
				elemList.Add(elem0);
			}
			
			// Empty content yields a zero-length array rather than null.
			elements = new AsnUserMonitorLine[elemList.Count];
			Asn1Util.ToArray(elemList, (object[]) elements);

			if (explicitTagging && len == -9999) {
				base.MatchTag(buffer, Asn1Tag.EOC);
			}

		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

			int encodedLength = 0;

			// Every element must be non-null, and the parameterless constructor leaves elements
			// null.
			for (int i = elements.Length - 1; i >= 0; --i) {
				int bytes = elements[i].Encode(buffer, true);
				encodedLength += bytes;
			}
			; // End of SEQUENCE OF encoding
			
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			
			return encodedLength;
		}
		
		public override void Print(TextWriter _out, string _varName, int _level) {
			if (elements != null) {
				for (int i0 = 0; i0 < elements.Length; ++i0) {
					// For the name "lines" the records print as "lines[0]", "lines[1]" and so on
					// at the caller's level.
					string elem0Name = _varName + "[" + i0.ToString() + "]";
					elements[i0].Print(_out, elem0Name, _level);
				}
			}

		}
	}

	
}
