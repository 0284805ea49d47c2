/*
 * Holds and BER-codes a SEQUENCE OF AsnAdministrativeFunctionKey as a plain array. Decode reads
 * elements one after another until the enclosing length is used up, then copies them from a
 * temporary list into the array. Encode walks the array from its end so that the elements come out
 * in array order. The SEQUENCE header is added only when tagging is explicit.
 */
using System;
using System.IO;
using System.Collections;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	


	public class AsnAdministrativeFunctionKeyList : Asn1Type {

		/// <summary>
		/// Null after the default constructor. Decode replaces it, and Encode needs it to be set.
		/// </summary>
		public AsnAdministrativeFunctionKey[] elements;
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnAdministrativeFunctionKeyList() {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		
		/// <summary>
		/// Constructor to create a SEQUENCE-OF component to hold decoded value(s).
		/// </summary>
		public AsnAdministrativeFunctionKeyList(int numRecords) {
			elements = new AsnAdministrativeFunctionKey[numRecords];

			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}


		/// <summary>
		/// Constructor to create a SEQUENCE-OF component to hold decoded value(s).
		/// </summary>
		public AsnAdministrativeFunctionKeyList(AsnAdministrativeFunctionKey[] elements_) {
			elements = elements_;

			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		public override void  Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			int totalLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;
			
			ArrayList rvList = new ArrayList();
			
			Asn1BerDecodeContext context = 
				new Asn1BerDecodeContext (buffer, totalLength);

			AsnAdministrativeFunctionKey aseqof;

			int lenVal = 0;
			
			// Each element is decoded with explicit tagging, so it reads its own SEQUENCE tag and
			// length, and the zero passed as implicit length goes unused. Empty content leaves a
			// zero-length array.
			while (! context.Expired()) {
				aseqof = new AsnAdministrativeFunctionKey();
				aseqof.Decode
					(buffer, true, lenVal);

				rvList.Add(aseqof);
			}
			
			elements = new AsnAdministrativeFunctionKey[rvList.Count];
			Asn1Util.ToArray(rvList, elements);

			if (explicitTagging && totalLength == -9999) { // read the end marker
				MatchTag(buffer, Asn1Tag.EOC);
			}
			
		}  // end of decode function


				
		
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

			int totalLength = 0;
			int elemLength = 0;

			// Elements are written from last to first. With elements A and B, the buffer receives
			// B and then A, and the result reads back as A, B.
			for (int i = elements.Length -1; i >= 0; i--) {

				elemLength = elements[i].Encode
					(buffer, true);
				totalLength += elemLength;
			}

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
			
		} // end of encode function


		public override void  Print
			(TextWriter _out, String _varName, int _level) {
			
			// Elements are printed at the caller's level with names such as keys[0] and keys[1],
			// and without enclosing braces. A null array prints nothing.
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					String itemName = _varName + "[" + i + "]";
					elements[i].Print
						(_out, itemName, _level);
				}
			}

		}
		
	} // end of sequence-of type AsnAdministrativeFunctionKeyList
} // end of namespace
