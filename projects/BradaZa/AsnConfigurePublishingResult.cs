using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace BradaZa
{
	
/**
 * <P>Filename: AsnConfigurePublishingResult.cs
 * <P>Compiler: ASN1SCPP V6.6 (07-Nov-2013)
 * <P>Description: C# type definition for ASN.1 type Result in module UC_Server_Access_Protocol
 * <B>Source Specification:</B>
 * <PRE>
 *  Result :: SEQUENCE
 *    {
 *        sdpAudioAnswer UTF8String OPTIONAL,
 *        sdpVideoAnswer UTF8String OPTIONAL,
 *        sdpDesktopAnswer UTF8String OPTIONAL,
 *        optionalParams OptionalParameters OPTIONAL
 *
 *    }
 *
 * </PRE>
 */
public class AsnConfigurePublishingResult : Asn1Type {

	/// <summary>
	/// Every constructor calls SetKey with the same conference key, so an instance made by any
	/// constructor carries the runtime key before Encode or Decode is used.
	/// </summary>
	public AsnConfigurePublishingResult() {
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnConfigurePublishingResult(
				Asn1UTF8String u8sSDPAudioAnswer_,
				Asn1UTF8String u8sSDPVideoAnswer_,
				Asn1UTF8String u8sSDPDesktopAnswer_,
				AsnOptionalParameters optionalParams_) {
		u8sSDPAudioAnswer = u8sSDPAudioAnswer_;
		u8sSDPVideoAnswer = u8sSDPVideoAnswer_;
		u8sSDPDesktopAnswer = u8sSDPDesktopAnswer_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/// <summary>
	/// Each string is wrapped even when it is null, so all three answers are then non-null and all
	/// three are written by Encode. To leave an answer out, use the other constructor and pass null
	/// for it.
	/// </summary>
	public AsnConfigurePublishingResult(
				String u8sSDPAudioAnswer_,
				String u8sSDPVideoAnswer_,
				String u8sSDPDesktopAnswer_,
				AsnOptionalParameters optionalParams_) {
		u8sSDPAudioAnswer = new Asn1UTF8String(u8sSDPAudioAnswer_);
		u8sSDPVideoAnswer = new Asn1UTF8String(u8sSDPVideoAnswer_);
		u8sSDPDesktopAnswer = new Asn1UTF8String(u8sSDPDesktopAnswer_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/* Initializes all fields of the class with default values */
	public void Init() {
		u8sSDPAudioAnswer = null;
		u8sSDPVideoAnswer = null;
		u8sSDPDesktopAnswer = null;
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
		// With explicit tagging the outer SEQUENCE tag is read here and its length bounds the
		// context. Otherwise the caller has already read the tag and passes its length, or -1 when
		// the length is indefinite.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Clearing first means an absent optional element stays null and does not keep a value
		// from an earlier decode of this object.
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder();

		// Elements use implicit context tags [0] to [3], so they are matched in declaration order.
		// Each one is decoded with explicitTagging false because its own UTF8String tag is not on
		// the wire.
		if (context.MatchElemTag(0x80, 0x0, 0x0, elemLen, true)) {
			u8sSDPAudioAnswer = new Asn1UTF8String();
			u8sSDPAudioAnswer.Decode(buffer, false, elemLen.mValue);
		}

		if (context.MatchElemTag(0x80, 0x0, 0x1, elemLen, true)) {
			u8sSDPVideoAnswer = new Asn1UTF8String();
			u8sSDPVideoAnswer.Decode(buffer, false, elemLen.mValue);
		}

		if (context.MatchElemTag(0x80, 0x0, 0x2, elemLen, true)) {
			u8sSDPDesktopAnswer = new Asn1UTF8String();
			u8sSDPDesktopAnswer.Decode(buffer, false, elemLen.mValue);
		}

		// Tag 0x20 marks [3] as constructed. An indefinite-length [3] ends with its own
		// end-of-contents octets, which are consumed here so the outer sequence can continue.
		if (context.MatchElemTag(0x80, 0x20, 0x3, elemLen, true)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, false, elemLen.mValue);
			if (elemLen.mValue == Asn1BerDecodeBuffer.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		// An indefinite-length outer SEQUENCE ends with its own end-of-contents marker. It is
		// matched only when this method read the outer tag.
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
		// The encode buffer fills from the end toward the front, so content goes in first, then
		// its tag and length, and components go in last to first. Reordering these blocks would
		// change the element order on the wire.
		int codeOffset = 0;
		int enclen;

		if (optionalParams != null) {
			enclen = optionalParams.Encode(buffer, false);
			codeOffset += enclen;
			// The tag and length are written after the content because enclen, the content length,
			// is only known at that point. For example, a 5-byte answer gets the two bytes 0x82
			// 0x05 in front of it.
			codeOffset += buffer.EncodeTagAndLength(0x80, 0x20, 0x3, enclen);
		}

		if (u8sSDPDesktopAnswer != null) {
			enclen = u8sSDPDesktopAnswer.Encode(buffer, false);
			codeOffset += enclen;
			codeOffset += buffer.EncodeTagAndLength(0x80, 0x0, 0x2, enclen);
		}

		if (u8sSDPVideoAnswer != null) {
			enclen = u8sSDPVideoAnswer.Encode(buffer, false);
			codeOffset += enclen;
			codeOffset += buffer.EncodeTagAndLength(0x80, 0x0, 0x1, enclen);
		}

		if (u8sSDPAudioAnswer != null) {
			enclen = u8sSDPAudioAnswer.Encode(buffer, false);
			codeOffset += enclen;
			codeOffset += buffer.EncodeTagAndLength(0x80, 0x0, 0x0, enclen);
		}

		if (explicitTagging) {
			// The SEQUENCE length is the sum of all components, tags included. Three answers of 5
			// bytes each give 3 × 7 = 21 bytes, so the header is 0x30 0x15.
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
		if (u8sSDPAudioAnswer != null) u8sSDPAudioAnswer.Print (_out, "u8sSDPAudioAnswer", _level + 1);
		if (u8sSDPVideoAnswer != null) u8sSDPVideoAnswer.Print (_out, "u8sSDPVideoAnswer", _level + 1);
		if (u8sSDPDesktopAnswer != null) u8sSDPDesktopAnswer.Print (_out, "u8sSDPDesktopAnswer", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
		Indent(_out, _level); _out.WriteLine("}");
	}

	public Asn1UTF8String u8sSDPAudioAnswer;
	public Asn1UTF8String u8sSDPVideoAnswer;
	public Asn1UTF8String u8sSDPDesktopAnswer;
	public AsnOptionalParameters optionalParams;
}

}
