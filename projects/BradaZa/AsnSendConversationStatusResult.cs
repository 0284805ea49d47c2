/*
 * Maps a status result, made of a conversation ID string, a success flag and optional parameters,
 * to and from BER. Constructors take either runtime wrappers or a plain string and bool, which
 * they wrap. Decode requires the first two fields in order and treats the third as optional.
 * Encode walks the same fields backwards before adding the optional outer SEQUENCE header, and
 * Print shows whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
public class AsnSendConversationStatusResult : Asn1Type
{
	public Asn1UTF8String u8sConversationID;
	public Asn1Boolean bSuccess;
	public AsnOptionalParameters optionalParams;

	public AsnSendConversationStatusResult ()
	{
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationStatusResult
		(Asn1UTF8String u8sConversationID_, Asn1Boolean bSuccess_, AsnOptionalParameters optionalParams_)
	{
		u8sConversationID = u8sConversationID_;
		bSuccess = bSuccess_;
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationStatusResult
		(Asn1UTF8String u8sConversationID_, Asn1Boolean bSuccess_)
	{
		u8sConversationID = u8sConversationID_;
		bSuccess = bSuccess_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationStatusResult
		(string u8sConversationID_, bool bSuccess_, AsnOptionalParameters optionalParams_)
	{
		u8sConversationID = new Asn1UTF8String (u8sConversationID_);
		bSuccess = new Asn1Boolean (bSuccess_);
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	public AsnSendConversationStatusResult
		(string u8sConversationID_, bool bSuccess_)
	{
		u8sConversationID = new Asn1UTF8String (u8sConversationID_);
		bSuccess = new Asn1Boolean (bSuccess_);
		SetKey (_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Clears all three fields so that values from an earlier decode cannot mix with the new one.
	/// </summary>
	public void Init() 
	{
		u8sConversationID = null;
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

		// Tag 12 is UTF8String and tag 1 is BOOLEAN. If either is absent or out of order,
		// Asn1MissingRequiredException is thrown, and any fields decoded so far stay set.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false)) {
			u8sConversationID = new Asn1UTF8String ();
			u8sConversationID.Decode (buffer, true, elemLen.mValue);
		} else 
			throw new Asn1MissingRequiredException (buffer);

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
	/// Worked example: the ID "abc" costs 5 bytes (tag, length and three characters) and bSuccess
	/// costs 3. The content is therefore 8 bytes, and with explicitTagging the SEQUENCE header adds
	/// 2, returning 10.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int encodedLen = 0;

		if (null != optionalParams) {
			int explicitOptionalParamsLen = optionalParams.Encode (buffer, true);
			encodedLen += explicitOptionalParamsLen;
		}

		// bSuccess goes in before u8sConversationID, which mirrors the order Decode reads them.
		int explicitBSuccessLen = bSuccess.Encode (buffer, true);
		encodedLen += explicitBSuccessLen;

		// u8sConversationID and bSuccess must both be set, because neither is null-checked.
		int explicitU8sConversationIDLen = u8sConversationID.Encode (buffer, true);
		encodedLen += explicitU8sConversationIDLen;

		if (explicitTagging) {
			encodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLen);
		}

		return encodedLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (null != u8sConversationID)
			u8sConversationID.Print (_out, "u8sConversationID", _level + 1);

		if (null != bSuccess)
			bSuccess.Print (_out, "bSuccess", _level + 1);

		if (null != optionalParams)
			optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
