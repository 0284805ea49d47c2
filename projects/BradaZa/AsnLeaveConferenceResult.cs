/*
 * Represents a result made of nothing but an optional parameters SEQUENCE. Decode clears the field
 * via Init and then looks for one universal SEQUENCE, which it decodes into optionalParams. Encode
 * writes that value when it is set and wraps the total length in a SEQUENCE header if
 * explicitTagging is set. Print emits an indented block.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnLeaveConferenceResult : Asn1Type
{

	public AsnOptionalParameters optionalParams;

	public AsnLeaveConferenceResult () 
	{
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnLeaveConferenceResult
		(AsnOptionalParameters optionalParams_ )
	{
		optionalParams = optionalParams_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

    public void Init
		()
	{
		optionalParams = null;
	}

	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int vLen = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ();

		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, vLen);

		IntHolder elemLen = new IntHolder ();


		// Tag 16 with the constructed bit 0x20 is a SEQUENCE. If it is absent, the result decodes
		// as empty and optionalParams stays null.
		if (context.MatchElemTag ((short)0, (short)0x20, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}

      // For a length of -9999 the closing end-of-contents marker must be consumed here.
      if (explicitTagging && vLen == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
      } // end if
   }



	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
      int totLen = 0; int encodeLen;
      

		if (optionalParams != null) {
			encodeLen = optionalParams.Encode (buffer, true);
			totLen += encodeLen;
		}

		// With no parameters, totLen is 0, so explicit tagging writes a bare SEQUENCE header of
		// length zero.
		if (explicitTagging) totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
		return totLen;
	}


	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " {");

		if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", _level + 1);


		Indent (_out, _level); _out.WriteLine ("}");
	}
}
}
