/*
 * Holds a list of AsnContactCallInformationEx items and converts it to and from a BER SEQUENCE.
 * Decode gathers items until its bounded context runs out, Encode writes them last to first, and
 * Print names each item by its index.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Linq;
using System.IO;

namespace BradaZa
{
	public class AsnContactCallInformationsEx : Asn1Type
	{
		public AsnContactCallInformationEx[] elements;
		
		public AsnContactCallInformationsEx() {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		/// <summary>
		/// Every slot starts null, so each one must be filled before Encode, which calls Encode on
		/// every entry.
		/// </summary>
		public AsnContactCallInformationsEx(int numRecords) {
			elements = new AsnContactCallInformationEx[numRecords];
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public AsnContactCallInformationsEx(AsnContactCallInformationEx[] elements_) {
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		override public void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
				int implicitLength) {
			int len = explicitTagging ? MatchTag(buffer,
						Asn1Tag.SEQUENCE) : implicitLength;
			
			System.Collections.ArrayList arrayBuf = new System.Collections.ArrayList();

			Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext(buffer, len);
			AsnContactCallInformationEx array_item;
			int _arrayctr = 0;
            // Each item matches its own tag, and the loop stops once the context has used up the
            // len content bytes.
            while (!lcontext.Expired()) {
				array_item = new AsnContactCallInformationEx();
				array_item.Decode(buffer, true, _arrayctr);
				arrayBuf.Add(array_item);
			}
			elements = new AsnContactCallInformationEx[arrayBuf.Count];
			Asn1Util.ToArray(arrayBuf, elements);

			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
				
		override public int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging) {
		    int i;
			int len = 0;
			int elemlen;
		
			// BER puts the SEQUENCE header before its contents, yet here it is written after them,
			// so the buffer fills back to front; going last to first keeps the items in order.
			for (i = elements.Length - 1; i >= 0; i--) {
				elemlen = elements[i].Encode(buffer, true);
				len += elemlen;
			}

			if (explicitTagging) {
				len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, len);
			}
			return len;
		}
		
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
