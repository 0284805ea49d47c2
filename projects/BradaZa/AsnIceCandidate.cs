using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace BradaZa
{
	
/**
 * <P>Filename: AsnIceCandidate.cs
 * <P>Compiler: ASN1SCPP V6.6 (07-Nov-2013)
 * <P>Description: C# type definition for ASN.1 type IceCandidate in module UC_Server_Access_Protocol
 * <B>Source Specification:</B>
 * <PRE>
 *  IceCandidate :: SEQUENCE
 *    {
 *        u8sCandidate UTF8String,
 *        u8ssdpMid UTF8String OPTIONAL,
 *        isdpMLineIndex INTEGER OPTIONAL,
 *        optionalParams OptionalParameters OPTIONAL
 *
 *    }
 *
 * </PRE>
 */
public class AsnIceCandidate : Asn1Type {

	/// <summary>
	/// Only the candidate string is required. The mid, line index and optional parameters are left
	/// null unless the full constructor is used.
	/// </summary>
	public AsnIceCandidate() {
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnIceCandidate(
				Asn1UTF8String u8sCandidate_,
				Asn1UTF8String u8ssdpMid_,
				Asn1Integer isdpMLineIndex_,
				AsnOptionalParameters optionalParams_) {
		u8sCandidate = u8sCandidate_;
		u8ssdpMid = u8ssdpMid_;
		isdpMLineIndex = isdpMLineIndex_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnIceCandidate(
				Asn1UTF8String u8sCandidate_) {
		u8sCandidate = u8sCandidate_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/// <summary>
	/// This constructor always sets all three optional values. The index is wrapped from a long, so
	/// 0 is sent as a real value and is not treated as absent.
	/// </summary>
	public AsnIceCandidate(
				String u8sCandidate_,
				String u8ssdpMid_,
				long isdpMLineIndex_,
				AsnOptionalParameters optionalParams_) {
		u8sCandidate = new Asn1UTF8String(u8sCandidate_);
		u8ssdpMid = new Asn1UTF8String(u8ssdpMid_);
		isdpMLineIndex = new Asn1Integer(isdpMLineIndex_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnIceCandidate(
				String u8sCandidate_) {
		u8sCandidate = new Asn1UTF8String(u8sCandidate_);
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/* Initializes all fields of the class with default values */
	public void Init() {
		u8sCandidate = null;
		u8ssdpMid = null;
		isdpMLineIndex = null;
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

		// The candidate carries its universal UTF8String tag. The elements after it use implicit
		// context tags [0] to [2], matched in that order.
		if (context.MatchElemTag(0x0, 0x0, 0xc, elemLen, false)) {
			u8sCandidate = new Asn1UTF8String();
			u8sCandidate.Decode(buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0x80, 0x0, 0x0, elemLen, true)) {
			u8ssdpMid = new Asn1UTF8String();
			u8ssdpMid.Decode(buffer, false, elemLen.mValue);
		}

		// The line index [1] is primitive, so its INTEGER content is decoded straight from the
		// context-tagged length. The value 3 is the three bytes 0x81 0x01 0x03.
		if (context.MatchElemTag(0x80, 0x0, 0x1, elemLen, true)) {
			isdpMLineIndex = new Asn1Integer();
			isdpMLineIndex.Decode(buffer, false, elemLen.mValue);
		}

		// Tag [2] is constructed (0x20). If its length is indefinite, its own end-of-contents
		// octets are consumed here before the outer sequence continues.
		if (context.MatchElemTag(0x80, 0x20, 0x2, elemLen, true)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, false, elemLen.mValue);
			if (elemLen.mValue == Asn1BerDecodeBuffer.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		// The outer end-of-contents marker is read only when this method consumed the outer tag.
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
		// Components are written last to first because the buffer fills from the end. Each
		// context-tagged value gets its tag after its content, once its length is known.
		int codeOffset = 0;
		int enclen;

		if (optionalParams != null) {
			enclen = optionalParams.Encode(buffer, false);
			codeOffset += enclen;
			codeOffset += buffer.EncodeTagAndLength(0x80, 0x20, 0x2, enclen);
		}

		if (isdpMLineIndex != null) {
			enclen = isdpMLineIndex.Encode(buffer, false);
			codeOffset += enclen;
			codeOffset += buffer.EncodeTagAndLength(0x80, 0x0, 0x1, enclen);
		}

		if (u8ssdpMid != null) {
			enclen = u8ssdpMid.Encode(buffer, false);
			codeOffset += enclen;
			codeOffset += buffer.EncodeTagAndLength(0x80, 0x0, 0x0, enclen);
		}

		// The candidate is encoded with its own universal tag and must be non-null, because it has
		// no null check.
		enclen = u8sCandidate.Encode(buffer, true);
		codeOffset += enclen;

		// The SEQUENCE length covers every component above, including their tag and length bytes.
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
		if (u8sCandidate != null) u8sCandidate.Print (_out, "u8sCandidate", _level + 1);
		if (u8ssdpMid != null) u8ssdpMid.Print (_out, "u8ssdpMid", _level + 1);
		if (isdpMLineIndex != null) isdpMLineIndex.Print (_out, "isdpMLineIndex", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
		Indent(_out, _level); _out.WriteLine("}");
	}

	public Asn1UTF8String u8sCandidate;
	public Asn1UTF8String u8ssdpMid;
	public Asn1Integer isdpMLineIndex;
	public AsnOptionalParameters optionalParams;
}

}
