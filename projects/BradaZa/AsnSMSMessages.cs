using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Class representing the Open ASN.1 type AsnSMSMessages
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSMSMessages : Asn1Type
	{
		/// <summary>
		/// Holds the SEQUENCE OF messages in wire order. Stays null after the default constructor,
		/// so Encode needs it set first, while Print skips a null array.
		/// </summary>
		public AsnSMSMessage[] elements;

		/// <summary>
		/// Default constructor for the Open ASN.1 type AsnSMSMessages
		/// </summary>
		public AsnSMSMessages() 
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnSMSMessages(int numRecords)
		{
			// Allocates numRecords empty slots; each must be filled before Encode.
			elements = new AsnSMSMessage[numRecords];
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnSMSMessages(AsnSMSMessage[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// Decode method for the AsnSMSMessages class
		/// </summary>
		/// <param name="buffer">Buffer containing encoded bytes</param>
		/// <param name="explicitTagging">flag to signal if explicit tagging should be decoded</param>
		/// <param name="implicitLength">length of message is passed here if tagging was implicit</param> 
		public override void Decode
		(
			Asn1BerDecodeBuffer buffer, 
			bool        explicitTagging, 
			int         implicitLength
		)
		{
			// With explicit tagging the outer SEQUENCE tag is read here; otherwise the caller
			// passes the length of an already-read tag.
			int totalLength = 
			   (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

			System.Collections.ArrayList elements_list = new System.Collections.ArrayList();

			Asn1BerDecodeContext context_ = new Asn1BerDecodeContext(buffer, totalLength);
			int tlv_length = 0;
			// Reads messages until the enclosing length or end-of-contents is reached, so an empty
			// list gives a zero-length array, not null.
			while (! context_.Expired()) {
				AsnSMSMessage pElement_ = new AsnSMSMessage();
				pElement_.Decode(buffer, true, tlv_length);
				elements_list.Add(pElement_);
			}

			this.elements = new AsnSMSMessage[elements_list.Count];
			Asn1Util.ToArray(elements_list, this.elements);

			// Consumes the end-of-contents marker that closes an indefinite-length outer SEQUENCE.
			if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		} 
		
		/// <summary>
		/// Encode method for the AsnSMSMessages class
		/// </summary>
		/// <param name="buffer">Buffer to encode bytes into</param>
		/// <param name="explicitTagging">flag to signal if explicit tagging should be encoded</param>
		/// <returns>Returns the number of encoded bytes</returns>  
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			int totalEncodedLength = 0;
			// Written last to first because the BER buffer fills from the back, which keeps the
			// output in array order.
			for (int i = elements.Length-1; i >= 0; i--)
			{
				int encoded_length = elements[i].Encode(buffer, true);
				totalEncodedLength += encoded_length;
			}

			if (explicitTagging)
			{
				// The length is known only after the body is written, so the tag goes in last.
				totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
			}

			return totalEncodedLength;
		}  
		
		/// <summary>
		/// Print method for the AsnSMSMessages class
		/// </summary>
		/// <param name="_out">Stream to output decoded data to</param>
		/// <param name="_varName">Variable Name used when printing</param>
		/// <param name="_level">Indent level used when printing to stream</param>  
		public override void Print(TextWriter _out, String _varName, int _level)
		{

			if (this.elements != null)
			{
				for(int i = 0; i < this.elements.Length; i++)
				{
					String _elementName = _varName + "[" + i + "]";
					this.elements[i].Print(_out, _elementName, _level);
				}
			}
		} 
	} // End of class AsnSMSMessages
} // End of namespace
