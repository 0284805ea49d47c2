using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace BradaZa
{
	
/**
 * <P>Filename: AsnGetPartyListArgument.cs
 * <P>Compiler: ASN1SCPP V6.6 (07-Nov-2013)
 * <P>Description: C# type definition for ASN.1 type Argument in module UC_Server_Access_Protocol
 * <B>Source Specification:</B>
 * <PRE>
 *  Argument :: SEQUENCE
 *    {
 *        SecurityToken          UTF8String,
 *        optionalParams OptionalParameters OPTIONAL
 *
 *    }
 *
 * </PRE>
 */
public class AsnGetPartyListArgument : Asn1Type {

	/// <summary>
	/// Only the security token is required. The one-argument constructors leave optionalParams
	/// null, and Encode then omits it.
	/// </summary>
	public AsnGetPartyListArgument() {
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetPartyListArgument(
				Asn1UTF8String u8sSecurityToken_,
				AsnOptionalParameters optionalParams_) {
		u8sSecurityToken = u8sSecurityToken_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetPartyListArgument(
				Asn1UTF8String u8sSecurityToken_) {
		u8sSecurityToken = u8sSecurityToken_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetPartyListArgument(
				String u8sSecurityToken_,
				AsnOptionalParameters optionalParams_) {
		u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetPartyListArgument(
				String u8sSecurityToken_) {
		u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/* Initializes all fields of the class with default values */
	public void Init() {
		u8sSecurityToken = null;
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
		// With explicit tagging the outer SEQUENCE header is consumed here. Otherwise
		// implicitLength bounds the content, and -1 means indefinite.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder();

		// The token must be the first element, with the universal UTF8String tag. Without it
		// decoding stops with an exception.
		if (context.MatchElemTag(0x0, 0x0, 0xc, elemLen, false)) {
			u8sSecurityToken = new Asn1UTF8String();
			u8sSecurityToken.Decode(buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Only a SEQUENCE-tagged element after the token is taken as optional parameters.
		if (context.MatchElemTag(0x0, 0x20, 0x10, elemLen, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}

		// This closes an indefinite-length outer encoding, but only when this method read the
		// outer tag.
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
		// The optional parameters are written first because the buffer grows toward the front,
		// which leaves them after the token on the wire.
		int codeOffset = 0;
		int enclen;

		if (optionalParams != null) {
			enclen = optionalParams.Encode(buffer, true);
			codeOffset += enclen;
		}

		// u8sSecurityToken must be non-null at this point, because it is dereferenced without a
		// check.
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
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
		Indent(_out, _level); _out.WriteLine("}");
	}

	public Asn1UTF8String u8sSecurityToken;
	public AsnOptionalParameters optionalParams;
}

}
