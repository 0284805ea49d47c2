using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace BradaZa
{
	
/**
 * <P>Filename: AsnGetPartyListResult.cs
 * <P>Compiler: ASN1SCPP V6.6 (07-Nov-2013)
 * <P>Description: C# type definition for ASN.1 type Result in module UC_Server_Access_Protocol
 * <B>Source Specification:</B>
 * <PRE>
 *  Result :: SEQUENCE
 *    {
 *        parties        ConferenceParties,
 *        optionalParams OptionalParameters OPTIONAL
 *
 *    }
 *
 * </PRE>
 */
public class AsnGetPartyListResult : Asn1Type {

	/// <summary>
	/// The party list is required. The one-argument constructor leaves optionalParams null.
	/// </summary>
	public AsnGetPartyListResult() {
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetPartyListResult(
				AsnConferenceParties parties_,
				AsnOptionalParameters optionalParams_) {
		parties = parties_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetPartyListResult(
				AsnConferenceParties parties_) {
		parties = parties_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/* Initializes all fields of the class with default values */
	public void Init() {
		parties = null;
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
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder();

		// Both elements use the universal SEQUENCE tag (16), so they are told apart only by
		// position. The first SEQUENCE is always taken as the party list and a second one as the
		// optional parameters.
		if (context.MatchElemTag(0x0, 0x20, 0x10, elemLen, false)) {
			parties = new AsnConferenceParties();
			parties.Decode(buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// This match runs only after the party list has been decoded, so a lone SEQUENCE is never
		// placed here.
		if (context.MatchElemTag(0x0, 0x20, 0x10, elemLen, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}

		// The end-of-contents marker of an indefinite-length outer SEQUENCE is consumed only when
		// this method read the outer tag.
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
		// The buffer grows toward the front, so the trailing optional parameters are encoded
		// before the party list.
		int codeOffset = 0;
		int enclen;

		if (optionalParams != null) {
			enclen = optionalParams.Encode(buffer, true);
			codeOffset += enclen;
		}

		// parties must be set before Encode, because it is used without a null check.
		enclen = parties.Encode(buffer, true);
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
		if (parties != null) parties.Print (_out, "parties", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
		Indent(_out, _level); _out.WriteLine("}");
	}

	public AsnConferenceParties parties;
	public AsnOptionalParameters optionalParams;
}

}
