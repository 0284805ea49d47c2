/*
 * Carries a required integer result and unknown trailing components, with BER decode, encode and
 * print. Decode clears both fields, requires the INTEGER first, and gathers everything after it
 * into one open-extension holder. Encode writes those parts back in reverse order under a SEQUENCE
 * header. The long constructors wrap the number in a new Asn1Integer.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetSettingsDynamicRightsResult : Asn1Type
	{
		public Asn1Integer  iResult;
		public Asn1OpenExt  extElem1;
  

		public AsnSetSettingsDynamicRightsResult() 
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public AsnSetSettingsDynamicRightsResult(Asn1Integer iResult_)
        {
			iResult = iResult_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


		public AsnSetSettingsDynamicRightsResult(long iResult_)
        {
			iResult = new Asn1Integer(iResult_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public void Init()
        {
			iResult = null;
			extElem1 = null;
		} // Init
  

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  
			Init ();
  
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
  
			// The integer is encoded with its universal INTEGER tag (class 0, primitive, number 2).
			if (context.MatchElemTag((short)Asn1Tag.UNIV, 0, 2, lenHolder, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
  
			// Leftover content starting with another INTEGER is taken as the result repeated and
			// rejected with Asn1SeqOrderException. Any other element opens the extension, and the
			// loop below reads every remaining component until the outer length is used up.
			if (!context.Expired())
			{
				Asn1Tag tag;
				tag = buffer.PeekTag(); 
				if (tag.Equals((short)(Asn1Tag.UNIV), (int)(0), (int)(2)))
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
  
			// The closing end-of-contents tag is read only when this method matched the outer tag
			// itself and the length came back as -9999.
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
  
			// iResult has no null check here, so it must be set before Encode.
			tmpLen = iResult.Encode(buffer, true);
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
  
			if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
  
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
