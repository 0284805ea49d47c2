/*
 * Converts function descriptions to and from ASN.1 BER SEQUENCE values. AsnFunction holds an
 * INTEGER ID, two UTF8Strings, a required AsnFunctionParams SEQUENCE and an optional trailing
 * SEQUENCE. AsnFunctionParam holds an INTEGER index, two UTF8Strings and the same optional
 * SEQUENCE. Decode resets the fields with Init and reads them in declared order. Encode writes
 * them in reverse so the output reads in declared order, and Print writes an indented tree; all
 * three hand each field to that field type's own method.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/// <summary>
/// Both trailing fields are constructed SEQUENCEs with the same tag, so only position tells them
/// apart: the first SEQUENCE after the strings is always taken as seqFunctionParams.
/// </summary>
public class AsnFunction : Asn1Type {
	public AsnFunction() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// The overloads differ only in whether they take optionalParams and whether they wrap plain
	/// long and string values. seqFunctionParams is always stored as passed and must be non-null
	/// before Encode.
	/// </summary>
	public AsnFunction(
		Asn1Integer iFunctionID_, 
		Asn1UTF8String u8sFunctionName_, 
		Asn1UTF8String u8sFunctionDesc_, 
		AsnFunctionParams seqFunctionParams_, 
		AsnOptionalParameters optionalParams_
	) {
		iFunctionID = iFunctionID_;
		u8sFunctionName = u8sFunctionName_;
		u8sFunctionDesc = u8sFunctionDesc_;
		seqFunctionParams = seqFunctionParams_;
		optionalParams = optionalParams_;
		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnFunction(
		Asn1Integer iFunctionID_, 
		Asn1UTF8String u8sFunctionName_, 
		Asn1UTF8String u8sFunctionDesc_, 
		AsnFunctionParams seqFunctionParams_
	) {
		iFunctionID = iFunctionID_;
		u8sFunctionName = u8sFunctionName_;
		u8sFunctionDesc = u8sFunctionDesc_;
		seqFunctionParams = seqFunctionParams_;
		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnFunction(
		long iFunctionID_, 
		string u8sFunctionName_, 
		string u8sFunctionDesc_, 
		AsnFunctionParams seqFunctionParams_, 
		AsnOptionalParameters optionalParams_
	) {
		iFunctionID = new Asn1Integer(iFunctionID_);
		u8sFunctionName = new Asn1UTF8String(u8sFunctionName_);
		u8sFunctionDesc = new Asn1UTF8String(u8sFunctionDesc_);
		seqFunctionParams = seqFunctionParams_;
		optionalParams = optionalParams_;
		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnFunction(
		long iFunctionID_, 
		string u8sFunctionName_, 
		string u8sFunctionDesc_, 
		AsnFunctionParams seqFunctionParams_
	) {
		iFunctionID = new Asn1Integer(iFunctionID_);
		u8sFunctionName = new Asn1UTF8String(u8sFunctionName_);
		u8sFunctionDesc = new Asn1UTF8String(u8sFunctionDesc_);
		seqFunctionParams = seqFunctionParams_;
		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Decode calls this first, so an optionalParams value from an earlier decode does not survive
	/// when the new input has none.
	/// </summary>
	public void Init() {
		iFunctionID = null;
		u8sFunctionName = null;
		u8sFunctionDesc = null;
		seqFunctionParams = null;
		optionalParams = null;
	}

	/// <summary> decode an ASN.1 value of type AsnFunction from the ASN.1 BER encoded octets in the buffer </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

		// With explicit tagging, the SEQUENCE tag is read here and its length is returned.
		// Otherwise the caller supplies the length. BerConstants.UNDEFINED_LENGTH is handled at
		// the end.
		int tlvByteCount = (explicitTagging) ?
							MatchTag(buffer, Asn1Tag.SEQUENCE) :
							implicitLength;

		Init();

		// The context limits matching to this SEQUENCE's content. lenHolder passes each matched
		// element's length to that element's Decode.
		Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, tlvByteCount);
		IntHolder lenHolder = new IntHolder();

		// decode field //iFunctionID
		if (container.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			// Universal primitive tag 2 is the INTEGER tag. If the ID is absent, decoding ends
			// with Asn1MissingRequiredException before any string is read.
			iFunctionID = new Asn1Integer();
			iFunctionID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //u8sFunctionName
		if (container.MatchElemTag(0, 0, 0x0C, lenHolder, false)) {
			// The name and the description both use tag 12 (UTF8String), so only their order tells
			// them apart.
			u8sFunctionName = new Asn1UTF8String();
			u8sFunctionName.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //u8sFunctionDesc
		if (container.MatchElemTag(0, 0, 0x0C, lenHolder, false)) {
			u8sFunctionDesc = new Asn1UTF8String();
			u8sFunctionDesc.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //seqFunctionParams
		if (container.MatchElemTag(0, 32, 0x10, lenHolder, false)) {
			// This field is required. If the element after the description is not a constructed
			// SEQUENCE (class 0, form 32, tag 16), decoding throws.
			seqFunctionParams = new AsnFunctionParams();
			seqFunctionParams.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //optionalParams
		if (container.MatchElemTag(0, 32, 0x10, lenHolder, false)) {
			// A second SEQUENCE, if present, is taken as optionalParams; otherwise optionalParams
			// stays null from Init.
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}

		// An indefinite-length value ends with end-of-contents octets. They are consumed here so
		// the caller continues after this value.
		if (explicitTagging && tlvByteCount == BerConstants.UNDEFINED_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary> encode the ASN.1 value of type AsnFunction to the ASN.1 BER encoding rules </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// Fields are written last to first into a buffer that grows backward, so the output starts
		// with iFunctionID. The four required fields must be non-null, or their Encode call throws
		// NullReferenceException.
		int encodedLength = 0;

		// encode field //optionalParams
		if (null != optionalParams) {
			encodedLength += optionalParams.Encode(buffer, true);
		}

		// encode field //seqFunctionParams
		encodedLength += seqFunctionParams.Encode(buffer, true);

		// encode field //u8sFunctionDesc
		encodedLength += u8sFunctionDesc.Encode(buffer, true);

		// encode field //u8sFunctionName
		encodedLength += u8sFunctionName.Encode(buffer, true);

		// encode field //iFunctionID
		encodedLength += iFunctionID.Encode(buffer, true);

		if (explicitTagging) {
			// The header length is added to the content length. For example, 130 content bytes
			// need tag 0x30 plus the long-form length 0x81 0x82, a 3-byte header, so 133 is
			// returned.
			encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
		}

		return encodedLength;
	}
	
	/// <summary> prints the ASN.1 value of type AsnFunction </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		// Nested fields print one level deeper, and null fields are skipped. After a failed
		// decode, only the fields read before the failure appear.
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (null != iFunctionID)			iFunctionID.Print(_out, "iFunctionID", _level+1);
		if (null != u8sFunctionName)		u8sFunctionName.Print(_out, "u8sFunctionName", _level+1);
		if (null != u8sFunctionDesc)		u8sFunctionDesc.Print(_out, "u8sFunctionDesc", _level+1);
		if (null != seqFunctionParams)		seqFunctionParams.Print(_out, "seqFunctionParams", _level+1);
		if (null != optionalParams)			optionalParams.Print(_out, "optionalParams", _level+1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
	 
	public Asn1Integer	iFunctionID;
	public Asn1UTF8String	u8sFunctionName;
	public Asn1UTF8String	u8sFunctionDesc;
	public AsnFunctionParams	seqFunctionParams;
	public AsnOptionalParameters	optionalParams;
}

/// <summary>
/// A single parameter record. It follows the same rules as AsnFunction without the nested parameter
/// list, so one optional SEQUENCE may follow the three required fields.
/// </summary>
public class AsnFunctionParam : Asn1Type {
	public AsnFunctionParam() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnFunctionParam(
		Asn1Integer iParamIndex_, 
		Asn1UTF8String u8sParamName_, 
		Asn1UTF8String u8sParamDesc_, 
		AsnOptionalParameters optionalParams_
	) {
		iParamIndex = iParamIndex_;
		u8sParamName = u8sParamName_;
		u8sParamDesc = u8sParamDesc_;
		optionalParams = optionalParams_;
		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnFunctionParam(
		Asn1Integer iParamIndex_, 
		Asn1UTF8String u8sParamName_, 
		Asn1UTF8String u8sParamDesc_
	) {
		iParamIndex = iParamIndex_;
		u8sParamName = u8sParamName_;
		u8sParamDesc = u8sParamDesc_;
		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnFunctionParam(
		long iParamIndex_, 
		string u8sParamName_, 
		string u8sParamDesc_, 
		AsnOptionalParameters optionalParams_
	) {
		iParamIndex = new Asn1Integer(iParamIndex_);
		u8sParamName = new Asn1UTF8String(u8sParamName_);
		u8sParamDesc = new Asn1UTF8String(u8sParamDesc_);
		optionalParams = optionalParams_;
		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// This overload leaves optionalParams null, so Encode omits it.
	/// </summary>
	public AsnFunctionParam(
		long iParamIndex_, 
		string u8sParamName_, 
		string u8sParamDesc_
	) {
		iParamIndex = new Asn1Integer(iParamIndex_);
		u8sParamName = new Asn1UTF8String(u8sParamName_);
		u8sParamDesc = new Asn1UTF8String(u8sParamDesc_);
		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Decode calls this first so that a reused object does not keep an earlier optionalParams
	/// value.
	/// </summary>
	public void Init() {
		iParamIndex = null;
		u8sParamName = null;
		u8sParamDesc = null;
		optionalParams = null;
	}

	/// <summary> decode an ASN.1 value of type AsnFunctionParam from the ASN.1 BER encoded octets in the buffer </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

		// The tag is read here only with explicit tagging; otherwise the caller supplies the
		// length.
		int tlvByteCount = (explicitTagging) ?
							MatchTag(buffer, Asn1Tag.SEQUENCE) :
							implicitLength;

		Init();

		Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, tlvByteCount);
		IntHolder lenHolder = new IntHolder();

		// decode field //iParamIndex
		if (container.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			// The index comes first and must carry INTEGER tag 2. Otherwise
			// Asn1MissingRequiredException is thrown.
			iParamIndex = new Asn1Integer();
			iParamIndex.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //u8sParamName
		if (container.MatchElemTag(0, 0, 0x0C, lenHolder, false)) {
			// The name and the description share tag 12, so only their order tells them apart.
			u8sParamName = new Asn1UTF8String();
			u8sParamName.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //u8sParamDesc
		if (container.MatchElemTag(0, 0, 0x0C, lenHolder, false)) {
			u8sParamDesc = new Asn1UTF8String();
			u8sParamDesc.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //optionalParams
		if (container.MatchElemTag(0, 32, 0x10, lenHolder, false)) {
			// This field is optional: if the next element is not a constructed SEQUENCE,
			// optionalParams stays null.
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}

		// For the indefinite-length form, the closing end-of-contents octets are consumed here.
		if (explicitTagging && tlvByteCount == BerConstants.UNDEFINED_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary> encode the ASN.1 value of type AsnFunctionParam to the ASN.1 BER encoding rules </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// Fields are written in reverse into a backward-growing buffer, so iParamIndex comes first
		// in the output. The three required fields must be non-null, or their Encode call throws.
		int encodedLength = 0;

		// encode field //optionalParams
		if (null != optionalParams) {
			encodedLength += optionalParams.Encode(buffer, true);
		}

		// encode field //u8sParamDesc
		encodedLength += u8sParamDesc.Encode(buffer, true);

		// encode field //u8sParamName
		encodedLength += u8sParamName.Encode(buffer, true);

		// encode field //iParamIndex
		encodedLength += iParamIndex.Encode(buffer, true);

		if (explicitTagging) {
			encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
		}

		return encodedLength;
	}
	
	/// <summary> prints the ASN.1 value of type AsnFunctionParam </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		// Writes the name and an opening brace, then the non-null fields one level deeper, then a
		// closing brace at the caller's level.
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (null != iParamIndex)			iParamIndex.Print(_out, "iParamIndex", _level+1);
		if (null != u8sParamName)			u8sParamName.Print(_out, "u8sParamName", _level+1);
		if (null != u8sParamDesc)			u8sParamDesc.Print(_out, "u8sParamDesc", _level+1);
		if (null != optionalParams)			optionalParams.Print(_out, "optionalParams", _level+1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
	 
	public Asn1Integer	iParamIndex;
	public Asn1UTF8String	u8sParamName;
	public Asn1UTF8String	u8sParamDesc;
	public AsnOptionalParameters	optionalParams;
}

}
