using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/*
  Definition of type AsnMgmtMonGetServerStatisticsResult
  <p>
  ASN.1 specification:
  <pre>
AsnMgmtMonGetServerStatisticsResult ::= SEQUENCE
{
	serverStatistics AsnMgmtServerStatistics4AdminList,
	...
}
  </pre>
*/
public class AsnMgmtMonGetServerStatisticsResult : Asn1Type {

    /// <summary>
    /// Required: Encode dereferences it without a check, and Decode throws if it is absent.
    /// </summary>
    public AsnMgmtServerStatistics4AdminList serverStatistics;

    /// <summary>
    /// Keeps unknown trailing components so they are written back out unchanged; null when none
    /// were received.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMgmtMonGetServerStatisticsResult() {
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtMonGetServerStatisticsResult(AsnMgmtServerStatistics4AdminList serverStatistics_) {
	serverStatistics = serverStatistics_;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /**
     * Initialize all members of the class.
     * @exception Asn1Exception Class initialization failed.
     */
    public void Init() {
	serverStatistics = null;
	extElem1 = null;
    }

    /**
     * Decode method for type AsnMgmtMonGetServerStatisticsResult.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @param implicitLength Number of bytes of encoding.
     * @exception Asn1Exception Failed to decode instance.
     * @exception IOException A decoding error occurred.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	// With explicit tagging the outer SEQUENCE tag is consumed here; otherwise the caller gives
	// the content length.
	int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

	Init();

	Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
	IntHolder _lenHolder = new IntHolder();

	// The statistics list is matched as a universal SEQUENCE, so it must be the first element
	// inside the result.
	if (_context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, _lenHolder, false)) {
	    serverStatistics = new AsnMgmtServerStatistics4AdminList();
	    serverStatistics.Decode(buffer, true, _lenHolder.mValue);
	}
	else
	    throw new Asn1MissingRequiredException(buffer);

	if (!_context.Expired()) {
	    Asn1Tag _tag = buffer.PeekTag();

	    // A second SEQUENCE where extensions begin would repeat the root member, so it is rejected
	    // as an ordering error.
	    if (_tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) {
		throw new Asn1SeqOrderException();
		}

	    extElem1 = new Asn1OpenExt();

	    // All remaining bytes up to the end of the outer length are taken as extension components.
	    while (!_context.Expired()) {
		extElem1.DecodeComponent(buffer);
	    }
	}
	else
	    extElem1 = null;

	// An indefinite-length encoding, marked by -9999, must be closed by consuming its
	// end-of-contents marker.
	if (explicitTagging && totalLength == -9999) {
	    MatchTag(buffer, Asn1Tag.EOC);
	}
    }

    /**
     * Encode method for type AsnMgmtMonGetServerStatisticsResult.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @exception Asn1Exception Failed to encode instance.
     * @exception IOException An encoding error occurred.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	int totalLength = 0;
	int _aLen;

	// The extension is written first because the buffer is filled backwards; on the wire it
	// follows serverStatistics.
	if (extElem1 != null) {
	    _aLen = extElem1.Encode(buffer, false);
	    totalLength += _aLen;
	}

	_aLen = serverStatistics.Encode(buffer, true);
	totalLength += _aLen;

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
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");

	if (serverStatistics != null) serverStatistics.Print(_out, "serverStatistics", _level + 1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
	_out.WriteLine("}");
    }
} // AsnMgmtMonGetServerStatisticsResult

}
