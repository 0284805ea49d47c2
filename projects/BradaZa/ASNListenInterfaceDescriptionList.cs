/*
 * Holds a list of listen-interface records encoded in BER as a SEQUENCE OF, where each element is
 * a full SEQUENCE. Decode reads records until the enclosing length runs out and stores them in a
 * new array. Encode writes the elements last to first and then the header.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa
{
	/**
	* AsnListenInterfaceDescriptionList - ASN.1 structure declaration
	*/
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnListenInterfaceDescriptionList:Asn1Type {
	
		public AsnListenInterfaceDescription[] elements;
	
		public AsnListenInterfaceDescriptionList() {
			// Encode calls elements.Length, so a list built with this constructor must get an
			// array before it is encoded.
			this.elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
	
		/*
		* Construct fixed-size array
		*/
		public AsnListenInterfaceDescriptionList(int numRecords) {
			// The array's slots start as null and each must be filled before Encode or Print.
			this.elements = new AsnListenInterfaceDescription[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
	
	
		/*
		* Value constructor for AsnListenInterfaceDescriptionList
		*/
		public AsnListenInterfaceDescriptionList(AsnListenInterfaceDescription[] elements_) {
			this.elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/**
		* Decode
		*/
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// tempVector grows while decoding because the element count is known only once the
			// content is used up; empty content gives a zero-length array.
			int l = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		
			System.Collections.ArrayList tempVector = new System.Collections.ArrayList();
		
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, l);
			while (!_context.Expired()) {
				AsnListenInterfaceDescription _element = new AsnListenInterfaceDescription();
				// Each element is decoded with its own SEQUENCE tag read from the buffer, so the 0
				// passed as length is not used.
				_element.Decode(buffer, true, 0);
				tempVector.Add(_element);
			}
			this.elements = new AsnListenInterfaceDescription[tempVector.Count];
			Asn1Util.ToArray(tempVector, this.elements);
		
			if (explicitTagging && l == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		/*
		* Encode
		*/
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int size = 0;
		
			// Encoding the last element first follows the same back-to-front order as the record's
			// Encode.
			for (int i = elements.Length-1; i >= 0; i--) {
				size += elements[i].Encode(buffer, true);
			}
		
		
			if (explicitTagging) {
				size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
			}
			return size;
		}
	
		/**
		* Prints as ASN1 value notation.
		*/
		public override void Print(TextWriter _out, string _varName, int _level) {
			// No header line is printed for the list itself; each element appears at the same
			// level as name[0], name[1] and so on.
			if (this.elements != null) {
				for (int i=0; i<this.elements.Length; i++) {
					string _elementName = _varName + "[" + i.ToString() + "]";
					this.elements[i].Print(_out, _elementName, _level);
				}
			}
		}
	}
}
