/*
 * Carries a required list of service agent states, plus any unknown trailing components kept in an
 * open-extension holder, with BER decode, encode and print. Decode clears the fields, requires the
 * list as the first element, then routes everything left in the outer SEQUENCE into the extension
 * holder. Encode writes the extension content, then the list, then the header, the reverse of the
 * decoded order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetServiceAgentStatesArgument : Asn1Type
	{
		public AsnServiceAgentList  listServiceAgentStates;
		public Asn1OpenExt  extElem1;
  

		public AsnSetServiceAgentStatesArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }
  

		public AsnSetServiceAgentStatesArgument(AsnServiceAgentList listServiceAgentStates_)
        {
			listServiceAgentStates = listServiceAgentStates_;
            SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }
  

		public void Init()
        {
			listServiceAgentStates = null;
			extElem1 = null;
		} // Init
  

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  
			Init ();
  
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
  
			// The list is the only required element. If the first element lacks the universal
			// constructed SEQUENCE tag, decoding fails.
			if (context.MatchElemTag((short)Asn1Tag.UNIV, Asn1Tag.CONSTRUCTED_FLAG, 16, lenHolder, false))
			{
				listServiceAgentStates = new AsnServiceAgentList();
				listServiceAgentStates.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
  
			if (!context.Expired())
			{
				Asn1Tag tag;
				// Leftover content that starts with the list's own tag is rejected as out of order
				// rather than filed as an extension. Content starting with any other tag is
				// collected below, up to the end of the outer length.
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
			// The extension components go out without a header of their own (explicit tagging
			// false), so they sit directly inside this SEQUENCE.
			tmpLen = extElem1.Encode(buffer, false);
			encodeLen += tmpLen;
		} // (extElem1 != null)
  
			tmpLen = listServiceAgentStates.Encode(buffer, true);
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
  
			if (listServiceAgentStates != null) listServiceAgentStates.Print(_out, "listServiceAgentStates", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
  
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	} // AsnSetServiceAgentStatesArgument
}
