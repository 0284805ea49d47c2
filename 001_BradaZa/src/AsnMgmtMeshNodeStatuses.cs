using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/*
  Definition of type AsnMgmtMeshNodeStatuses
  <p>
  ASN.1 specification:
  <pre>
AsnMgmtMeshNodeStatuses ::= SEQUENCE OF AsnMgmtMeshNodeStatus
  </pre>
*/
public class AsnMgmtMeshNodeStatuses : Asn1Type {

    /// <summary>
    /// Null after the default constructor; Encode requires it non-null and every entry non-null,
    /// while Print tolerates a null array.
    /// </summary>
    public AsnMgmtMeshNodeStatus[] elements;

    public AsnMgmtMeshNodeStatuses() {
	elements = null;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /* With defined size constructor */
    public AsnMgmtMeshNodeStatuses(int numRecords) {
	// Slots start null and must all be filled before Encode.
	elements = new AsnMgmtMeshNodeStatus[numRecords];
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtMeshNodeStatuses(AsnMgmtMeshNodeStatus[] elements_) {
	elements = elements_;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /**
     * Decode method for type AsnMgmtMeshNodeStatuses.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @param implicitLength Number of bytes of encoding.
     * @exception Asn1Exception Failed to decode instance.
     * @exception IOException A decoding error occurred.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	ArrayList _list = new ArrayList();

	Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totalLength);
	AsnMgmtMeshNodeStatus _val;
	int _tmpElemCtr = 0;

	// Elements are decoded until the outer length is used up; an empty SEQUENCE OF gives a
	// zero-length array, not null.
	while (!_context.Expired()) {
	    _val = new AsnMgmtMeshNodeStatus();
	    // The last argument is ignored because explicit tagging makes each element read its own
	    // tag and length.
	    _val.Decode(buffer, true, _tmpElemCtr);
	    _list.Add(_val);
	}

	elements = new AsnMgmtMeshNodeStatus[_list.Count];
	Asn1Util.ToArray(_list, elements);

	if (explicitTagging && totalLength == -9999) {
	    MatchTag(buffer, Asn1Tag.EOC);
	}
    }

    /**
     * Encode method for type AsnMgmtMeshNodeStatuses.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @exception Asn1Exception Failed to encode instance.
     * @exception IOException An encoding error occurred.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	int totalLength = 0;
	int _aLen;

	// Iterating backwards keeps element order on the wire, because the buffer is filled from the
	// end.
	for (int _xx = elements.Length-1; _xx >= 0; _xx--) {
	    _aLen = elements[_xx].Encode(buffer, true);
	    totalLength += _aLen;
	}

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
	// Each element prints at the caller's level under an indexed name such as "list[0]", with no
	// enclosing braces.
	if (elements != null) {
	    AsnMgmtMeshNodeStatus _arrElem;
	    string _idxVarName;
	    for (int _xx = 0; _xx < elements.Length; _xx++) {
		_arrElem = elements[_xx];
		_idxVarName = _varName + "[" + _xx.ToString() + "]";
		_arrElem.Print(_out, _idxVarName, _level);
	    }
	}
    }
} // AsnMgmtMeshNodeStatuses

}
