using System.IO;
using Com.Garlabex.Asn1.Runtime;

using System.Collections;


using BradaZa;

namespace BradaZa {
	/// <summary>
	/// A SEQUENCE OF status notifications. A null elements array is allowed by Print, but Encode
	/// throws on it.
	/// </summary>
	public class AsnConversationStatusInformations : Asn1Type {
	    public  AsnConversationStatusInformation[] elements;
		
		public AsnConversationStatusInformations() : base() 
		{
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
			elements = null;
		} 
		
		/// <summary>
		/// Allocates numRecords empty slots. Every slot must be filled before Encode, because null
		/// entries are not skipped.
		/// </summary>
		public AsnConversationStatusInformations(int numRecords) : base() 
		{
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
			elements = new AsnConversationStatusInformation [numRecords];
		}
		
	    public AsnConversationStatusInformations(AsnConversationStatusInformation[] elements_) : base() {
 
	    	elements = elements_;
SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
		}
		

		/**
		 * The Decode method decodes this message type using the specified BER decode buffer.
		 * @param buffer BER decode buffer containing encoded ASN.1 message data.
		 **/
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
				
			// Elements are collected into a growable list, since the count is not known until the
			// context is used up.
			ArrayList _list = new ArrayList();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			AsnConversationStatusInformation element; int lenHolder = 0;
			// Reads elements until the SEQUENCE length is consumed. An empty SEQUENCE gives a
			// zero-length array, not null.
			while (!context.Expired()) {
				element = new AsnConversationStatusInformation();
				// Each element carries its own SEQUENCE tag, so the zero implicit length passed
				// here is never used.
				element.Decode(buffer, true, lenHolder); 
				_list.Add(element);
			}
			elements = new AsnConversationStatusInformation [_list.Count];
			Asn1Util.ToArray(_list, elements);

			
			if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		 /**
		  * The Encode method encodes this message type using the specified BER encode buffer.
		  * @param buffer BER encode buffer to which the encoded ASN.1 message data will be written.
		  **/
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		
			int encodedLength = 0;
			int totalLength = 0;
			
			// Iterates backwards because the BER buffer is filled from the end, so the wire order
			// matches the array order.
			for (int i1 = elements.Length-1; i1 >= 0; i1--) {
				encodedLength = elements[i1].Encode(buffer, true);
				totalLength += encodedLength;

			}
					
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			
			return totalLength;
		}
		
		/**
		 * This method prints the contents of this message type to the specified output stream.
		 * @param[in] out Output stream to which the message type should be printed.
		 * @param[in] varName Variable name to use as a label for this ASN.1 message type.
		 * @param[in] level Indentation level used when message contents are printed.
		 **/
		public override void Print(TextWriter _out, string _varName, int _level) {
			// Each element is printed at the same level and labelled with its index, for example
			// name[0], name[1].
			if (elements != null) {
				for (int i1 = 0; i1 < elements.Length; i1++) {
					string elementName;
					elementName = _varName + "[" + i1 + "]";
					elements[i1].Print(_out,elementName, _level);
				}
			}
		}
	}
}
