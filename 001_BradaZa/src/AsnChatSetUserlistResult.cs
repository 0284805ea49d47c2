/*
 * Carries a SEQUENCE of two required INTEGERs, iResult then iConvSequenceID, plus an open
 * extension area. Decode matches both in order and throws if either is missing; anything left
 * after them becomes extElem1. Encode writes extensions first, then iConvSequenceID, then iResult,
 * then the SEQUENCE header, and Print lists the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnChatSetUserlistResult : Asn1Type {


public Asn1Integer iResult;

public Asn1Integer iConvSequenceID;

public Asn1OpenExt extElem1;

public AsnChatSetUserlistResult() {
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}

public AsnChatSetUserlistResult(Asn1Integer iResult_, Asn1Integer iConvSequenceID_) {
	iResult = iResult_;
	iConvSequenceID = iConvSequenceID_;
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}

/// <summary>
/// Wraps plain longs in Asn1Integer objects so callers need not build them.
/// </summary>
public AsnChatSetUserlistResult(long iResult_, long iConvSequenceID_) {
	iResult = new Asn1Integer(iResult_);
	iConvSequenceID = new Asn1Integer(iConvSequenceID_);
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}


public void Init()
{
	iResult = null;
	iConvSequenceID = null;
	extElem1 = null;
}
public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
	int implicitLength) {
	int totalLength;
	totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	Init();
	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
	IntHolder diagLen = new IntHolder();

	// Universal tag 2 is INTEGER. Both fields share it, so the first INTEGER read becomes iResult
	// and the second becomes iConvSequenceID.
	if (context.MatchElemTag(0x00, 0x00, 2, diagLen, false)) {
		iResult = new Asn1Integer();
		iResult.Decode(buffer, true, diagLen.mValue);
	} else {
		throw new Asn1MissingRequiredException(buffer);
	}

	if (context.MatchElemTag(0x00, 0x00, 2, diagLen, false)) {
		iConvSequenceID = new Asn1Integer();
		iConvSequenceID.Decode(buffer, true, diagLen.mValue);
	} else {
		throw new Asn1MissingRequiredException(buffer);
	}

	if (!context.Expired()) {
		Asn1Tag peekedTag = buffer.PeekTag();
		// A third INTEGER after the two root fields is a repeated root component, not an
		// extension, and raises a sequence-order error.
		if (peekedTag.Equals(0x00, 0x00, 2)) {
			throw new Asn1SeqOrderException();
		}
		extElem1 = new Asn1OpenExt();
		while (!context.Expired()) {
		    extElem1.DecodeComponent(buffer);
		}
	} else {
		extElem1 = null;
	}

	// An explicit decode whose length came back as -9999 also matches the end-of-contents octets
	// that close the sequence.
	if (explicitTagging && totalLength == -9999) {
		MatchTag(buffer, Asn1Tag.EOC);
	}
}


/// <summary>
/// Both integers must be set before encoding, or a null one throws when its Encode is called. The
/// returned count includes the SEQUENCE header only when explicitTagging is true.
/// </summary>
public override int Encode(Asn1BerEncodeBuffer buffer, bool	explicitTagging) {
	int totalLength = 0;
	int componentLength;
	if (extElem1 != null) {
		componentLength = extElem1.Encode(buffer, false);
		totalLength += componentLength;
	}
	componentLength = iConvSequenceID.Encode(buffer, true);
	totalLength += componentLength;

	componentLength = iResult.Encode(buffer, true);
	totalLength += componentLength;
	if (explicitTagging) {
		totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
	}
	return totalLength;
}

public override void Print(System.IO.TextWriter _out, string _varName, int _level)
{
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");
	if (iResult != null) iResult.Print(_out, "iResult", _level + 1);

	if (iConvSequenceID != null) iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);

	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
	_out.WriteLine("}");
 }

}

}
