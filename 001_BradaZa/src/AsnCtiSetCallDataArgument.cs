/*
 * Holds a request with a required UTF-8 connection ID, a required call data list, an optional
 * parameter structure and any extension components, and converts it to and from ASN.1 BER. Decode
 * reads the members in that order; the list and the parameters both carry a constructed SEQUENCE
 * tag 16, so position alone tells them apart. Anything left inside the outer length goes to
 * extElem1. Encode writes the members in reverse and then the SEQUENCE header with the summed
 * length.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnCtiSetCallDataArgument : Asn1Type {
	public Asn1UTF8String u8sConnectionID;
	/// <summary>
	/// Required: Decode throws without it, and Encode calls it unchecked.
	/// </summary>
	public AsnCtiCallDataList callDataList;
	/// <summary>
	/// Optional; Encode skips it when null.
	/// </summary>
	public AsnOptionalParameters optionalParams;
	public Asn1OpenExt extElem1;

	public AsnCtiSetCallDataArgument() {
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// Four constructors cover string-or-wrapper IDs, with or without parameters; the list is
	/// always passed in.
	/// </summary>
	public AsnCtiSetCallDataArgument(Asn1UTF8String u8sConnectionID_, AsnCtiCallDataList callDataList_, AsnOptionalParameters optionalParams_) {
		u8sConnectionID = u8sConnectionID_;
		callDataList = callDataList_;
		optionalParams = optionalParams_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSetCallDataArgument(Asn1UTF8String u8sConnectionID_, AsnCtiCallDataList callDataList_) {
		u8sConnectionID = u8sConnectionID_;
		callDataList = callDataList_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSetCallDataArgument(string u8sConnectionID_, AsnCtiCallDataList callDataList_, AsnOptionalParameters optionalParams_) {
		u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
		callDataList = callDataList_;
		optionalParams = optionalParams_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSetCallDataArgument(string u8sConnectionID_, AsnCtiCallDataList callDataList_) {
		u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
		callDataList = callDataList_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init() {
		u8sConnectionID = null;
		callDataList = null;
		optionalParams = null;
		extElem1 = null;
	}

	public override void
		Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
				   int implicitLength) {
		int seqLen = (explicitTagging) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Resets all four fields so a decode that stops early or omits optionalParams leaves no
		// values from a previous one.
		Init();
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqLen);
		IntHolder lenHolder = new IntHolder();

		// Decode u8sConnectionID
		// decode UTF-8 string
		if (_context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
		    u8sConnectionID = new Asn1UTF8String();
			u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Decode callDataList
		// decode structure
		if (_context.MatchElemTag((short)0, (short)32, 16, lenHolder, false)) {
		    // The first SEQUENCE after the ID always becomes callDataList; if only one is present,
		    // optionalParams stays null.
		    callDataList = new AsnCtiCallDataList();
			callDataList.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Decode optionalParams
		// decode structure
		if (_context.MatchElemTag((short)0, (short)32, 16, lenHolder, false)) {
		    // A second SEQUENCE becomes optionalParams; its content is handed to
		    // AsnOptionalParameters even if it was meant as something else.
		    optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}

		// Decode extElem1
		// peek ahead for next tag
		if (! _context.Expired()) {
			Asn1Tag next = buffer.PeekTag ();

			// tag matches possible members but is not one of them
			if (next.Equals((short)0, (short)0, 12) || next.Equals((short)0, (short)32, 16)) {
				// Example: ID, list, parameters and then a third SEQUENCE throws here, because
				// that tag matches known members and is treated as misordering, not as an
				// extension.
				throw new Asn1SeqOrderException();
			}

			// decode open type sequence
			extElem1 = new Asn1OpenExt ();
			// All remaining components up to the end of the outer length go into one Asn1OpenExt.
			while (!_context.Expired()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else
			extElem1 = null;

		if (explicitTagging && seqLen == -9999)
			MatchTag(buffer, Asn1Tag.EOC);
	  }
	public override int
		Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totalLength = 0;

		// encode extElem1
		if (extElem1 != null) {
			int len = extElem1.Encode(buffer, false);
			totalLength += len;
		}

		// encode optionalParams
		if (optionalParams != null) {
			int len = optionalParams.Encode(buffer, true);
			totalLength += len;
		}

		// encode callDataList
		int len_ = callDataList.Encode(buffer, true);
		// callDataList is encoded after optionalParams, the reverse of Decode's order.
		totalLength += len_;

		// encode u8sConnectionID
		len_ = u8sConnectionID.Encode(buffer, true);
		// u8sConnectionID must be set; it is encoded unchecked, last, just before the header.
		totalLength += len_;

	    // The SEQUENCE header is written only when explicitTagging is true, so the returned count
	    // includes it only then.
	    if (explicitTagging)		
			totalLength += buffer.EncodeTagAndLength
				(Asn1Tag.SEQUENCE, totalLength);

			return totalLength;
	}

	public override void Print(
		TextWriter _out, string _varName, int _level) {

		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Fields print in declared order, one level deeper than the braces, and null ones are
		// omitted.
		if (u8sConnectionID != null) u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);

		if (callDataList != null) callDataList.Print(_out, "callDataList", _level + 1);

		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");

	}
};

}
