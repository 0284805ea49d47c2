/*
 * Maps a BER SEQUENCE OF AsnCtiLineInfo records to and from an array. Decode reads records until
 * the enclosing length is used up and then copies them into elements. Encode writes them from last
 * to first and prefixes the SEQUENCE header. Print emits each element under an indexed name.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
	
	//----------------------------------------
	// ASN1 type AsnCtiLineInfoList
	//----------------------------------------
	
	[ComVisibleAttribute(false)]
	public class AsnCtiLineInfoList : Asn1Type  {
		public AsnCtiLineInfo[] elements;
		
		public AsnCtiLineInfoList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		
		/// <summary>
		/// The slots start null and must each be filled before Encode, which dereferences every
		/// element.
		/// </summary>
		public AsnCtiLineInfoList(int numRecords)
		{
			elements = new AsnCtiLineInfo[numRecords];
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		
		public AsnCtiLineInfoList(AsnCtiLineInfo[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		
		public override void Decode (Asn1BerDecodeBuffer buffer, 
			                             bool explicitTagging, 
			                             int implicitLength)
		{
			int sequenceLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			System.Collections.ArrayList list1 = new System.Collections.ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
			                               sequenceLength);
			
			// Stays 0: each element is decoded with explicit tagging, so it reads its own SEQUENCE
			// tag and length and ignores this value.
			int listElementLength = 0;
			while (!context.Expired()) {
				AsnCtiLineInfo listElement = new AsnCtiLineInfo();
				listElement.Decode(buffer, true, listElementLength);
				list1.Add (listElement);
			}
			// Empty contents yield a zero-length array, not null.
			elements = new AsnCtiLineInfo[list1.Count];
			Asn1Util.ToArray(list1, elements);
			
			if (explicitTagging && sequenceLength == Asn1Type.INDEFINITE_LENGTH)
				MatchTag (buffer, Asn1Tag.EOC);
			}

		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int encodedLength;
			
			// Walking the array backwards keeps element 0 first in the output, since the buffer is
			// filled from the end.
			for (int i = elements.Length -1; i >= 0 ; i-- ) {
				encodedLength = elements[i].Encode(buffer,true);
				totalEncodedLength += encodedLength;    
			}
			
			
			if (explicitTagging) {
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			
			return totalEncodedLength;
		}
		
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            // The list itself gets no header or braces; element i is printed as name[i] at the
            // same level, and a null array prints nothing.
            if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					System.String element = _varName + "[" + i + "]";
					elements[i].Print(_out, element, _level);
				}
			}
	   }
    }
	
	
} //namespace
