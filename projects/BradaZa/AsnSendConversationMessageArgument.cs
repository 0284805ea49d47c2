/*
 * Maps a conversation message argument, a required information SEQUENCE followed by optional
 * parameters, to and from BER. Decode fills the fields in declared order after Init clears them.
 * Encode writes them last to first and can add the outer SEQUENCE header. Print dumps the non-null
 * fields, indented one level per nesting.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
public class AsnSendConversationMessageArgument : Asn1Type
{
	public AsnConversationMessageInformation asnInformation;
	public AsnOptionalParameters optionalParams;

	public AsnSendConversationMessageArgument ()
	{
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationMessageArgument
		(AsnConversationMessageInformation asnInformation_, AsnOptionalParameters optionalParams_)
	{
		asnInformation = asnInformation_;
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationMessageArgument
		(AsnConversationMessageInformation asnInformation_)
	{
		asnInformation = asnInformation_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public void Init() 
	{
		asnInformation = null;
		optionalParams = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int len = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) :  implicitLength;

		Init ();
		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder ();

		// A missing first SEQUENCE raises Asn1MissingRequiredException. Because both fields share
		// tag 16, a lone SEQUENCE is always taken as asnInformation.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
			asnInformation = new AsnConversationMessageInformation ();
			asnInformation.Decode (buffer, true, elemLen.mValue);
		} else 
			throw new Asn1MissingRequiredException (buffer);

		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, elemLen.mValue);
		}

		// After the fields, an end-of-contents tag is consumed only when explicit tagging was used
		// and MatchTag returned -9999 as the length.
		if (explicitTagging && len == -9999)
			MatchTag (buffer, Asn1Tag.EOC);
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int encodedLen = 0;

		// Fields are written in the reverse of the order Decode reads them. Any field added to the
		// class must keep this mirror.
		if (null != optionalParams) {
			int explicitOptionalParamsLen = optionalParams.Encode (buffer, true);
			encodedLen += explicitOptionalParamsLen;
		}

		// asnInformation must be set, because it is encoded without a null check.
		int explicitAsnInformationLen = asnInformation.Encode (buffer, true);
		encodedLen += explicitAsnInformationLen;

		if (explicitTagging) {
			encodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLen);
		}

		return encodedLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (null != asnInformation)
			asnInformation.Print (_out, "asnInformation", _level + 1);

		if (null != optionalParams)
			optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
