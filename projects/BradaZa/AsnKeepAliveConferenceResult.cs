/*
 * Holds the BER form of a result whose only content is an optional parameters SEQUENCE. Decode
 * reads the outer SEQUENCE header when explicitTagging is set and clears the field through Init.
 * It then takes a nested universal SEQUENCE as optionalParams if one comes next. Encode writes
 * that nested value when it is set and puts the SEQUENCE header in front of it. Print writes the
 * fields as an indented brace block.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnKeepAliveConferenceResult : Asn1Type
{

	public AsnOptionalParameters optionalParams;

	public AsnKeepAliveConferenceResult () 
	{
		// Each constructor sets the same runtime key from
		// _UC_Server_Access_Protocol_ConferenceValues before the object is used.
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnKeepAliveConferenceResult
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


		// Universal class (0), constructed form (0x20) and tag 16 mean SEQUENCE. If the next
		// element is anything else, optionalParams stays null.
		if (context.MatchElemTag ((short)0, (short)0x20, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}

      // With a length of -9999 the SEQUENCE ends in an end-of-contents marker, which is read here.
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
