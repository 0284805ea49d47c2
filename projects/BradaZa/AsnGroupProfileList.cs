/*
 * Holds a SEQUENCE OF group profiles and converts it to and from BER, delegating each element to
 * AsnGroupProfile and keeping array order the same as wire order.
 */
using System;
using System.Linq;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnGroupProfileList : Asn1Type {
		/// <summary>
		/// Null after the parameterless constructor; Encode needs it set, while Print then writes
		/// nothing.
		/// </summary>
		public AsnGroupProfile[] elements;
	
		public AsnGroupProfileList () {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		/// <summary>
		/// Every slot starts null and must be filled before Encode, which calls each element.
		/// </summary>
		public AsnGroupProfileList (int numRecords) {
			elements = new AsnGroupProfile[numRecords];
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		public AsnGroupProfileList (AsnGroupProfile[] elements_) {
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
	
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging
			, int implicitLength) {
			int len = explicitTagging ? 
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			System.Collections.ArrayList seqOf0 = new System.Collections.ArrayList ();
			
			Asn1BerDecodeContext bd = new Asn1BerDecodeContext (buffer, len);
			int elemLen = 0;
						
			// Elements are read until the sequence length is used up, so empty content yields an
			// empty array. elemLen stays 0, but each element reads its own SEQUENCE length under
			// explicit tagging.
			while (!bd.Expired()) {
				AsnGroupProfile elem = new AsnGroupProfile ();
				elem.Decode (buffer, true, elemLen);
				seqOf0.Add (elem);
			}
		
			elements = new AsnGroupProfile[seqOf0.Count];
			Asn1Util.ToArray (seqOf0, elements);
			
			if (explicitTagging && len == Asn1Const.ASN_K_INDEFINITE_LENGTH) 
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodedLength = 0;
			
			// Iterating from the last index fits the back-filled buffer and leaves element 0 first
			// in the output.
			for (int i = elements.Length - 1; i >= 0 ; i--) {
				int _codeLen_ = elements[i].Encode (buffer, true);
				encodedLength += _codeLen_;
			}
		
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength ((short)Asn1Tag.UNIVERSAL, 
					(short)Asn1Tag.CONSTRUCTED, (int)Asn1ITag.ASN_BER_TAG_SEQ
					, encodedLength);
			}
			
			return encodedLength;
		}
	
		public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					// Each element prints at the list's own level under an indexed name such as
					// list[0], and the list adds no braces.
					string seqName = _varName + "[" + i.ToString() + "]";
					elements[i].Print (_out, seqName, _level);
				}
			}
		}
	}
}
