/*
 * Four BER-encodable chat protocol messages as two request/response pairs: one fetches a block of
 * binary data from a conversation by offset and size, and one fetches events from a range of
 * sequence numbers. Each type is an ASN.1 SEQUENCE. Decode clears the fields, then reads them in
 * declared order through an Asn1BerDecodeContext bounded by the sequence length, and throws
 * Asn1MissingRequiredException when a required field's tag is not next. Encode writes fields last
 * to first and only then adds the SEQUENCE tag and length, so the buffer builds the encoding back
 * to front. Every constructor calls SetKey with the same _rtkey value.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/// <summary>
/// Request for one chunk of binary data. The wire order is conversation ID, sequence ID, offset,
/// chunk size, then the optional parameters; the four required values must be set before Encode is
/// called.
/// </summary>
public class AsnChatGetBinaryChunkArgument : Asn1Type {


	/* Required 'u8sConversationID' = '0C'H  */
	public Asn1UTF8String u8sConversationID;
	
	/* Required 'iConvSequenceID' = '02'H  */
	public Asn1Integer iConvSequenceID;
	
	/* Required 'iOffset' = '02'H  */
	public Asn1Integer iOffset;
	
	/* Required 'iChunkSize' = '02'H  */
	public Asn1Integer iChunkSize;
	
	/* Optional 'optionalParams' = '30'H   OPTIONAL */
	public AsnOptionalParameters optionalParams;

	/// <summary>
	/// Leaves every field null, which suits Decode; calling Encode on such an instance throws
	/// NullReferenceException at the first required field it touches.
	/// </summary>
	public AsnChatGetBinaryChunkArgument() {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetBinaryChunkArgument(
		Asn1UTF8String u8sConversationID_,
		Asn1Integer iConvSequenceID_,
		Asn1Integer iOffset_,
		Asn1Integer iChunkSize_,
		AsnOptionalParameters optionalParams_) {	

		u8sConversationID = u8sConversationID_;
		iConvSequenceID = iConvSequenceID_;
		iOffset = iOffset_;
		iChunkSize = iChunkSize_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	/// <summary>
	/// Leaves optionalParams null, so Encode omits it from the output.
	/// </summary>
	public AsnChatGetBinaryChunkArgument(
		Asn1UTF8String u8sConversationID_,
		Asn1Integer iConvSequenceID_,
		Asn1Integer iOffset_,
		Asn1Integer iChunkSize_) {	

		u8sConversationID = u8sConversationID_;
		iConvSequenceID = iConvSequenceID_;
		iOffset = iOffset_;
		iChunkSize = iChunkSize_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	/// <summary>
	/// Wraps plain values in their runtime ASN.1 types, so callers need not build Asn1Integer or
	/// Asn1UTF8String themselves.
	/// </summary>
	public AsnChatGetBinaryChunkArgument(
		string u8sConversationID_,
		long iConvSequenceID_,
		long iOffset_,
		long iChunkSize_,
		AsnOptionalParameters optionalParams_) {

		u8sConversationID = new Asn1UTF8String(u8sConversationID_);
		iConvSequenceID = new Asn1Integer(iConvSequenceID_);
		iOffset = new Asn1Integer(iOffset_);
		iChunkSize = new Asn1Integer(iChunkSize_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetBinaryChunkArgument(
		string u8sConversationID_,
		long iConvSequenceID_,
		long iOffset_,
		long iChunkSize_) {

		u8sConversationID = new Asn1UTF8String(u8sConversationID_);
		iConvSequenceID = new Asn1Integer(iConvSequenceID_);
		iOffset = new Asn1Integer(iOffset_);
		iChunkSize = new Asn1Integer(iChunkSize_);
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	/// <summary>
	/// Decode calls this first so that an optional field absent from the input ends up null instead
	/// of keeping a value from an earlier use of the same instance.
	/// </summary>
	public void Init() {
		u8sConversationID = null;
		iConvSequenceID = null;
		iOffset = null;
		iChunkSize = null;
		optionalParams = null;
	}

	/// <summary>
	/// With explicitTagging, MatchTag consumes the outer SEQUENCE tag and returns its content
	/// length, possibly INDEFINITE_LENGTH; otherwise the caller has already read the tag and passes
	/// the length in. The context limits field matching to that many bytes.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int implicitBytes = 0;
		IntHolder lenHolder = new IntHolder();
		if (explicitTagging) {
			implicitBytes = MatchTag(buffer, Asn1Tag.SEQUENCE);
		} else {
			implicitBytes = implicitLength;
		}
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitBytes);
		// The arguments are tag class universal, primitive form and tag number 0x0C, the standard
		// UTF8String tag; the matched length goes into lenHolder for the field's own Decode.
		if (context.MatchElemTag(0, 0, 0x0c, lenHolder, false)) {
			u8sConversationID = new Asn1UTF8String();
			u8sConversationID.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		// The next three fields all carry the INTEGER tag 0x02, so only their position tells them
		// apart. If iOffset were missing, the chunk size would decode as the offset and the fourth
		// check would throw.
		if (context.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			iConvSequenceID = new Asn1Integer();
			iConvSequenceID.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if (context.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			iOffset = new Asn1Integer();
			iOffset.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if (context.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			iChunkSize = new Asn1Integer();
			iChunkSize.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		// 0x20 sets the constructed bit and 0x10 is the SEQUENCE number. There is no else branch,
		// so a missing parameter block simply leaves optionalParams null.
		if (context.MatchElemTag(0, (0x20 | 0x00), 0x10, lenHolder, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}
		// An indefinite-length sequence ends with an end-of-contents marker, which must be
		// consumed here so the caller resumes after it. This happens only with explicit tagging,
		// because only then did this method read the header.
		if(explicitTagging && implicitBytes == Asn1Type.INDEFINITE_LENGTH) {
	        MatchTag(buffer, Asn1Tag.EOC);
        }
	}

	/// <summary>
	/// Returns the total number of bytes written. Fields are encoded from last to first so that, in
	/// a back-to-front buffer, they appear in declared order.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodedBytes = 0;
		int encodedLength;
		// The optional block is written only when set, which is why Decode may find it absent.
		if (optionalParams != null) {
			encodedLength = optionalParams.Encode(buffer, true);
			encodedBytes += encodedLength;
		}
		encodedLength = iChunkSize.Encode(buffer, true);
		encodedBytes += encodedLength;
		encodedLength = iOffset.Encode(buffer, true);
		encodedBytes += encodedLength;
		encodedLength = iConvSequenceID.Encode(buffer, true);
		encodedBytes += encodedLength;
		encodedLength = u8sConversationID.Encode(buffer, true);
		encodedBytes += encodedLength;
		// The header goes in after the contents because its length is the byte count so far. For
		// example, 20 content bytes give the header 30 14, two more bytes, for a return value of
		// 22.
		if (explicitTagging) {
			encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
		}
		return encodedBytes;
	}

	/// <summary>
	/// Writes the name and an opening brace, each non-null field one level deeper, and a closing
	/// brace at the starting level; null fields are skipped, so a partly filled or just-decoded
	/// object prints without error.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
		if (iConvSequenceID != null) iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);
		if (iOffset != null) iOffset.Print(_out, "iOffset", _level + 1);
		if (iChunkSize != null) iChunkSize.Print(_out, "iChunkSize", _level + 1);
		if (optionalParams != null) 	optionalParams.Print(_out, "optionalParams", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}

} // class AsnChatGetBinaryChunkArgument

} // namespace BradaZa

namespace BradaZa {

/// <summary>
/// Reply to the chunk request: a result code, the chunk's bytes and a flag for whether this is the
/// last chunk, followed by the optional parameters.
/// </summary>
public class AsnChatGetBinaryChunkResult : Asn1Type {


	/* Required 'iResult' = '02'H  */
	public Asn1Integer iResult;
	
	/* Required 'binData' = '04'H  */
	public Asn1OctetString binData;
	
	/* Required 'bLastChunk' = '01'H  */
	public Asn1Boolean bLastChunk;
	
	/* Optional 'optionalParams' = '30'H   OPTIONAL */
	public AsnOptionalParameters optionalParams;

	public AsnChatGetBinaryChunkResult() {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetBinaryChunkResult(
		Asn1Integer iResult_,
		Asn1OctetString binData_,
		Asn1Boolean bLastChunk_,
		AsnOptionalParameters optionalParams_) {	

		iResult = iResult_;
		binData = binData_;
		bLastChunk = bLastChunk_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetBinaryChunkResult(
		Asn1Integer iResult_,
		Asn1OctetString binData_,
		Asn1Boolean bLastChunk_) {	

		iResult = iResult_;
		binData = binData_;
		bLastChunk = bLastChunk_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	/// <summary>
	/// Wraps the code, byte array and flag in their runtime ASN.1 types.
	/// </summary>
	public AsnChatGetBinaryChunkResult(
		long iResult_,
		byte[] binData_,
		bool bLastChunk_,
		AsnOptionalParameters optionalParams_) {

		iResult = new Asn1Integer(iResult_);
		binData = new Asn1OctetString(binData_);
		bLastChunk = new Asn1Boolean(bLastChunk_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetBinaryChunkResult(
		long iResult_,
		byte[] binData_,
		bool bLastChunk_) {

		iResult = new Asn1Integer(iResult_);
		binData = new Asn1OctetString(binData_);
		bLastChunk = new Asn1Boolean(bLastChunk_);
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public void Init() {
		iResult = null;
		binData = null;
		bLastChunk = null;
		optionalParams = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int implicitBytes = 0;
		IntHolder lenHolder = new IntHolder();
		if (explicitTagging) {
			implicitBytes = MatchTag(buffer, Asn1Tag.SEQUENCE);
		} else {
			implicitBytes = implicitLength;
		}
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitBytes);
		// The required fields have distinct tags: INTEGER 0x02, OCTET STRING 0x04 and BOOLEAN
		// 0x01. A missing field therefore fails at its own check rather than shifting later
		// fields.
		if (context.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			iResult = new Asn1Integer();
			iResult.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if (context.MatchElemTag(0, 0, 0x04, lenHolder, false)) {
			binData = new Asn1OctetString();
			binData.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if (context.MatchElemTag(0, 0, 0x01, lenHolder, false)) {
			bLastChunk = new Asn1Boolean();
			bLastChunk.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if (context.MatchElemTag(0, (0x20 | 0x00), 0x10, lenHolder, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}
		// Consumes the end-of-contents marker of an indefinite-length sequence whose header this
		// method read.
		if(explicitTagging && implicitBytes == Asn1Type.INDEFINITE_LENGTH) {
	        MatchTag(buffer, Asn1Tag.EOC);
        }
	}

	/// <summary>
	/// Encodes in reverse order, with the flag first and the result code last, so the decoded order
	/// is iResult, binData, bLastChunk.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodedBytes = 0;
		int encodedLength;
		if (optionalParams != null) {
			encodedLength = optionalParams.Encode(buffer, true);
			encodedBytes += encodedLength;
		}
		encodedLength = bLastChunk.Encode(buffer, true);
		encodedBytes += encodedLength;
		encodedLength = binData.Encode(buffer, true);
		encodedBytes += encodedLength;
		encodedLength = iResult.Encode(buffer, true);
		encodedBytes += encodedLength;
		if (explicitTagging) {
			encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
		}
		return encodedBytes;
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
		if (binData != null) binData.Print(_out, "binData", _level + 1);
		if (bLastChunk != null) bLastChunk.Print(_out, "bLastChunk", _level + 1);
		if (optionalParams != null) 	optionalParams.Print(_out, "optionalParams", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}

} // class AsnChatGetBinaryChunkResult

} // namespace BradaZa

namespace BradaZa {

/// <summary>
/// Request for events from a conversation starting at iFirstSequenceID. iLastSequenceID is optional
/// even though it shares the INTEGER tag with the required first ID.
/// </summary>
public class AsnChatGetEventsArgument : Asn1Type {


	/* Required 'u8sConversationID' = '0C'H */
	public Asn1UTF8String u8sConversationID;
	
	/* Required 'iFirstSequenceID' = '02'H */
	public Asn1Integer iFirstSequenceID;
	
	/* Optional 'iLastSequenceID' = '02'H  */
	public Asn1Integer iLastSequenceID;
	
	/* Optional 'optionalParams' = '30'H   OPTIONAL */
	public AsnOptionalParameters optionalParams;

	public AsnChatGetEventsArgument() {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetEventsArgument(
		Asn1UTF8String u8sConversationID_,
		Asn1Integer iFirstSequenceID_,
		Asn1Integer iLastSequenceID_,
		AsnOptionalParameters optionalParams_) {	

		u8sConversationID = u8sConversationID_;
		iFirstSequenceID = iFirstSequenceID_;
		iLastSequenceID = iLastSequenceID_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	/// <summary>
	/// Leaves both iLastSequenceID and optionalParams null, so only the two required fields are
	/// encoded.
	/// </summary>
	public AsnChatGetEventsArgument(
		Asn1UTF8String u8sConversationID_,
		Asn1Integer iFirstSequenceID_) {	

		u8sConversationID = u8sConversationID_;
		iFirstSequenceID = iFirstSequenceID_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	/// <summary>
	/// With plain values, iLastSequenceID is always set here. Omitting it while keeping the
	/// optional parameters needs the Asn1Integer overload with a null argument.
	/// </summary>
	public AsnChatGetEventsArgument(
		string u8sConversationID_,
		long iFirstSequenceID_,
		long iLastSequenceID_,
		AsnOptionalParameters optionalParams_) {

		u8sConversationID = new Asn1UTF8String(u8sConversationID_);
		iFirstSequenceID = new Asn1Integer(iFirstSequenceID_);
		iLastSequenceID = new Asn1Integer(iLastSequenceID_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetEventsArgument(
		string u8sConversationID_,
		long iFirstSequenceID_) {

		u8sConversationID = new Asn1UTF8String(u8sConversationID_);
		iFirstSequenceID = new Asn1Integer(iFirstSequenceID_);
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public void Init() {
		u8sConversationID = null;
		iFirstSequenceID = null;
		iLastSequenceID = null;
		optionalParams = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int implicitBytes = 0;
		IntHolder lenHolder = new IntHolder();
		if (explicitTagging) {
			implicitBytes = MatchTag(buffer, Asn1Tag.SEQUENCE);
		} else {
			implicitBytes = implicitLength;
		}
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitBytes);
		if (context.MatchElemTag(0, 0, 0x0c, lenHolder, false)) {
			u8sConversationID = new Asn1UTF8String();
			u8sConversationID.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if (context.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			iFirstSequenceID = new Asn1Integer();
			iFirstSequenceID.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		// The required first INTEGER has already been taken, so a second INTEGER, if present, can
		// only be iLastSequenceID; if absent, the field stays null from Init.
		if (context.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			iLastSequenceID = new Asn1Integer();
			iLastSequenceID.Decode(buffer, true, lenHolder.mValue);
		}
		if (context.MatchElemTag(0, (0x20 | 0x00), 0x10, lenHolder, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}
		if(explicitTagging && implicitBytes == Asn1Type.INDEFINITE_LENGTH) {
	        MatchTag(buffer, Asn1Tag.EOC);
        }
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodedBytes = 0;
		int encodedLength;
		if (optionalParams != null) {
			encodedLength = optionalParams.Encode(buffer, true);
			encodedBytes += encodedLength;
		}
		// Written only when set. Because it is placed before iFirstSequenceID in this reverse
		// pass, it follows that field on the wire, which is the position Decode expects.
		if (iLastSequenceID != null) {
			encodedLength = iLastSequenceID.Encode(buffer, true);
			encodedBytes += encodedLength;
		}
		encodedLength = iFirstSequenceID.Encode(buffer, true);
		encodedBytes += encodedLength;
		encodedLength = u8sConversationID.Encode(buffer, true);
		encodedBytes += encodedLength;
		if (explicitTagging) {
			encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
		}
		return encodedBytes;
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
		if (iFirstSequenceID != null) iFirstSequenceID.Print(_out, "iFirstSequenceID", _level + 1);
		if (iLastSequenceID != null) iLastSequenceID.Print(_out, "iLastSequenceID", _level + 1);
		if (optionalParams != null) 	optionalParams.Print(_out, "optionalParams", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}

} // class AsnChatGetEventsArgument

} // namespace BradaZa

namespace BradaZa {

/// <summary>
/// Reply to the events request, carrying only a result code and optional parameters.
/// </summary>
public class AsnChatGetEventsResult : Asn1Type {


	/* Required 'iResult' = '02'H  */
	public Asn1Integer iResult;
	
	/* Optional 'optionalParams' = '30'H   OPTIONAL */
	public AsnOptionalParameters optionalParams;

	public AsnChatGetEventsResult() {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetEventsResult(
		Asn1Integer iResult_,
		AsnOptionalParameters optionalParams_) {	

		iResult = iResult_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetEventsResult(
		Asn1Integer iResult_) {	

		iResult = iResult_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetEventsResult(
		long iResult_,
		AsnOptionalParameters optionalParams_) {

		iResult = new Asn1Integer(iResult_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatGetEventsResult(
		long iResult_) {

		iResult = new Asn1Integer(iResult_);
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public void Init() {
		iResult = null;
		optionalParams = null;
	}

	/// <summary>
	/// Requires the INTEGER result code first. The parameter block is read only when a constructed
	/// SEQUENCE tag follows.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int implicitBytes = 0;
		IntHolder lenHolder = new IntHolder();
		if (explicitTagging) {
			implicitBytes = MatchTag(buffer, Asn1Tag.SEQUENCE);
		} else {
			implicitBytes = implicitLength;
		}
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitBytes);
		if (context.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			iResult = new Asn1Integer();
			iResult.Decode(buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if (context.MatchElemTag(0, (0x20 | 0x00), 0x10, lenHolder, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}
		if(explicitTagging && implicitBytes == Asn1Type.INDEFINITE_LENGTH) {
	        MatchTag(buffer, Asn1Tag.EOC);
        }
	}

	/// <summary>
	/// The optional block goes in first and the result code after it, so the result code comes
	/// first once the buffer is read front to back.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodedBytes = 0;
		int encodedLength;
		if (optionalParams != null) {
			encodedLength = optionalParams.Encode(buffer, true);
			encodedBytes += encodedLength;
		}
		encodedLength = iResult.Encode(buffer, true);
		encodedBytes += encodedLength;
		if (explicitTagging) {
			encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
		}
		return encodedBytes;
	}

	/// <summary>
	/// Prints the result code and any parameter block, skipping whichever is null.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
		if (optionalParams != null) 	optionalParams.Print(_out, "optionalParams", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}

} // class AsnChatGetEventsResult

} // namespace BradaZa
