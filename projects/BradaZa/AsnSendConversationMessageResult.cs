/*
 * Maps a send-message result, a required BOOLEAN success flag plus optional parameters, to and
 * from BER as a SEQUENCE. Constructors accept either an Asn1Boolean or a plain bool, which they
 * wrap. Decode, Encode and Print all walk the same two fields, with Encode going in reverse order.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
public class AsnSendConversationMessageResult : Asn1Type
{
	public Asn1Boolean bSuccess;
	public AsnOptionalParameters optionalParams;

	public AsnSendConversationMessageResult ()
	{
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationMessageResult
		(Asn1Boolean bSuccess_, AsnOptionalParameters optionalParams_)
	{
		bSuccess = bSuccess_;
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationMessageResult
		(Asn1Boolean bSuccess_)
	{
		bSuccess = bSuccess_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationMessageResult
		(bool bSuccess_, AsnOptionalParameters optionalParams_)
	{
		bSuccess = new Asn1Boolean (bSuccess_);
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationMessageResult
		(bool bSuccess_)
	{
		bSuccess = new Asn1Boolean (bSuccess_);
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public void Init() 
	{
		bSuccess = null;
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

		// Universal tag 1 is BOOLEAN. It is matched as primitive, and its absence throws
		// Asn1MissingRequiredException before optionalParams is looked for.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 1, elemLen, false)) {
			bSuccess = new Asn1Boolean ();
			bSuccess.Decode (buffer, true, elemLen.mValue);
		} else 
			throw new Asn1MissingRequiredException (buffer);

		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, elemLen.mValue);
		}

		if (explicitTagging && len == -9999)
			MatchTag (buffer, Asn1Tag.EOC);
	}

	/// <summary>
	/// Returns the number of bytes added. With optionalParams null, bSuccess takes 3 bytes (tag,
	/// length, value) and the SEQUENCE tag and length add 2, giving 5. Without explicitTagging the
	/// result is 3.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int encodedLen = 0;

		if (null != optionalParams) {
			int explicitOptionalParamsLen = optionalParams.Encode (buffer, true);
			encodedLen += explicitOptionalParamsLen;
		}

		// bSuccess is required here, and a null value fails on this call.
		int explicitBSuccessLen = bSuccess.Encode (buffer, true);
		encodedLen += explicitBSuccessLen;

		if (explicitTagging) {
			encodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLen);
		}

		return encodedLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		// Null fields are skipped, so an object that was never decoded prints only its name and
		// braces.
		if (null != bSuccess)
			bSuccess.Print (_out, "bSuccess", _level + 1);

		if (null != optionalParams)
			optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
