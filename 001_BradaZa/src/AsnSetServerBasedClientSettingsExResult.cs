/*
 * Holds a SEQUENCE whose content is made up only of extension components. Decode gathers every
 * element inside the outer SEQUENCE into one open-extension holder, Encode writes them back under
 * a SEQUENCE header, and Print dumps them indented. Decode calls Init first, so an instance reused
 * for several messages never keeps components from an earlier one.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetServerBasedClientSettingsExResult : Asn1Type
	{
		public Asn1OpenExt extElem1;
  

		public AsnSetServerBasedClientSettingsExResult() 
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public void Init()
        {
			extElem1 = null;
		} // Init
  

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  
			Init ();
  
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
  
			// An empty SEQUENCE leaves extElem1 null. Encode then writes only the header, which
			// with explicit tagging is two bytes: the tag and a zero length.
			if (!context.Expired())
			{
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
  
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
  
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
