/*
 * Holds one record of a contact id, username, from and to times, absent and presence state
 * integers, a message and a reason, and converts it to and from BER as an extensible SEQUENCE.
 * Decode clears every field through Init, then reads the eight required elements in a fixed order,
 * then an optional parameters SEQUENCE, then any further elements into extElem1. Encode writes the
 * same elements in reverse order and adds the SEQUENCE header last. The fields are public, so a
 * decoded instance can be edited and re-encoded directly.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{

public class AsnAbsentState : Asn1Type {

	/// <summary>
	/// Required fields: Decode throws if any is missing, and Encode calls each without a null
	/// check, so all eight must be set before encoding.
	/// </summary>
	public Asn1UTF8String u8sContactId;
	public Asn1UTF8String u8sUsername;
	public AsnSystemTime stTimeFrom;
	public AsnSystemTime stTimeTo;
	public Asn1Integer iAbsentState;
	public Asn1UTF8String u8sMessage;
	public Asn1UTF8String u8sAbsentReason;
	public Asn1Integer iPresenceState;
	/// <summary>
	/// Optional; when null, Encode leaves it out.
	/// </summary>
	public AsnOptionalParameters optionalParams;
	/// <summary>
	/// Collects trailing elements the decoder does not recognise, so they are written out again on
	/// re-encode; null when none were present.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnAbsentState() {
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}

	public AsnAbsentState(Asn1UTF8String u8sContactId_, Asn1UTF8String u8sUsername_, AsnSystemTime stTimeFrom_, AsnSystemTime stTimeTo_, Asn1Integer iAbsentState_, Asn1UTF8String u8sMessage_, Asn1UTF8String u8sAbsentReason_, Asn1Integer iPresenceState_, AsnOptionalParameters optionalParams_) {
		u8sContactId = u8sContactId_;
		u8sUsername = u8sUsername_;
		stTimeFrom = stTimeFrom_;
		stTimeTo = stTimeTo_;
		iAbsentState = iAbsentState_;
		u8sMessage = u8sMessage_;
		u8sAbsentReason = u8sAbsentReason_;
		iPresenceState = iPresenceState_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}

	/// <summary>
	/// Same as the previous constructor but leaves optionalParams null, so the encoding omits that
	/// element.
	/// </summary>
	public AsnAbsentState(Asn1UTF8String u8sContactId_, Asn1UTF8String u8sUsername_, AsnSystemTime stTimeFrom_, AsnSystemTime stTimeTo_, Asn1Integer iAbsentState_, Asn1UTF8String u8sMessage_, Asn1UTF8String u8sAbsentReason_, Asn1Integer iPresenceState_) {
		u8sContactId = u8sContactId_;
		u8sUsername = u8sUsername_;
		stTimeFrom = stTimeFrom_;
		stTimeTo = stTimeTo_;
		iAbsentState = iAbsentState_;
		u8sMessage = u8sMessage_;
		u8sAbsentReason = u8sAbsentReason_;
		iPresenceState = iPresenceState_;
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}

	/// <summary>
	/// Wraps plain .NET values in the runtime types; the times are doubles because AsnSystemTime is
	/// built from a double and decoded under the REAL tag.
	/// </summary>
	public AsnAbsentState(string u8sContactId_, string u8sUsername_, double stTimeFrom_, double stTimeTo_, long iAbsentState_, string u8sMessage_, string u8sAbsentReason_, long iPresenceState_, AsnOptionalParameters optionalParams_) {
		u8sContactId = new Asn1UTF8String(u8sContactId_);
		u8sUsername = new Asn1UTF8String(u8sUsername_);
		stTimeFrom = new AsnSystemTime(stTimeFrom_);
		stTimeTo = new AsnSystemTime(stTimeTo_);
		iAbsentState = new Asn1Integer(iAbsentState_);
		u8sMessage = new Asn1UTF8String(u8sMessage_);
		u8sAbsentReason = new Asn1UTF8String(u8sAbsentReason_);
		iPresenceState = new Asn1Integer(iPresenceState_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}

	public AsnAbsentState(string u8sContactId_, string u8sUsername_, double stTimeFrom_, double stTimeTo_, long iAbsentState_, string u8sMessage_, string u8sAbsentReason_, long iPresenceState_) {
		u8sContactId = new Asn1UTF8String(u8sContactId_);
		u8sUsername = new Asn1UTF8String(u8sUsername_);
		stTimeFrom = new AsnSystemTime(stTimeFrom_);
		stTimeTo = new AsnSystemTime(stTimeTo_);
		iAbsentState = new Asn1Integer(iAbsentState_);
		u8sMessage = new Asn1UTF8String(u8sMessage_);
		u8sAbsentReason = new Asn1UTF8String(u8sAbsentReason_);
		iPresenceState = new Asn1Integer(iPresenceState_);
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}

	/// <summary>
	/// Clears every field, extElem1 included, so a reused instance carries nothing from an earlier
	/// decode into the next one.
	/// </summary>
	public void Init () {
		u8sContactId = null;
		u8sUsername = null;
		stTimeFrom = null;
		stTimeTo = null;
		iAbsentState = null;
		u8sMessage = null;
		u8sAbsentReason = null;
		iPresenceState = null;
		optionalParams = null;
		extElem1 = null;
	}
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		// With explicit tagging the SEQUENCE tag and length are read here; otherwise the caller
		// has already consumed them and passes the content length in implicitLength.
		int seqMatchLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqMatchLen);
		IntHolder elemLen = new IntHolder();
		// Universal tag 12 is UTF8String, 9 is REAL and 2 is INTEGER; each required element must
		// appear in exactly this order, or decoding stops with Asn1MissingRequiredException.
		if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false)) {
			u8sContactId = new Asn1UTF8String();
			u8sContactId.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false)) {
			u8sUsername = new Asn1UTF8String();
			u8sUsername.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, 9, elemLen, false)) {
			stTimeFrom = new AsnSystemTime();
			stTimeFrom.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, 9, elemLen, false)) {
			stTimeTo = new AsnSystemTime();
			stTimeTo.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, 2, elemLen, false)) {
			iAbsentState = new Asn1Integer();
			iAbsentState.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false)) {
			u8sMessage = new Asn1UTF8String();
			u8sMessage.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false)) {
			u8sAbsentReason = new Asn1UTF8String();
			u8sAbsentReason.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, 2, elemLen, false)) {
			iPresenceState = new Asn1Integer();
			iPresenceState.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		// Constructed form (32) with tag 16 is a nested SEQUENCE; this element is optional, so its
		// absence raises no exception.
		if (context.MatchElemTag((short)0, (short)32, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}
		// Leftover content is treated as extension data, but a tag of one of the known elements
		// means an element out of place, for example a UTF8String after the parameters, and is
		// rejected with Asn1SeqOrderException.
		if (! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			if ((tag.Equals((short)0, (short)0, 12))
			   || (tag.Equals((short)0, (short)0, 9))
			   || (tag.Equals((short)0, (short)0, 2))
			   || (tag.Equals((short)0, (short)32, 16))) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (! context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else 
			extElem1 = null;
		// An indefinite-length SEQUENCE ends with an end-of-contents marker, which is consumed
		// here so the caller resumes after it.
		if (explicitTagging && (seqMatchLen == Asn1Type.INDEFINITE_LENGTH)) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalEncodedLen = 0, encodedLen;
		// Elements are written in reverse of the order Decode reads them, extension first and
		// u8sContactId last, and totalEncodedLen sums the lengths each Encode returns.
		if (extElem1 != null) {
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}
		if (optionalParams != null) {
			encodedLen = optionalParams.Encode(buffer, true);
			totalEncodedLen += encodedLen;
		}
		encodedLen = iPresenceState.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		encodedLen = u8sAbsentReason.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		encodedLen = u8sMessage.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		encodedLen = iAbsentState.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		encodedLen = stTimeTo.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		encodedLen = stTimeFrom.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		encodedLen = u8sUsername.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		encodedLen = u8sContactId.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		// The header is added after the contents because its length field is the total just
		// summed; with explicitTagging false the caller supplies its own tag.
		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}
		return totalEncodedLen;
	}
	
	/// <summary>
	/// Prints a name block with each set field one level deeper; null fields are skipped.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sContactId != null) u8sContactId.Print(_out, "u8sContactId", _level+1);
		if (u8sUsername != null) u8sUsername.Print(_out, "u8sUsername", _level+1);
		if (stTimeFrom != null) stTimeFrom.Print(_out, "stTimeFrom", _level+1);
		if (stTimeTo != null) stTimeTo.Print(_out, "stTimeTo", _level+1);
		if (iAbsentState != null) iAbsentState.Print(_out, "iAbsentState", _level+1);
		if (u8sMessage != null) u8sMessage.Print(_out, "u8sMessage", _level+1);
		if (u8sAbsentReason != null) u8sAbsentReason.Print(_out, "u8sAbsentReason", _level+1);
		if (iPresenceState != null) iPresenceState.Print(_out, "iPresenceState", _level+1);
		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}

}

} // end namespace
