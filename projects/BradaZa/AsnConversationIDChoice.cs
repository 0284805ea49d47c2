/*
 * Holds one of two UTF-8 string alternatives, told apart on the wire by the context-specific tags
 * [0] and [1] rather than by universal tags. The choice id stored by SetElement drives Encode,
 * which picks the tag. It also drives ElemName, which names the alternative for Print. Decode
 * works the other way round, choosing the alternative from the tag it reads.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using System.Runtime.InteropServices;



namespace BradaZa
{
	/// <summary>Declarations for ASN.1 choice ConversationID (ASN.1 identifier AsnConversationIDChoice) from Module Server-Access-Protocol (UC).</summary>
    [ComVisible(false)]
	public class AsnConversationIDChoice : Asn1Choice 
	{
		/// <summary>
		/// These are choice ids, not tag numbers: id 1 maps to tag [0] and id 2 to tag [1].
		/// </summary>
		public const byte _U8SCONVERSATIONID = 1;
		public const byte _U8SPARTNERURI = 2;


		public AsnConversationIDChoice() 
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}


		public AsnConversationIDChoice(byte choiceId_, Asn1Type element_) 
		{
			SetElement(choiceId_, element_);

			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}
	
	
		public override String ElemName
		{
			get {
					switch (choiceID)
					{
					case _U8SCONVERSATIONID:
						return "u8sConversationID";
					case _U8SPARTNERURI:
						return "u8sPartnerURI";
					default:
						// Returned when no alternative has been set yet.
						return "UNDEFINED";
					}
				}
		}	

		public void Set_u8sConversationID(Asn1UTF8String value)
		{
			SetElement(_U8SCONVERSATIONID, value);
		}
		
		public void Set_u8sPartnerURI(Asn1UTF8String value)
		{
			SetElement(_U8SPARTNERURI, value);
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// explicitTagging and implicitLength do not steer decoding; the tag and length are
			// always read from the buffer.
			int size = implicitLength;
			Asn1Tag tag = new Asn1Tag();

			buffer.Mark();
			size = buffer.DecodeTagAndLength(tag);

			// Primitive [0] selects u8sConversationID. The string is decoded without a tag of its
			// own because the context tag stands in place of its UTF8String tag.
			if (tag.Equals(128 /*context-specific class tag 0*/, 0, 0)) {
				Asn1UTF8String u8sConversationID = new Asn1UTF8String();
				SetElement(_U8SCONVERSATIONID, u8sConversationID);
				element.Decode(buffer, false, size);
			} else if (tag.Equals(128 /*context-specific class tag 1*/, 0, 1)) {
				Asn1UTF8String u8sPartnerURI = new Asn1UTF8String();
				SetElement(_U8SPARTNERURI, u8sPartnerURI);
				element.Decode(buffer, false, size);
			} else {
				// Any other tag, including a plain universal UTF8String, is rejected.
				throw new Asn1InvalidChoiceOptionException(buffer, tag);
			}
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			switch (choiceID) {
			case _U8SCONVERSATIONID:
				Asn1UTF8String u8sConversationID = 
					(Asn1UTF8String)GetElement();
				// The value is written without its own tag, then the context tag and length go in
				// front of it. For example, a 5-byte string gives 5 + 2 = 7 bytes.
				int gotValueLength = u8sConversationID.Encode(buffer, false);
				encodedLength += gotValueLength;
				encodedLength += buffer.EncodeTagAndLength(128 /*CSPC*/, 0, 0, gotValueLength);
				break;
			case _U8SPARTNERURI:
				Asn1UTF8String u8sPartnerURI = 
					(Asn1UTF8String)GetElement();
				int gotKeyLength = u8sPartnerURI.Encode(buffer, false);
				encodedLength += gotKeyLength;
				encodedLength += buffer.EncodeTagAndLength(128 /*CSPC*/, 0, 1, gotKeyLength);
				break;
			default:
				// Reached when no alternative has been set, or when the id is neither 1 nor 2.
				throw new Asn1InvalidChoiceOptionException();
			}
			return encodedLength;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (element != null) 
				{ element.Print(_out, ElemName, _level + 1); }
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
