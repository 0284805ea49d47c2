/*
 * Carries a required UTF-8 security token and optional parameters as a BER SEQUENCE. Constructors
 * take either runtime wrappers or a plain string, and a plain string is wrapped in an
 * Asn1UTF8String. Decode resets both fields with Init, requires the token, and accepts the
 * parameters only if they follow it. Encode writes the fields in the reverse of decode order and
 * adds the SEQUENCE header last when explicitTagging is set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnLeaveConferenceArgument : Asn1Type
{

	public Asn1UTF8String u8sSecurityToken;
	public AsnOptionalParameters optionalParams;

	public AsnLeaveConferenceArgument () 
	{
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnLeaveConferenceArgument
		(Asn1UTF8String u8sSecurityToken_
		, AsnOptionalParameters optionalParams_ )
	{
		u8sSecurityToken = u8sSecurityToken_;
		optionalParams = optionalParams_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnLeaveConferenceArgument
		(Asn1UTF8String u8sSecurityToken_
		)
	{
		u8sSecurityToken = u8sSecurityToken_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnLeaveConferenceArgument
		(String u8sSecurityToken_
		, AsnOptionalParameters optionalParams_ )
	{
		u8sSecurityToken = new Asn1UTF8String (u8sSecurityToken_);
		optionalParams = optionalParams_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnLeaveConferenceArgument
		(String u8sSecurityToken_
		)
	{
		u8sSecurityToken = new Asn1UTF8String (u8sSecurityToken_);

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

    public void Init
		()
	{
		// Clearing both fields before decoding stops values from an earlier decode into the same
		// object from surviving when the optional element is absent.
		u8sSecurityToken = null;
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

		// Universal tag 12 is UTF8String. The token is required, so any other first element throws
		// Asn1MissingRequiredException.
		if (context.MatchElemTag ((short)0, (short)0x0, 12, elemLen, false)) {
			u8sSecurityToken = new Asn1UTF8String();
			u8sSecurityToken.Decode(buffer, true, elemLen.mValue);
		} else  
            throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag ((short)0, (short)0x20, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}

      // A length of -9999 is followed by an end-of-contents marker. Reading it here leaves the
      // buffer positioned after this SEQUENCE.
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

		// The token is encoded without a null check, so it must be set before Encode is called. It
		// is written after the parameters so that it precedes them in the output.
		encodeLen = u8sSecurityToken.Encode(buffer, true);
		totLen += encodeLen;

		if (explicitTagging) totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
		return totLen;
	}


	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " {");

		if (u8sSecurityToken != null)
			u8sSecurityToken.Print(_out, "u8sSecurityToken", _level + 1);
		if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", _level + 1);


		Indent (_out, _level); _out.WriteLine ("}");
	}
}
}
