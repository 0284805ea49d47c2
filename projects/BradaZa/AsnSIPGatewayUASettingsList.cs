using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Class representing the Open ASN.1 type AsnSIPGatewayUASettingsList
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSIPGatewayUASettingsList : Asn1Type
	{
		/// <summary>
		/// Holds the SEQUENCE OF items in wire order. Stays null after the default constructor, so
		/// Encode needs it set first, while Print skips a null array.
		/// </summary>
		public AsnSIPGatewayUASettings[] elements;

		/// <summary>
		/// Default constructor for the Open ASN.1 type AsnSIPGatewayUASettingsList
		/// </summary>
		public AsnSIPGatewayUASettingsList() 
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnSIPGatewayUASettingsList(int numRecords)
		{
			// Allocates numRecords empty slots; every slot must be filled before Encode, which
			// calls Encode on each element.
			elements = new AsnSIPGatewayUASettings[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnSIPGatewayUASettingsList(AsnSIPGatewayUASettings[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Decode method for the AsnSIPGatewayUASettingsList class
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
			// With explicit tagging the outer SEQUENCE tag is read here and its length used;
			// otherwise the caller has already consumed the tag and passes the length in.
			int totalLength = 
			   (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

			System.Collections.ArrayList elements_list = new System.Collections.ArrayList();

			Asn1BerDecodeContext context_ = new Asn1BerDecodeContext(buffer, totalLength);
			int tlv_length = 0;
			// Decodes elements until the enclosing length (or end-of-contents for indefinite
			// length) is used up, so an empty body yields a zero-length array rather than null.
			while (! context_.Expired()) {
				AsnSIPGatewayUASettings pElement_ = new AsnSIPGatewayUASettings();
				// Each element carries its own tag, so it is decoded with explicit tagging and the
				// unused zero length.
				pElement_.Decode(buffer, true, tlv_length);
				elements_list.Add(pElement_);
			}

			this.elements = new AsnSIPGatewayUASettings[elements_list.Count];
			Asn1Util.ToArray(elements_list, this.elements);

			// An indefinite-length outer SEQUENCE ends with an end-of-contents marker that must be
			// consumed here, or the next reader would see it.
			if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		} 
		
		/// <summary>
		/// Encode method for the AsnSIPGatewayUASettingsList class
		/// </summary>
		/// <param name="buffer">Buffer to encode bytes into</param>
		/// <param name="explicitTagging">flag to signal if explicit tagging should be encoded</param>
		/// <returns>Returns the number of encoded bytes</returns>  
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			int totalEncodedLength = 0;
			// The BER encode buffer fills from the back, so elements are written last to first to
			// come out in array order.
			for (int i = elements.Length-1; i >= 0; i--)
			{
				int encoded_length = elements[i].Encode(buffer, true);
				totalEncodedLength += encoded_length;
			}

			if (explicitTagging)
			{
				// The tag and length can only be written after the body, because the length is the
				// sum of the elements just encoded.
				totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
			}

			return totalEncodedLength;
		}  
		
		/// <summary>
		/// Print method for the AsnSIPGatewayUASettingsList class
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
	} // End of class AsnSIPGatewayUASettingsList
} // End of namespace
