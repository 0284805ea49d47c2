/*
 * Three ASN.1 SEQUENCE types coded with BER, each holding its elements in public fields and
 * following one pattern for Decode, Encode and Print. Decode first clears the fields with Init. It
 * then reads the root elements in schema order inside a context bounded by the SEQUENCE length,
 * throwing when a required element's tag is absent. Any trailing components it does not recognise
 * are gathered into an open extension. Encode writes the elements in reverse order, extension
 * first, and then adds the SEQUENCE tag and a length sized from the summed content. Print writes
 * an indented, brace-delimited dump of the non-null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using NLog;

namespace BradaZa {
/**
 * 
 * <PRE>
 * AsnACUGetOemInformationResult ::= SEQUENCE {
 *    u8sOEMManufacturer UTF8String,
 *    u8sOEMServerProductName UTF8String,
 *    u8sOEMClientProductName UTF8String,
 *    iColorBack INTEGER,
 *    iColorBackText INTEGER,
 *    iColorCaption INTEGER,
 *    iColorCaptionText INTEGER,
 *    optionalParams AsnOptionalParameters OPTIONAL,
 *    ...
 * } 
 * 
 * </PRE>
 */
public class AsnACUGetOemInformationResult : Asn1Type {
	/// <summary>
	/// The three UTF8String and four INTEGER fields are required: Decode throws when any is
	/// missing, and Encode calls each without a null check.
	/// </summary>
	public Asn1UTF8String u8sOEMManufacturer;
	public Asn1UTF8String u8sOEMServerProductName;
	public Asn1UTF8String u8sOEMClientProductName;
	public Asn1Integer iColorBack;
	public Asn1Integer iColorBackText;
	public Asn1Integer iColorCaption;
	public Asn1Integer iColorCaptionText;
	/// <summary>
	/// Optional element, left null when absent from decoded input and skipped by Encode and Print
	/// when null.
	/// </summary>
	public AsnOptionalParameters optionalParams;
	/// <summary>
	/// Holds any components that follow the known elements, so they are written back by Encode;
	/// null when there were none.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Leaves every element null, so the fields must be assigned, or filled by Decode, before
	/// Encode is called.
	/// </summary>
	public AsnACUGetOemInformationResult () {
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	public AsnACUGetOemInformationResult (
		 Asn1UTF8String u8sOEMManufacturer_,
		 Asn1UTF8String u8sOEMServerProductName_,
		 Asn1UTF8String u8sOEMClientProductName_,
		 Asn1Integer iColorBack_,
		 Asn1Integer iColorBackText_,
		 Asn1Integer iColorCaption_,
		 Asn1Integer iColorCaptionText_,
		 AsnOptionalParameters optionalParams_) {
		u8sOEMManufacturer = u8sOEMManufacturer_;
		u8sOEMServerProductName = u8sOEMServerProductName_;
		u8sOEMClientProductName = u8sOEMClientProductName_;
		iColorBack = iColorBack_;
		iColorBackText = iColorBackText_;
		iColorCaption = iColorCaption_;
		iColorCaptionText = iColorCaptionText_;
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	/// <summary>
	/// Leaves optionalParams null, so the encoded SEQUENCE omits it.
	/// </summary>
	public AsnACUGetOemInformationResult (
		 Asn1UTF8String u8sOEMManufacturer_,
		 Asn1UTF8String u8sOEMServerProductName_,
		 Asn1UTF8String u8sOEMClientProductName_,
		 Asn1Integer iColorBack_,
		 Asn1Integer iColorBackText_,
		 Asn1Integer iColorCaption_,
		 Asn1Integer iColorCaptionText_) {
		u8sOEMManufacturer = u8sOEMManufacturer_;
		u8sOEMServerProductName = u8sOEMServerProductName_;
		u8sOEMClientProductName = u8sOEMClientProductName_;
		iColorBack = iColorBack_;
		iColorBackText = iColorBackText_;
		iColorCaption = iColorCaption_;
		iColorCaptionText = iColorCaptionText_;
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}
	/// <summary>
	/// Wraps plain strings and longs in their ASN.1 types; each long becomes an Asn1Integer holding
	/// that value.
	/// </summary>
	public AsnACUGetOemInformationResult (
		 string u8sOEMManufacturer_,
		 string u8sOEMServerProductName_,
		 string u8sOEMClientProductName_,
		 long iColorBack_,
		 long iColorBackText_,
		 long iColorCaption_,
		 long iColorCaptionText_,
		 AsnOptionalParameters optionalParams_) {
		u8sOEMManufacturer = new Asn1UTF8String (u8sOEMManufacturer_);
		u8sOEMServerProductName = new Asn1UTF8String (u8sOEMServerProductName_);
		u8sOEMClientProductName = new Asn1UTF8String (u8sOEMClientProductName_);
		iColorBack = new Asn1Integer (iColorBack_);
		iColorBackText = new Asn1Integer (iColorBackText_);
		iColorCaption = new Asn1Integer (iColorCaption_);
		iColorCaptionText = new Asn1Integer (iColorCaptionText_);
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	/// <summary>
	/// Same wrapping as above but without optionalParams, which stays null.
	/// </summary>
	public AsnACUGetOemInformationResult (
		 string u8sOEMManufacturer_,
		 string u8sOEMServerProductName_,
		 string u8sOEMClientProductName_,
		 long iColorBack_,
		 long iColorBackText_,
		 long iColorCaption_,
		 long iColorCaptionText_) {
		u8sOEMManufacturer = new Asn1UTF8String (u8sOEMManufacturer_);
		u8sOEMServerProductName = new Asn1UTF8String (u8sOEMServerProductName_);
		u8sOEMClientProductName = new Asn1UTF8String (u8sOEMClientProductName_);
		iColorBack = new Asn1Integer (iColorBack_);
		iColorBackText = new Asn1Integer (iColorBackText_);
		iColorCaption = new Asn1Integer (iColorCaption_);
		iColorCaptionText = new Asn1Integer (iColorCaptionText_);
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	/// <summary>
	/// Decode calls this first, so a reused instance keeps no element or extension from earlier
	/// content.
	/// </summary>
	public void Init () {
		u8sOEMManufacturer = null;
		u8sOEMServerProductName = null;
		u8sOEMClientProductName = null;
		iColorBack = null;
		iColorBackText = null;
		iColorCaption = null;
		iColorCaptionText = null;
		optionalParams = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	 {
		 // With explicit tagging, the SEQUENCE tag and length are read here and that length is
		 // used; otherwise the caller has already consumed them and passes the content length in.
		 int tlvByteCnt = (explicitTagging) ? MatchTag (buffer,
		 Asn1Tag.SEQUENCE) : implicitLength;
		 Init ();
		 // The context limits element matching to the tlvByteCnt bytes of this SEQUENCE, and
		 // Expired reports when they are used up.
		 Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, tlvByteCnt);
		 IntHolder elemLen = new IntHolder ();
		// Universal class, primitive, tag 12 is UTF8String. Each element is decoded with explicit
		// tagging, so it reads its own tag and length.
		if (_context.MatchElemTag ((short) 0, (short) 0, 12, elemLen, false)) {
			u8sOEMManufacturer = new Asn1UTF8String ();
			u8sOEMManufacturer.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (_context.MatchElemTag ((short) 0, (short) 0, 12, elemLen, false)) {
			u8sOEMServerProductName = new Asn1UTF8String ();
			u8sOEMServerProductName.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (_context.MatchElemTag ((short) 0, (short) 0, 12, elemLen, false)) {
			u8sOEMClientProductName = new Asn1UTF8String ();
			u8sOEMClientProductName.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// Tag 2 is universal INTEGER; the four colour values must appear in this order after the
		// three strings.
		if (_context.MatchElemTag ((short) 0, (short) 0, 2, elemLen, false)) {
			iColorBack = new Asn1Integer ();
			iColorBack.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (_context.MatchElemTag ((short) 0, (short) 0, 2, elemLen, false)) {
			iColorBackText = new Asn1Integer ();
			iColorBackText.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (_context.MatchElemTag ((short) 0, (short) 0, 2, elemLen, false)) {
			iColorCaption = new Asn1Integer ();
			iColorCaption.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (_context.MatchElemTag ((short) 0, (short) 0, 2, elemLen, false)) {
			iColorCaptionText = new Asn1Integer ();
			iColorCaptionText.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// Constructed universal tag 16 is a SEQUENCE. Because optionalParams is optional, no
		// exception follows when it is absent.
		if (_context.MatchElemTag ((short) 0, (short) 32, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, elemLen.mValue);
		}
// After the root elements, a component carrying a root element's tag is out of order and is
// rejected rather than taken as an extension. For example, a fourth UTF8String after the colours
// throws here.
if (! _context.Expired () && 
	(buffer.PeekTag ().Equals ((short) 0, (short) 0, 12) ||
	buffer.PeekTag ().Equals ((short) 0, (short) 0, 2) ||
	buffer.PeekTag ().Equals ((short) 0, (short)32, 16))) {
	throw new Asn1SeqOrderException ();
} else if (_context.Expired ()) {
	extElem1 = null;
} else {
	// Any other remaining components are read one at a time into the open extension until the
	// SEQUENCE's bytes are used up.
	extElem1 = new Asn1OpenExt ();
	while (! _context.Expired ()) {
		extElem1.DecodeComponent (buffer);
	}
}
		 // When the length obtained from the SEQUENCE tag is -9999, the content ends with an EOC
		 // tag, which must be matched here.
		 if (explicitTagging && tlvByteCnt == -9999) {
			 MatchTag (buffer, Asn1Tag.EOC);
		 }
	 }

	/// <summary>
	/// Returns the number of bytes written, including the tag and length only when explicitTagging
	/// is true.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		 int totalBytesEncoded = 0;int retLen;
		 // Elements are written last to first, and the tag and length after them, sized from the
		 // content total. The output therefore follows schema order only if the buffer places each
		 // write before the earlier ones.
		 if (extElem1 != null) {
		 // Called with explicitTagging false, unlike the elements below, so no tag of its own is
		 // requested.
		 retLen = extElem1.Encode(buffer, false);
		 totalBytesEncoded += retLen;
		 }
		 
		 if (optionalParams!= null) {
		 retLen = optionalParams.Encode(buffer, true);
		 totalBytesEncoded += retLen;
		 }
		 
		 // The required elements have no null check, so a null one fails at its own Encode call.
		 retLen = iColorCaptionText.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		 retLen = iColorCaption.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		 retLen = iColorBackText.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		 retLen = iColorBack.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		 retLen = u8sOEMClientProductName.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		 retLen = u8sOEMServerProductName.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		 retLen = u8sOEMManufacturer.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		// Worked example: with 40 content bytes, a SEQUENCE tag and a one-byte length add 2, so 42
		// is returned.
		if (explicitTagging) {
			totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
		}
		return totalBytesEncoded;
	}

	/// <summary>
	/// Writes the name and an opening brace at _level, then each non-null field one level deeper,
	/// then the closing brace. A null field, such as an absent optionalParams, produces no line.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (u8sOEMManufacturer != null) u8sOEMManufacturer.Print (_out, "u8sOEMManufacturer", _level + 1);
		if (u8sOEMServerProductName != null) u8sOEMServerProductName.Print (_out, "u8sOEMServerProductName", _level + 1);
		if (u8sOEMClientProductName != null) u8sOEMClientProductName.Print (_out, "u8sOEMClientProductName", _level + 1);
		if (iColorBack != null) iColorBack.Print (_out, "iColorBack", _level + 1);
		if (iColorBackText != null) iColorBackText.Print (_out, "iColorBackText", _level + 1);
		if (iColorCaption != null) iColorCaption.Print (_out, "iColorCaption", _level + 1);
		if (iColorCaptionText != null) iColorCaptionText.Print (_out, "iColorCaptionText", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/**
 * 
 * <PRE>
 * AsnACUGetSoftInfoLocationsArgument ::= SEQUENCE {
 *    u8sClientVersionXML UTF8String,
 *    u8sClientComputerName UTF8String,
 *    optionalParams AsnOptionalParameters OPTIONAL,
 *    ...
 * } 
 * 
 * </PRE>
 */
public class AsnACUGetSoftInfoLocationsArgument : Asn1Type {
	/// <summary>
	/// Both strings are required by Decode, and Encode uses them without a null check.
	/// </summary>
	public Asn1UTF8String u8sClientVersionXML;
	public Asn1UTF8String u8sClientComputerName;
	/// <summary>
	/// Optional, and null when absent; extElem1 below keeps any unrecognised trailing components.
	/// </summary>
	public AsnOptionalParameters optionalParams;
	public Asn1OpenExt extElem1;

	public AsnACUGetSoftInfoLocationsArgument () {
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	public AsnACUGetSoftInfoLocationsArgument (
		 Asn1UTF8String u8sClientVersionXML_,
		 Asn1UTF8String u8sClientComputerName_,
		 AsnOptionalParameters optionalParams_) {
		u8sClientVersionXML = u8sClientVersionXML_;
		u8sClientComputerName = u8sClientComputerName_;
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	/// <summary>
	/// Leaves optionalParams null, so it is left out when encoded.
	/// </summary>
	public AsnACUGetSoftInfoLocationsArgument (
		 Asn1UTF8String u8sClientVersionXML_,
		 Asn1UTF8String u8sClientComputerName_) {
		u8sClientVersionXML = u8sClientVersionXML_;
		u8sClientComputerName = u8sClientComputerName_;
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}
	/// <summary>
	/// Wraps each string in an Asn1UTF8String; optionalParams is stored as given.
	/// </summary>
	public AsnACUGetSoftInfoLocationsArgument (
		 string u8sClientVersionXML_,
		 string u8sClientComputerName_,
		 AsnOptionalParameters optionalParams_) {
		u8sClientVersionXML = new Asn1UTF8String (u8sClientVersionXML_);
		u8sClientComputerName = new Asn1UTF8String (u8sClientComputerName_);
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	public AsnACUGetSoftInfoLocationsArgument (
		 string u8sClientVersionXML_,
		 string u8sClientComputerName_) {
		u8sClientVersionXML = new Asn1UTF8String (u8sClientVersionXML_);
		u8sClientComputerName = new Asn1UTF8String (u8sClientComputerName_);
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	/// <summary>
	/// Cleared at the start of each Decode, so no earlier values survive a reuse.
	/// </summary>
	public void Init () {
		u8sClientVersionXML = null;
		u8sClientComputerName = null;
		optionalParams = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	 {
		 // Takes the length from the SEQUENCE tag when explicitly tagged, else from the caller's
		 // implicitLength.
		 int tlvByteCnt = (explicitTagging) ? MatchTag (buffer,
		 Asn1Tag.SEQUENCE) : implicitLength;
		 Init ();
		 Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, tlvByteCnt);
		 IntHolder elemLen = new IntHolder ();
		// The two UTF8String elements (tag 12) must come first and in this order, or Decode
		// throws.
		if (_context.MatchElemTag ((short) 0, (short) 0, 12, elemLen, false)) {
			u8sClientVersionXML = new Asn1UTF8String ();
			u8sClientVersionXML.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (_context.MatchElemTag ((short) 0, (short) 0, 12, elemLen, false)) {
			u8sClientComputerName = new Asn1UTF8String ();
			u8sClientComputerName.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// Optional constructed SEQUENCE; when its tag is not next, optionalParams stays null and
		// decoding goes on.
		if (_context.MatchElemTag ((short) 0, (short) 32, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, elemLen.mValue);
		}
// Only the root elements' tags are checked: a UTF8String or SEQUENCE left over at this point is
// out of order and throws, while anything else becomes the extension.
if (! _context.Expired () && 
	(buffer.PeekTag ().Equals ((short) 0, (short) 0, 12) ||
	buffer.PeekTag ().Equals ((short) 0, (short)32, 16))) {
	throw new Asn1SeqOrderException ();
} else if (_context.Expired ()) {
	extElem1 = null;
} else {
	extElem1 = new Asn1OpenExt ();
	while (! _context.Expired ()) {
		extElem1.DecodeComponent (buffer);
	}
}
		 // Matches the closing EOC tag when the SEQUENCE length was -9999.
		 if (explicitTagging && tlvByteCnt == -9999) {
			 MatchTag (buffer, Asn1Tag.EOC);
		 }
	 }

	/// <summary>
	/// Writes the extension and optionalParams when set, then the computer name and the version XML
	/// in reverse of schema order, then the SEQUENCE header if explicitTagging is true.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		 int totalBytesEncoded = 0;int retLen;
		 if (extElem1 != null) {
		 retLen = extElem1.Encode(buffer, false);
		 totalBytesEncoded += retLen;
		 }
		 
		 if (optionalParams!= null) {
		 retLen = optionalParams.Encode(buffer, true);
		 totalBytesEncoded += retLen;
		 }
		 
		 retLen = u8sClientComputerName.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		 retLen = u8sClientVersionXML.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		if (explicitTagging) {
			totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
		}
		return totalBytesEncoded;
	}

	/// <summary>
	/// Same indented layout as the other types; null fields are skipped.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (u8sClientVersionXML != null) u8sClientVersionXML.Print (_out, "u8sClientVersionXML", _level + 1);
		if (u8sClientComputerName != null) u8sClientComputerName.Print (_out, "u8sClientComputerName", _level + 1);
		if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

/**
 * 
 * <PRE>
 * AsnACUGetSoftInfoLocationsResult ::= SEQUENCE {
 *    iResult INTEGER,
 *    iTimeToWait INTEGER,
 *    seqInfoEntry SEQ_AcuSoftInfoLocationsList,
 *    ...
 * } 
 * 
 * </PRE>
 */
public class AsnACUGetSoftInfoLocationsResult : Asn1Type {
	/// <summary>
	/// Both INTEGERs and seqInfoEntry are required. This type has no optionalParams element.
	/// </summary>
	public Asn1Integer iResult;
	public Asn1Integer iTimeToWait;
	/// <summary>
	/// Decoded and encoded as a nested constructed SEQUENCE through its own Decode and Encode.
	/// </summary>
	public SEQAcuSoftInfoLocationsList seqInfoEntry;
	public Asn1OpenExt extElem1;

	public AsnACUGetSoftInfoLocationsResult () {
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	public AsnACUGetSoftInfoLocationsResult (
		 Asn1Integer iResult_,
		 Asn1Integer iTimeToWait_,
		 SEQAcuSoftInfoLocationsList seqInfoEntry_) {
		iResult = iResult_;
		iTimeToWait = iTimeToWait_;
		seqInfoEntry = seqInfoEntry_;
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}
	/// <summary>
	/// Converts the two longs to Asn1Integer; seqInfoEntry is kept as given.
	/// </summary>
	public AsnACUGetSoftInfoLocationsResult (
		 long iResult_,
		 long iTimeToWait_,
		 SEQAcuSoftInfoLocationsList seqInfoEntry_) {
		iResult = new Asn1Integer (iResult_);
		iTimeToWait = new Asn1Integer (iTimeToWait_);
		seqInfoEntry = seqInfoEntry_;
		SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
	}

	/// <summary>
	/// Clears all four fields before Decode refills them.
	/// </summary>
	public void Init () {
		iResult = null;
		iTimeToWait = null;
		seqInfoEntry = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	 {
		 int tlvByteCnt = (explicitTagging) ? MatchTag (buffer,
		 Asn1Tag.SEQUENCE) : implicitLength;
		 Init ();
		 Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, tlvByteCnt);
		 IntHolder elemLen = new IntHolder ();
		// Two INTEGERs must come first, then a constructed SEQUENCE. Unlike optionalParams in the
		// other types, a missing SEQUENCE throws here, because seqInfoEntry is required.
		if (_context.MatchElemTag ((short) 0, (short) 0, 2, elemLen, false)) {
			iResult = new Asn1Integer ();
			iResult.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (_context.MatchElemTag ((short) 0, (short) 0, 2, elemLen, false)) {
			iTimeToWait = new Asn1Integer ();
			iTimeToWait.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (_context.MatchElemTag ((short) 0, (short) 32, 16, elemLen, false)) {
			seqInfoEntry = new SEQAcuSoftInfoLocationsList ();
			seqInfoEntry.Decode (buffer, true, elemLen.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
// After seqInfoEntry, a further INTEGER or SEQUENCE is out of order and throws; other components
// become the extension.
if (! _context.Expired () && 
	(buffer.PeekTag ().Equals ((short) 0, (short) 0, 2) ||
	buffer.PeekTag ().Equals ((short) 0, (short)32, 16))) {
	throw new Asn1SeqOrderException ();
} else if (_context.Expired ()) {
	extElem1 = null;
} else {
	extElem1 = new Asn1OpenExt ();
	while (! _context.Expired ()) {
		extElem1.DecodeComponent (buffer);
	}
}
		 // Matches the closing EOC tag when the SEQUENCE length was -9999.
		 if (explicitTagging && tlvByteCnt == -9999) {
			 MatchTag (buffer, Asn1Tag.EOC);
		 }
	 }

	/// <summary>
	/// Worked example: if iResult and iTimeToWait take 3 bytes each and seqInfoEntry takes 10, the
	/// content is 16 bytes. With the 2-byte header added under explicit tagging, 18 is returned.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		 int totalBytesEncoded = 0;int retLen;
		 if (extElem1 != null) {
		 retLen = extElem1.Encode(buffer, false);
		 totalBytesEncoded += retLen;
		 }
		 
		 // Encoded unconditionally, so seqInfoEntry must be set before this call.
		 retLen = seqInfoEntry.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		 retLen = iTimeToWait.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		 retLen = iResult.Encode(buffer, true);
		 totalBytesEncoded += retLen;

		if (explicitTagging) {
			totalBytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytesEncoded);
		}
		return totalBytesEncoded;
	}

	/// <summary>
	/// Prints the non-null fields in schema order, one indent level below the name line.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (iResult != null) iResult.Print (_out, "iResult", _level + 1);
		if (iTimeToWait != null) iTimeToWait.Print (_out, "iTimeToWait", _level + 1);
		if (seqInfoEntry != null) seqInfoEntry.Print (_out, "seqInfoEntry", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
} // end namespace BradaZa
