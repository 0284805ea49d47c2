/*
 * Carries one required set of global dynamic rights plus unknown trailing components, with BER
 * decode, encode and print. Decode clears both fields, reads the rights set, then collects
 * whatever remains of the outer SEQUENCE into an open-extension holder. Encode writes the
 * extension content, then the rights, then its own header, the reverse of the decoded order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSettingsGlobalDynamicRightsChangedArgument : Asn1Type
	{
		public AsnUserDynamicRights  globalDynamicRights;
		public Asn1OpenExt  extElem1;
  

		public AsnSettingsGlobalDynamicRightsChangedArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public AsnSettingsGlobalDynamicRightsChangedArgument(AsnUserDynamicRights globalDynamicRights_)
        {
			globalDynamicRights = globalDynamicRights_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public void Init()
        {
			globalDynamicRights = null;
			extElem1 = null;
		} // Init
  

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  
			// Clearing first means an instance decoded twice never keeps the extension from an
			// earlier message when the new one has none.
			Init ();
  
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
  
			// The rights set is required; decoding throws if the first element does not carry the
			// universal SEQUENCE tag that Encode writes.
			if (context.MatchElemTag((short)Asn1Tag.UNIV, Asn1Tag.CONSTRUCTED_FLAG, 16, lenHolder, false))
			{
				globalDynamicRights = new AsnUserDynamicRights();
				globalDynamicRights.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
  
			if (!context.Expired())
			{
				Asn1Tag tag;
				// Remaining content that opens with another SEQUENCE tag is treated as the rights
				// set repeated and rejected. Any other tag starts the extension, which then takes
				// every component up to the end of the outer length.
				tag = buffer.PeekTag(); 
				if (tag.Equals((short)(Asn1Tag.UNIV), (int)(Asn1Tag.CONSTRUCTED_FLAG), 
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
  
			// globalDynamicRights is required and has no null check here, so it must be set before
			// Encode.
			tmpLen = globalDynamicRights.Encode(buffer, true);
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
  
			if (globalDynamicRights != null) globalDynamicRights.Print(_out, "globalDynamicRights", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
  
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	} // AsnSettingsGlobalDynamicRightsChangedArgument
}
