/*
 * Holds one mesh node status record and converts it to and from BER through the runtime's buffer
 * classes. Decode reads the eight root fields in a fixed order, recognising each one only by its
 * universal tag, and throws if any of them is absent. It then gathers any trailing components it
 * does not know into extElem1. Encode writes the same fields in reverse order and puts a SEQUENCE
 * header in front, and Print writes the non-null fields as an indented tree. The nested tlsStatus
 * goes through the same Decode, Encode and Print calls on AsnMgmtMeshNodeStatusTLS.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/*
  Definition of type AsnMgmtMeshNodeStatus
  <p>
  ASN.1 specification:
  <pre>
AsnMgmtMeshNodeStatus ::= SEQUENCE
{
	u8sMeshNodeID UTF8String,
	iStatus INTEGER,
	timeLastConnected AsnSystemTime,
	timeLastStatusUpdate AsnSystemTime,
	u8sServerVersion UTF8String,
	u8sIPAddress UTF8String,
	bOutbound BOOLEAN,
	tlsStatus AsnMgmtMeshNodeStatusTLS,
	...
}
  </pre>
*/
public class AsnMgmtMeshNodeStatus : Asn1Type {

    /// <summary>
    /// All eight root fields are required: Encode calls each of them without a null check, so every
    /// one must be set before encoding.
    /// </summary>
    public Asn1UTF8String u8sMeshNodeID;
    public Asn1Integer iStatus;
    public AsnSystemTime timeLastConnected;
    public AsnSystemTime timeLastStatusUpdate;
    public Asn1UTF8String u8sServerVersion;
    public Asn1UTF8String u8sIPAddress;
    public Asn1Boolean bOutbound;
    public AsnMgmtMeshNodeStatusTLS tlsStatus;

    /// <summary>
    /// Holds the components that follow the root fields after the extension marker; it stays null
    /// when there are none, and Encode then skips it.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMgmtMeshNodeStatus() {
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtMeshNodeStatus(Asn1UTF8String u8sMeshNodeID_, Asn1Integer iStatus_, AsnSystemTime timeLastConnected_, AsnSystemTime timeLastStatusUpdate_, Asn1UTF8String u8sServerVersion_, Asn1UTF8String u8sIPAddress_, Asn1Boolean bOutbound_, AsnMgmtMeshNodeStatusTLS tlsStatus_) {
	u8sMeshNodeID = u8sMeshNodeID_;
	iStatus = iStatus_;
	timeLastConnected = timeLastConnected_;
	timeLastStatusUpdate = timeLastStatusUpdate_;
	u8sServerVersion = u8sServerVersion_;
	u8sIPAddress = u8sIPAddress_;
	bOutbound = bOutbound_;
	tlsStatus = tlsStatus_;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    // primitive field constructor
    public AsnMgmtMeshNodeStatus(string u8sMeshNodeID_, long iStatus_, double timeLastConnected_, double timeLastStatusUpdate_, string u8sServerVersion_, string u8sIPAddress_, bool bOutbound_, AsnMgmtMeshNodeStatusTLS tlsStatus_) {
	u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_);
	iStatus = new Asn1Integer(iStatus_);
	timeLastConnected = new AsnSystemTime(timeLastConnected_);
	timeLastStatusUpdate = new AsnSystemTime(timeLastStatusUpdate_);
	u8sServerVersion = new Asn1UTF8String(u8sServerVersion_);
	u8sIPAddress = new Asn1UTF8String(u8sIPAddress_);
	bOutbound = new Asn1Boolean(bOutbound_);
	tlsStatus = tlsStatus_;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /**
     * Initialize all members of the class.
     * @exception Asn1Exception Class initialization failed.
     */
    public void Init() {
	// Clearing every field keeps a reused instance from holding values left over from an earlier
	// decode.
	u8sMeshNodeID = null;
	iStatus = null;
	timeLastConnected = null;
	timeLastStatusUpdate = null;
	u8sServerVersion = null;
	u8sIPAddress = null;
	bOutbound = null;
	tlsStatus = null;
	extElem1 = null;
    }

    /**
     * Decode method for type AsnMgmtMeshNodeStatus.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @param implicitLength Number of bytes of encoding.
     * @exception Asn1Exception Failed to decode instance.
     * @exception IOException A decoding error occurred.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	// With explicit tagging the SEQUENCE tag is read here and its length is used; otherwise the
	// caller has already read the tag and passes the length in.
	int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

	Init();

	// The context limits the element matches below to totalLength bytes, so Expired reports when
	// this record's content has been used up.
	Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
	IntHolder _lenHolder = new IntHolder();

	// Universal tag 12 is UTF8String. The three string fields share this tag, so only their
	// position tells them apart.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, _lenHolder, false)) {
	    u8sMeshNodeID = new Asn1UTF8String();
	    u8sMeshNodeID.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// Universal tag 2 is INTEGER.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, _lenHolder, false)) {
	    iStatus = new Asn1Integer();
	    iStatus.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// Both time fields use universal tag 9 (REAL), which matches AsnSystemTime being built from a
	// double. The first tag-9 element is always taken as timeLastConnected.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 9, _lenHolder, false)) {
	    timeLastConnected = new AsnSystemTime();
	    timeLastConnected.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 9, _lenHolder, false)) {
	    timeLastStatusUpdate = new AsnSystemTime();
	    timeLastStatusUpdate.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, _lenHolder, false)) {
	    u8sServerVersion = new Asn1UTF8String();
	    u8sServerVersion.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, _lenHolder, false)) {
	    u8sIPAddress = new Asn1UTF8String();
	    u8sIPAddress.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// Universal tag 1 is BOOLEAN.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, _lenHolder, false)) {
	    bOutbound = new Asn1Boolean();
	    bOutbound.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// A constructed tag 16 is a nested SEQUENCE. Passing true makes the nested Decode match that
	// SEQUENCE tag itself and read its length from it.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, _lenHolder, false)) {
	    tlsStatus = new AsnMgmtMeshNodeStatusTLS();
	    tlsStatus.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// Any bytes left after the eight root fields count as extension content.
	if (!_context.Expired()) {
	    Asn1Tag _tag = buffer.PeekTag();

	    // If the next tag equals a root field's tag, the element is treated as out of order rather
	    // than as an extension, and decoding fails.
	    if (_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)
		|| _tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2)
		|| _tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 9)
		|| _tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1)
		|| _tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) {
		throw new Asn1SeqOrderException();
		}

	    extElem1 = new Asn1OpenExt();

	    // Every remaining component up to the end of the record is kept in extElem1 without being
	    // interpreted.
	    while (!_context.Expired()) {
		extElem1.DecodeComponent(buffer);
	    }
	}
	else
	    extElem1 = null;

	// When the outer length came back as -9999, the closing end-of-contents tag must also be
	// consumed.
	if (explicitTagging && totalLength == -9999) {
	    MatchTag(buffer, Asn1Tag.EOC);
	}
    }

    /**
     * Encode method for type AsnMgmtMeshNodeStatus.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @exception Asn1Exception Failed to encode instance.
     * @exception IOException An encoding error occurred.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	int totalLength = 0;
	int _aLen;

	// The extension goes out first because components are written last to first, which puts it
	// after tlsStatus on the wire.
	if (extElem1 != null) {
	    _aLen = extElem1.Encode(buffer, false);
	    totalLength += _aLen;
	}

	// Fields are encoded in reverse declaration order and the header is added after its content,
	// so the buffer fills from the back. Changing the order of these calls would change the field
	// order in the output.
	_aLen = tlsStatus.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = bOutbound.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = u8sIPAddress.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = u8sServerVersion.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = timeLastStatusUpdate.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = timeLastConnected.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = iStatus.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = u8sMeshNodeID.Encode(buffer, true);
	totalLength += _aLen;

	// The header length counts only the content. For example, 100 content bytes take one tag byte
	// and one short-form length byte, so the method returns 102.
	if (explicitTagging) {
	    totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
	}

	return totalLength;
    }

    /**
     * Print method for the type.
     * @param _out Writer to use for printing.
     * @param _varName Variable name to use for display.
     * @param _level Indentation level to use.
     * @exception IOException An I/O exception occurred.
     */
    public override void Print(TextWriter _out, String _varName, int _level) {
	// Nested fields are printed one level deeper than the opening line, and a null field is left
	// out entirely.
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");

	if (u8sMeshNodeID != null) u8sMeshNodeID.Print(_out, "u8sMeshNodeID", _level + 1);
	if (iStatus != null) iStatus.Print(_out, "iStatus", _level + 1);
	if (timeLastConnected != null) timeLastConnected.Print(_out, "timeLastConnected", _level + 1);
	if (timeLastStatusUpdate != null) timeLastStatusUpdate.Print(_out, "timeLastStatusUpdate", _level + 1);
	if (u8sServerVersion != null) u8sServerVersion.Print(_out, "u8sServerVersion", _level + 1);
	if (u8sIPAddress != null) u8sIPAddress.Print(_out, "u8sIPAddress", _level + 1);
	if (bOutbound != null) bOutbound.Print(_out, "bOutbound", _level + 1);
	if (tlsStatus != null) tlsStatus.Print(_out, "tlsStatus", _level + 1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
	_out.WriteLine("}");
    }
} // AsnMgmtMeshNodeStatus

}
