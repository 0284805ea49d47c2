/*
 * Carries a required integer result and an optional parameters SEQUENCE, with BER decode, encode
 * and print. Decode clears both fields, requires the INTEGER as the first element, and takes the
 * parameters only if the next element carries the universal SEQUENCE tag. Encode writes the fields
 * in reverse order and then its own header, whose length is the sum of the content bytes returned
 * so far.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetServerBasedClientSettingsResult : Asn1Type
	{
		public Asn1Integer  iResult;
		public AsnOptionalParameters  optionalParams;
  

		public AsnSetServerBasedClientSettingsResult() 
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public AsnSetServerBasedClientSettingsResult(Asn1Integer iResult_, AsnOptionalParameters optionalParams_)
        {
			iResult = iResult_;
			optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		/// <summary>
		/// Constructors without a parameters argument leave optionalParams null, so Encode omits
		/// that element.
		/// </summary>
		public AsnSetServerBasedClientSettingsResult(Asn1Integer iResult_)
        {
			iResult = iResult_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }


		public AsnSetServerBasedClientSettingsResult(long iResult_, AsnOptionalParameters optionalParams_)
        {
			iResult = new Asn1Integer(iResult_);
			optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public AsnSetServerBasedClientSettingsResult(long iResult_)
        {
			iResult = new Asn1Integer(iResult_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public void Init()
        {
			iResult = null;
			optionalParams = null;
		} // Init
  

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  
			Init ();
  
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
  
			// The result integer is required. If the first element is not a universal INTEGER (tag
			// number 2), decoding stops with Asn1MissingRequiredException.
			if (context.MatchElemTag((short)Asn1Tag.UNIV, 0, 2, lenHolder, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
  
			// The parameters are optional. When the next element is not a universal constructed
			// SEQUENCE, this step is skipped and optionalParams stays null from Init.
			if (context.MatchElemTag((short)Asn1Tag.UNIV, Asn1Tag.CONSTRUCTED_FLAG, 16, lenHolder, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lenHolder.mValue);
			}
  
  
			// The closing end-of-contents tag is consumed only when this method matched the outer
			// tag itself and got the -9999 length back.
			if (explicitTagging && totalLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			} 
		} // Decode
  

		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLen = 0;
			int tmpLen; 
  
			if (optionalParams != null) {
			tmpLen = optionalParams.Encode(buffer, true);
			encodeLen += tmpLen;
		} // (optionalParams != null)
  
  
			// iResult has no null check, so it must be set before Encode is called.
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
			if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
  
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
