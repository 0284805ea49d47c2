/*
 * Maps a conversation status argument, a required status SEQUENCE plus optional parameters, to and
 * from BER. Each constructor sets the chat-values key. Decode consumes the fields in declared
 * order within the length it finds or is passed. Encode emits them backwards and returns a byte
 * count that includes any outer header.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
public class AsnSendConversationStatusArgument : Asn1Type
{
	public AsnConversationStatusInformation asnStatus;
	public AsnOptionalParameters optionalParams;

	public AsnSendConversationStatusArgument ()
	{
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationStatusArgument
		(AsnConversationStatusInformation asnStatus_, AsnOptionalParameters optionalParams_)
	{
		asnStatus = asnStatus_;
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationStatusArgument
		(AsnConversationStatusInformation asnStatus_)
	{
		asnStatus = asnStatus_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Resets both fields, so a decode that finds no optional SEQUENCE leaves optionalParams null.
	/// </summary>
	public void Init() 
	{
		asnStatus = null;
		optionalParams = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// With explicitTagging, the outer SEQUENCE tag is matched here and its length is used.
		// Otherwise the caller's implicitLength bounds the fields.
		int len = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) :  implicitLength;

		Init ();
		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder ();

		// asnStatus and optionalParams both carry SEQUENCE tag 16, so order alone decides which is
		// which. A missing asnStatus throws.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
			asnStatus = new AsnConversationStatusInformation ();
			asnStatus.Decode (buffer, true, elemLen.mValue);
		} else 
			throw new Asn1MissingRequiredException (buffer);

		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, elemLen.mValue);
		}

		if (explicitTagging && len == -9999)
			MatchTag (buffer, Asn1Tag.EOC);
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int encodedLen = 0;

		// Optional parameters are written first because fields go in reverse. asnStatus must be
		// non-null for the step that follows.
		if (null != optionalParams) {
			int explicitOptionalParamsLen = optionalParams.Encode (buffer, true);
			encodedLen += explicitOptionalParamsLen;
		}

		int explicitAsnStatusLen = asnStatus.Encode (buffer, true);
		encodedLen += explicitAsnStatusLen;

		if (explicitTagging) {
			encodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLen);
		}

		return encodedLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (null != asnStatus)
			asnStatus.Print (_out, "asnStatus", _level + 1);

		if (null != optionalParams)
			optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
