/*
 * Maps a content-push argument, made of three UTF-8 strings, a binary payload and optional
 * parameters, to and from BER as a SEQUENCE. Constructors accept either runtime wrappers or plain
 * strings and a byte array, which they wrap, and each one calls SetKey with the main-values key.
 * Decode reads the four required fields strictly in order and throws on the first one missing.
 * Encode writes all five fields in reverse before adding the optional outer header.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
public class AsnSetActivityContentPushArgument : Asn1Type
{
	public Asn1UTF8String u8sContentURL;
	public Asn1UTF8String u8sMIME;
	public Asn1UTF8String u8sTo;
	public Asn1OctetString binPayload;
	public AsnOptionalParameters optionalParams;

	public AsnSetActivityContentPushArgument ()
	{
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetActivityContentPushArgument
		(Asn1UTF8String u8sContentURL_, Asn1UTF8String u8sMIME_, Asn1UTF8String u8sTo_,
		Asn1OctetString binPayload_, AsnOptionalParameters optionalParams_)
	{
		u8sContentURL = u8sContentURL_;
		u8sMIME = u8sMIME_;
		u8sTo = u8sTo_;
		binPayload = binPayload_;
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetActivityContentPushArgument
		(Asn1UTF8String u8sContentURL_, Asn1UTF8String u8sMIME_, Asn1UTF8String u8sTo_, Asn1OctetString binPayload_)
	{
		u8sContentURL = u8sContentURL_;
		u8sMIME = u8sMIME_;
		u8sTo = u8sTo_;
		binPayload = binPayload_;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Wraps each plain value in its runtime type before storing it.
	/// </summary>
	public AsnSetActivityContentPushArgument
		(string u8sContentURL_, string u8sMIME_, string u8sTo_,
		byte[] binPayload_, AsnOptionalParameters optionalParams_)
	{
		u8sContentURL = new Asn1UTF8String (u8sContentURL_);
		u8sMIME = new Asn1UTF8String (u8sMIME_);
		u8sTo = new Asn1UTF8String (u8sTo_);
		binPayload = new Asn1OctetString (binPayload_);
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetActivityContentPushArgument
		(string u8sContentURL_, string u8sMIME_, string u8sTo_,
		byte[] binPayload_)
	{
		u8sContentURL = new Asn1UTF8String (u8sContentURL_);
		u8sMIME = new Asn1UTF8String (u8sMIME_);
		u8sTo = new Asn1UTF8String (u8sTo_);
		binPayload = new Asn1OctetString (binPayload_);
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Resets all five fields. Decode relies on this so that optionalParams is null when the input
	/// has no trailing SEQUENCE.
	/// </summary>
	public void Init() 
	{
		u8sContentURL = null;
		u8sMIME = null;
		u8sTo = null;
		binPayload = null;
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

		// The three strings share universal tag 12, so they are assigned purely by position: URL,
		// then MIME, then To. Reordering these blocks would silently swap the values instead of
		// failing.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false)) {
			u8sContentURL = new Asn1UTF8String ();
			u8sContentURL.Decode (buffer, true, elemLen.mValue);
		} else 
			throw new Asn1MissingRequiredException (buffer);

		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false)) {
			u8sMIME = new Asn1UTF8String ();
			u8sMIME.Decode (buffer, true, elemLen.mValue);
		} else 
			throw new Asn1MissingRequiredException (buffer);

		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false)) {
			u8sTo = new Asn1UTF8String ();
			u8sTo.Decode (buffer, true, elemLen.mValue);
		} else 
			throw new Asn1MissingRequiredException (buffer);

		// Tag 4 is OCTET STRING. The payload is required, and when it is missing the exception
		// comes after the three strings have already been set.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 4, elemLen, false)) {
			binPayload = new Asn1OctetString ();
			binPayload.Decode (buffer, true, elemLen.mValue);
		} else 
			throw new Asn1MissingRequiredException (buffer);

		// Only a constructed SEQUENCE after the payload is taken as optionalParams. If none
		// follows, the field stays null.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, elemLen.mValue);
		}

		if (explicitTagging && len == -9999)
			MatchTag (buffer, Asn1Tag.EOC);
	}

	/// <summary>
	/// Writes optionalParams (if set), binPayload, u8sTo, u8sMIME and u8sContentURL, the exact
	/// reverse of Decode, then adds the header when explicitTagging is set. All four required
	/// fields must be non-null.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int encodedLen = 0;

		if (null != optionalParams) {
			int explicitOptionalParamsLen = optionalParams.Encode (buffer, true);
			encodedLen += explicitOptionalParamsLen;
		}

		int explicitBinPayloadLen = binPayload.Encode (buffer, true);
		encodedLen += explicitBinPayloadLen;

		int explicitU8sToLen = u8sTo.Encode (buffer, true);
		encodedLen += explicitU8sToLen;

		int explicitU8sMIMELen = u8sMIME.Encode (buffer, true);
		encodedLen += explicitU8sMIMELen;

		int explicitU8sContentURLLen = u8sContentURL.Encode (buffer, true);
		encodedLen += explicitU8sContentURLLen;

		if (explicitTagging) {
			// The length passed here is the sum of the fields' encoded sizes, for example 10 + 12
			// + 8 + 20 = 50 with no optional part. The returned size then grows by the 2 header
			// bytes, to 52.
			encodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLen);
		}

		return encodedLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (null != u8sContentURL)
			u8sContentURL.Print (_out, "u8sContentURL", _level + 1);

		if (null != u8sMIME)
			u8sMIME.Print (_out, "u8sMIME", _level + 1);

		if (null != u8sTo)
			u8sTo.Print (_out, "u8sTo", _level + 1);

		if (null != binPayload)
			binPayload.Print (_out, "binPayload", _level + 1);

		if (null != optionalParams)
			optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
