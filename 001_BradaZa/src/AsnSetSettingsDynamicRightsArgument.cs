/*
 * Carries a contact identifier and a list of dynamic rights, both required, plus unknown trailing
 * components, with BER decode, encode and print. Decode expects the UTF8String first and the list
 * second, and sends whatever follows into one open-extension holder. Encode writes the extension,
 * the list and the identifier in that reverse order, then its header. Two argument types derive
 * from this class and reuse all of it unchanged.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetSettingsDynamicRightsArgument : Asn1Type
	{
		public Asn1UTF8String  u8sContactID;
		public AsnUserDynamicRightsList  seqDynamicRightsList;
		public Asn1OpenExt  extElem1;
  

		public AsnSetSettingsDynamicRightsArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public AsnSetSettingsDynamicRightsArgument(Asn1UTF8String u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_)
        {
			u8sContactID = u8sContactID_;
			seqDynamicRightsList = seqDynamicRightsList_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		/// <summary>
		/// Wraps the plain string in a new Asn1UTF8String. The list is stored by reference, not
		/// copied.
		/// </summary>
		public AsnSetSettingsDynamicRightsArgument(System.String u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_)
        {
			u8sContactID = new Asn1UTF8String(u8sContactID_);
			seqDynamicRightsList = seqDynamicRightsList_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public void Init()
        {
			u8sContactID = null;
			seqDynamicRightsList = null;
			extElem1 = null;
		} // Init
  

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  
			Init ();
  
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
  
			// Universal tag 12 is UTF8String. If the first element carries any other tag, the
			// identifier counts as missing and decoding throws.
			if (context.MatchElemTag((short)Asn1Tag.UNIV, 0, 12, lenHolder, false))
			{
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
  
			// The rights list must follow directly, so a message holding only the identifier fails
			// here.
			if (context.MatchElemTag((short)Asn1Tag.UNIV, Asn1Tag.CONSTRUCTED_FLAG, 16, lenHolder, false))
			{
				seqDynamicRightsList = new AsnUserDynamicRightsList();
				seqDynamicRightsList.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
  
			if (!context.Expired())
			{
				Asn1Tag tag;
				// Trailing content that starts with either root tag (UTF8String 12 or SEQUENCE 16)
				// is treated as a root component repeated or out of place, and
				// Asn1SeqOrderException is thrown. For example, a second contact identifier after
				// the list triggers this.
				tag = buffer.PeekTag(); 
				if (tag.Equals((short)(Asn1Tag.UNIV), (int)(0), (int)(12)) || 
				 tag.Equals((short)(Asn1Tag.UNIV), (int)(Asn1Tag.CONSTRUCTED_FLAG), 
				 (int)(16)))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
  
			if (explicitTagging && totalLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			} 
		} // Decode
  

		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLen = 0;
			int tmpLen; 
  
			if (extElem1 != null) {
			tmpLen = extElem1.Encode(buffer, false);
			encodeLen += tmpLen;
		} // (extElem1 != null)
  
			// Both root fields are dereferenced without null checks, so each must be set before
			// Encode.
			tmpLen = seqDynamicRightsList.Encode(buffer, true);
			encodeLen += tmpLen;
  
			tmpLen = u8sContactID.Encode(buffer, true);
			encodeLen += tmpLen;
  
			if (explicitTagging)
			{
				encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
			}
  
			return encodeLen;
		} // Encode


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
  
			if (u8sContactID != null) u8sContactID.Print(_out, "u8sContactID", _level + 1);
			if (seqDynamicRightsList != null) seqDynamicRightsList.Print(_out, "seqDynamicRightsList", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
  
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	} // AsnSetSettingsDynamicRightsArgument
}
