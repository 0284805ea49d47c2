using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;

namespace BradaZa
{
	
/**
 * <P>Filename: AsnGetImageResult.cs
 * <P>Compiler: ASN1SCPP V6.6 (07-Nov-2013)
 * <P>Description: C# type definition for ASN.1 type Result in module UC_Server_Access_Protocol
 * <B>Source Specification:</B>
 * <PRE>
 *  Result :: SEQUENCE
 *    {
 *        imageData      OCTET STRING,
 *        optionalParams OptionalParameters OPTIONAL
 *
 *    }
 *
 * </PRE>
 */
public class AsnGetImageResult : Asn1Type {

	/// <summary>
	/// The image data is required and the optional parameters are not. The single-argument
	/// constructors leave optionalParams null, so it is omitted on encode.
	/// </summary>
	public AsnGetImageResult() {
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetImageResult(
				Asn1OctetString osImageData_,
				AsnOptionalParameters optionalParams_) {
		osImageData = osImageData_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetImageResult(
				Asn1OctetString osImageData_) {
		osImageData = osImageData_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/// <summary>
	/// The byte array is wrapped as it is given. A zero-length array still encodes as an empty
	/// OCTET STRING with the two bytes 0x04 0x00.
	/// </summary>
	public AsnGetImageResult(
				byte[] osImageData_,
				AsnOptionalParameters optionalParams_) {
		osImageData = new Asn1OctetString(osImageData_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnGetImageResult(
				byte[] osImageData_) {
		osImageData = new Asn1OctetString(osImageData_);
		SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/* Initializes all fields of the class with default values */
	public void Init() {
		osImageData = null;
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

		// Fields are reset so that an absent optionalParams reads as null after decoding.
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder();

		// The image data must come first with the universal OCTET STRING tag (4). Anything else
		// there stops decoding with a missing-required exception.
		if (context.MatchElemTag(0x0, 0x0, 0x4, elemLen, false)) {
			osImageData = new Asn1OctetString();
			osImageData.Decode(buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// The optional parameters are recognised only by the universal SEQUENCE tag after the
		// data. Any other following element leaves optionalParams null.
		if (context.MatchElemTag(0x0, 0x20, 0x10, elemLen, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}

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
		// The buffer is filled back to front, so the optional trailer is encoded before the data
		// that precedes it on the wire.
		int codeOffset = 0;
		int enclen;

		if (optionalParams != null) {
			enclen = optionalParams.Encode(buffer, true);
			codeOffset += enclen;
		}

		// osImageData must be set before Encode, because it is used without a null check.
		enclen = osImageData.Encode(buffer, true);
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
		if (osImageData != null) osImageData.Print (_out, "osImageData", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
		Indent(_out, _level); _out.WriteLine("}");
	}

	public Asn1OctetString osImageData;
	public AsnOptionalParameters optionalParams;
}

}
