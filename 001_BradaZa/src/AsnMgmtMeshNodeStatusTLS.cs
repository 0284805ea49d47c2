/*
 * Holds the TLS details of a mesh node connection and converts them to and from BER. Decode
 * matches eight required fields by universal tag in a fixed order, then collects any unknown
 * trailing components into extElem1. Encode emits those fields back to front and then the SEQUENCE
 * header, and Print lists whichever fields are set. A parent record reaches this type through its
 * tlsStatus field, calling Decode with explicit tagging so that this class reads its own SEQUENCE
 * header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/*
  Definition of type AsnMgmtMeshNodeStatusTLS
  <p>
  ASN.1 specification:
  <pre>
AsnMgmtMeshNodeStatusTLS ::= SEQUENCE
{
	bTLS BOOLEAN,
	iTLSProtocol INTEGER,
	iCertChainVerifyReturn INTEGER,
	u8sIssuedTo UTF8String,
	u8sIssuer UTF8String,
	timValidFrom AsnSystemTime,
	timValidTo AsnSystemTime,
	u8sListAlternateNames UTF8StringList,
	...
}
  </pre>
*/
public class AsnMgmtMeshNodeStatusTLS : Asn1Type {

    /// <summary>
    /// Encode calls every one of these eight fields without a null check, so all of them must be
    /// set before encoding; only extElem1 may be null.
    /// </summary>
    public Asn1Boolean bTLS;
    public Asn1Integer iTLSProtocol;
    public Asn1Integer iCertChainVerifyReturn;
    public Asn1UTF8String u8sIssuedTo;
    public Asn1UTF8String u8sIssuer;
    public AsnSystemTime timValidFrom;
    public AsnSystemTime timValidTo;
    public UTF8StringList u8sListAlternateNames;

    /// <summary>
    /// Collects the components that appear after the known fields; it stays null when the record
    /// ends right after u8sListAlternateNames.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMgmtMeshNodeStatusTLS() {
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtMeshNodeStatusTLS(Asn1Boolean bTLS_, Asn1Integer iTLSProtocol_, Asn1Integer iCertChainVerifyReturn_, Asn1UTF8String u8sIssuedTo_, Asn1UTF8String u8sIssuer_, AsnSystemTime timValidFrom_, AsnSystemTime timValidTo_, UTF8StringList u8sListAlternateNames_) {
	bTLS = bTLS_;
	iTLSProtocol = iTLSProtocol_;
	iCertChainVerifyReturn = iCertChainVerifyReturn_;
	u8sIssuedTo = u8sIssuedTo_;
	u8sIssuer = u8sIssuer_;
	timValidFrom = timValidFrom_;
	timValidTo = timValidTo_;
	u8sListAlternateNames = u8sListAlternateNames_;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    // primitive field constructor
    public AsnMgmtMeshNodeStatusTLS(bool bTLS_, long iTLSProtocol_, long iCertChainVerifyReturn_, string u8sIssuedTo_, string u8sIssuer_, double timValidFrom_, double timValidTo_, UTF8StringList u8sListAlternateNames_) {
	bTLS = new Asn1Boolean(bTLS_);
	iTLSProtocol = new Asn1Integer(iTLSProtocol_);
	iCertChainVerifyReturn = new Asn1Integer(iCertChainVerifyReturn_);
	u8sIssuedTo = new Asn1UTF8String(u8sIssuedTo_);
	u8sIssuer = new Asn1UTF8String(u8sIssuer_);
	timValidFrom = new AsnSystemTime(timValidFrom_);
	timValidTo = new AsnSystemTime(timValidTo_);
	u8sListAlternateNames = u8sListAlternateNames_;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /**
     * Initialize all members of the class.
     * @exception Asn1Exception Class initialization failed.
     */
    public void Init() {
	// Resetting every field before decoding keeps a reused instance from mixing old and new
	// values.
	bTLS = null;
	iTLSProtocol = null;
	iCertChainVerifyReturn = null;
	u8sIssuedTo = null;
	u8sIssuer = null;
	timValidFrom = null;
	timValidTo = null;
	u8sListAlternateNames = null;
	extElem1 = null;
    }

    /**
     * Decode method for type AsnMgmtMeshNodeStatusTLS.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @param implicitLength Number of bytes of encoding.
     * @exception Asn1Exception Failed to decode instance.
     * @exception IOException A decoding error occurred.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	// Explicit tagging reads the SEQUENCE tag and its length from the buffer; with implicit
	// tagging the caller supplies the length.
	int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

	Init();

	// Expired on this context becomes true once totalLength bytes of content have been read.
	Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
	IntHolder _lenHolder = new IntHolder();

	// Universal tag 1 is BOOLEAN. A missing or different tag raises a missing-required error,
	// because none of these fields is optional.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, _lenHolder, false)) {
	    bTLS = new Asn1Boolean();
	    bTLS.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// iTLSProtocol and iCertChainVerifyReturn both carry INTEGER tag 2, so they are told apart
	// only by order: the first match is always the protocol.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, _lenHolder, false)) {
	    iTLSProtocol = new Asn1Integer();
	    iTLSProtocol.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, _lenHolder, false)) {
	    iCertChainVerifyReturn = new Asn1Integer();
	    iCertChainVerifyReturn.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// Tag 12 is UTF8String. The issued-to name comes before the issuer name.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, _lenHolder, false)) {
	    u8sIssuedTo = new Asn1UTF8String();
	    u8sIssuedTo.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, _lenHolder, false)) {
	    u8sIssuer = new Asn1UTF8String();
	    u8sIssuer.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// Tag 9 is REAL. The first tag-9 element becomes timValidFrom and the second becomes
	// timValidTo.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 9, _lenHolder, false)) {
	    timValidFrom = new AsnSystemTime();
	    timValidFrom.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 9, _lenHolder, false)) {
	    timValidTo = new AsnSystemTime();
	    timValidTo.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// The name list is a constructed SEQUENCE with tag 16. Passing true lets UTF8StringList read
	// that header on its own.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, _lenHolder, false)) {
	    u8sListAlternateNames = new UTF8StringList();
	    u8sListAlternateNames.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	// Only content left over after all eight fields is treated as extension data.
	if (!_context.Expired()) {
	    Asn1Tag _tag = buffer.PeekTag();

	    // A leftover element whose tag matches a known field means the fields are out of order or
	    // repeated, so decoding stops with an error instead of storing it as an extension.
	    if (_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1)
		|| _tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2)
		|| _tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)
		|| _tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 9)
		|| _tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) {
		throw new Asn1SeqOrderException();
		}

	    extElem1 = new Asn1OpenExt();

	    // Each remaining component is read until the record's length is used up.
	    while (!_context.Expired()) {
		extElem1.DecodeComponent(buffer);
	    }
	}
	else
	    extElem1 = null;

	// A totalLength of -9999 also requires the end-of-contents tag to be matched before returning.
	if (explicitTagging && totalLength == -9999) {
	    MatchTag(buffer, Asn1Tag.EOC);
	}
    }

    /**
     * Encode method for type AsnMgmtMeshNodeStatusTLS.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @exception Asn1Exception Failed to encode instance.
     * @exception IOException An encoding error occurred.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	int totalLength = 0;
	int _aLen;

	// The extension is written first, so it ends up last in the output, because the buffer is
	// filled from the back.
	if (extElem1 != null) {
	    _aLen = extElem1.Encode(buffer, false);
	    totalLength += _aLen;
	}

	// Fields are written from the last declared to the first so that bTLS comes out first; if this
	// order changes, the field order on the wire changes with it.
	_aLen = u8sListAlternateNames.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = timValidTo.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = timValidFrom.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = u8sIssuer.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = u8sIssuedTo.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = iCertChainVerifyReturn.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = iTLSProtocol.Encode(buffer, true);
	totalLength += _aLen;

	_aLen = bTLS.Encode(buffer, true);
	totalLength += _aLen;

	// The SEQUENCE header wraps the summed content length. For example, 60 content bytes plus one
	// tag byte and one length byte give a return value of 62.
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
	// Each set field is printed one indent level deeper; null fields are skipped, so a partly
	// filled object still prints.
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");

	if (bTLS != null) bTLS.Print(_out, "bTLS", _level + 1);
	if (iTLSProtocol != null) iTLSProtocol.Print(_out, "iTLSProtocol", _level + 1);
	if (iCertChainVerifyReturn != null) iCertChainVerifyReturn.Print(_out, "iCertChainVerifyReturn", _level + 1);
	if (u8sIssuedTo != null) u8sIssuedTo.Print(_out, "u8sIssuedTo", _level + 1);
	if (u8sIssuer != null) u8sIssuer.Print(_out, "u8sIssuer", _level + 1);
	if (timValidFrom != null) timValidFrom.Print(_out, "timValidFrom", _level + 1);
	if (timValidTo != null) timValidTo.Print(_out, "timValidTo", _level + 1);
	if (u8sListAlternateNames != null) u8sListAlternateNames.Print(_out, "u8sListAlternateNames", _level + 1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
	_out.WriteLine("}");
    }
} // AsnMgmtMeshNodeStatusTLS

}
