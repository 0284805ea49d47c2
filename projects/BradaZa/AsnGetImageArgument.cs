using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace BradaZa
{
	
/**
 * <P>Filename: AsnGetImageArgument.cs
 * <P>Compiler: ASN1SCPP V6.6 (07-Nov-2013)
 * <P>Description: C# type definition for ASN.1 type Argument in module UC_Server_Access_Protocol
 * <B>Source Specification:</B>
 * <PRE>
 *  Argument :: SEQUENCE
 *    {
 *        SecurityToken          UTF8String,
 *        imageHash      UTF8String,
 *        optionalParams OptionalParameters OPTIONAL
 *
 *    }
 *
 * </PRE>
 */
public class AsnGetImageArgument : Asn1Type {

	/// <summary>
	/// The security token and image hash are required. The constructors without optional parameters
	/// leave optionalParams null, so Encode then omits it.
	/// </summary>
	public AsnGetImageArgument() {
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetImageArgument(
				Asn1UTF8String u8sSecurityToken_,
				Asn1UTF8String u8sImageHash_,
				AsnOptionalParameters optionalParams_) {
		u8sSecurityToken = u8sSecurityToken_;
		u8sImageHash = u8sImageHash_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetImageArgument(
				Asn1UTF8String u8sSecurityToken_,
				Asn1UTF8String u8sImageHash_) {
		u8sSecurityToken = u8sSecurityToken_;
		u8sImageHash = u8sImageHash_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetImageArgument(
				String u8sSecurityToken_,
				String u8sImageHash_,
				AsnOptionalParameters optionalParams_) {
		u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
		u8sImageHash = new Asn1UTF8String(u8sImageHash_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/// <summary>
	/// Neither string is checked for null here. A null argument still yields a wrapper object,
	/// which Encode then writes as a component.
	/// </summary>
	public AsnGetImageArgument(
				String u8sSecurityToken_,
				String u8sImageHash_) {
		u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
		u8sImageHash = new Asn1UTF8String(u8sImageHash_);
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/* Initializes all fields of the class with default values */
	public void Init() {
		u8sSecurityToken = null;
		u8sImageHash = null;
		optionalParams = null;
	}

	/* Decodes from given BER buffer.
	 *    buffer - the source BER buffer containing the encoded PDU
	 *    explicitTagging - indicates whether tags are explicit for this type
	 *    implicitLength - if implicit tagging of components is used and
	 *            no tag for this type, then this is the length obtained
	 *            from decoding this type's tag. This should be set to -1
	 *            when explicitTagging is true or if it is unknown.
	 */
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		// With explicit tagging the outer SEQUENCE tag is read here. Otherwise the caller supplies
		// the length it already decoded, or -1 for indefinite.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder();

		// Both required strings carry the same universal UTF8String tag (12), so only their
		// position tells them apart. The first match is always taken as the token and the second
		// as the hash.
		if (context.MatchElemTag(0x0, 0x0, 0xc, elemLen, false)) {
			u8sSecurityToken = new Asn1UTF8String();
			u8sSecurityToken.Decode(buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// A missing or misplaced hash stops decoding with an exception rather than leaving
		// u8sImageHash null.
		if (context.MatchElemTag(0x0, 0x0, 0xc, elemLen, false)) {
			u8sImageHash = new Asn1UTF8String();
			u8sImageHash.Decode(buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// The optional parameters use the universal SEQUENCE tag with explicit tagging, so no
		// separate end-of-contents check is needed here.
		if (context.MatchElemTag(0x0, 0x20, 0x10, elemLen, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}

		// The end-of-contents marker is consumed only when this method read the outer tag and that
		// tag had an indefinite length.
		if (explicitTagging && len == Asn1BerDecodeBuffer.INDEFINITE_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/* Encodes to the given encode buffer.
	 *    buffer - the destination encode buffer
	 *    explicitTagging - indicates wheteher tagging should be explicit
	 *    return - total encoded length if successful; negative if error
	 */
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// Components are written last to first because the buffer grows toward the front. The wire
		// order stays token, hash, optional parameters.
		int codeOffset = 0;
		int enclen;

		if (optionalParams != null) {
			enclen = optionalParams.Encode(buffer, true);
			codeOffset += enclen;
		}

		// Both required fields must be non-null before Encode, because they are dereferenced
		// without a check.
		enclen = u8sImageHash.Encode(buffer, true);
		codeOffset += enclen;

		enclen = u8sSecurityToken.Encode(buffer, true);
		codeOffset += enclen;

		if (explicitTagging) {
			codeOffset += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, codeOffset);
		}

		return codeOffset;
	}

	/* Prints the value of this PDU in a human readable format.
	 *    out - the output stream
	 *    varName - the variable name used for display purposes only
	 *    level - the level of indentation
	 */
	public override void Print (TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sSecurityToken != null) u8sSecurityToken.Print (_out, "u8sSecurityToken", _level + 1);
		if (u8sImageHash != null) u8sImageHash.Print (_out, "u8sImageHash", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
		Indent(_out, _level); _out.WriteLine("}");
	}

	public Asn1UTF8String u8sSecurityToken;
	public Asn1UTF8String u8sImageHash;
	public AsnOptionalParameters optionalParams;
}

}
