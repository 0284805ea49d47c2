/*
 * Holds a list of AsnContactID strings and converts it to and from a BER SEQUENCE. Decode collects
 * strings until the bounded context ends, Encode writes them last to first, and Print names each
 * string by its index.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Linq;
using System.IO;

namespace BradaZa
{
	public class AsnContactIDs : Asn1Type
	{
		public AsnContactID[] elements;
		
		public AsnContactIDs () {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnContactIDs (int numRecords) {
			elements = new AsnContactID[numRecords];
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// Keeps the caller's array itself rather than a copy, so later changes to it show up in
		/// what Encode writes.
		/// </summary>
		public AsnContactIDs (AsnContactID[] elements_) {
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		override public void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
				int implicitLength) {
			int len = explicitTagging ? MatchTag(buffer,
						Asn1Tag.SEQUENCE) : implicitLength;
			
			System.Collections.ArrayList arrayBuf = new System.Collections.ArrayList();

			Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext(buffer, len);
			AsnContactID array_item;
			int _arrayctr = 0;
            while (!lcontext.Expired()) {
				array_item = new AsnContactID();
				array_item.Decode(buffer, true, _arrayctr);
				arrayBuf.Add(array_item);
			}
			elements = new AsnContactID[arrayBuf.Count];
			Asn1Util.ToArray(arrayBuf, elements);

			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
				
		override public int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging) {
		    int i;
			int len = 0;
			int elemlen;
		
			// Example: the IDs "a" and "bc" encode as 3 and 4 bytes, so len is 7, and the SEQUENCE
			// header brings the result to 9.
			for (i = elements.Length - 1; i >= 0; i--) {
				elemlen = elements[i].Encode(buffer, true);
				len += elemlen;
			}

			if (explicitTagging) {
				len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, len);
			}
			return len;
		}
		
		/// <summary>
		/// Prints nothing when elements is null; items share the caller's level, so no extra
		/// indentation or braces are added.
		/// </summary>
		override public void Print(System.IO.TextWriter _out, String _varName, int _level) {
			if (elements != null) {
				for (int i=0;i<elements.Length;i++) {
					String newVarName = _varName + "[" + i + "]";
					elements[i].Print(_out, newVarName, _level);
				}
			}
		}
	}
}
