/*
 * Holds a result record with a required boolean, an optional parameter structure and any extension
 * components, and converts it to and from ASN.1 BER. Decode expects universal BOOLEAN tag 1, then
 * may take one constructed SEQUENCE as optionalParams, and collects anything else left inside the
 * outer length into extElem1. Encode writes extensions, parameters and boolean in that reverse
 * order, then the SEQUENCE header once the content length is known. Constructors accept either a
 * bool or a ready Asn1Boolean.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnCtiRemoveForwardResult : Asn1Type {
	/// <summary>
	/// Required: Decode throws Asn1MissingRequiredException without it, and Encode dereferences it
	/// unchecked.
	/// </summary>
	public Asn1Boolean bSuccess;
	/// <summary>
	/// May stay null; neither Decode nor Encode needs it.
	/// </summary>
	public AsnOptionalParameters optionalParams;
	public Asn1OpenExt extElem1;

	public AsnCtiRemoveForwardResult() {
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRemoveForwardResult(Asn1Boolean bSuccess_, AsnOptionalParameters optionalParams_) {
		bSuccess = bSuccess_;
		optionalParams = optionalParams_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRemoveForwardResult(Asn1Boolean bSuccess_) {
		bSuccess = bSuccess_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRemoveForwardResult(bool bSuccess_, AsnOptionalParameters optionalParams_) {
		bSuccess = new Asn1Boolean(bSuccess_);
		optionalParams = optionalParams_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRemoveForwardResult(bool bSuccess_) {
		bSuccess = new Asn1Boolean(bSuccess_);
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init() {
		bSuccess = null;
		optionalParams = null;
		extElem1 = null;
	}

	public override void
		Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
				   int implicitLength) {
		int seqLen = (explicitTagging) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Resets all three fields so members absent from this input read as null, not as leftovers
		// from a previous decode.
		Init();
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqLen);
		IntHolder lenHolder = new IntHolder();

		// Decode bSuccess
		// decode Boolean
		if (_context.MatchElemTag((short)0, (short)0, 1, lenHolder, false)) {
		    // The boolean must come first inside the sequence; if the first element has any other
		    // tag, the exception below is thrown.
		    bSuccess = new Asn1Boolean();
			bSuccess.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Decode optionalParams
		// decode structure
		if (_context.MatchElemTag((short)0, (short)32, 16, lenHolder, false)) {
		    optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}

		// Decode extElem1
		// peek ahead for next tag
		if (! _context.Expired()) {
			Asn1Tag next = buffer.PeekTag ();

			// tag matches possible members but is not one of them
			if (next.Equals((short)0, (short)0, 1) || next.Equals((short)0, (short)32, 16)) {
				// Example: boolean, parameters SEQUENCE, then a second BOOLEAN throws here, since
				// a known member's tag may not reappear as an extension.
				throw new Asn1SeqOrderException();
			}

			// decode open type sequence
			extElem1 = new Asn1OpenExt ();
			// Loops until the outer length is used up, so every trailing component lands in one
			// Asn1OpenExt.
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
			// Members are encoded last-to-first, the reverse of Decode's order.
			int len = extElem1.Encode(buffer, false);
			totalLength += len;
		}

		// encode optionalParams
		if (optionalParams != null) {
			int len = optionalParams.Encode(buffer, true);
			totalLength += len;
		}

		// encode bSuccess
		int len_ = bSuccess.Encode(buffer, true);
		// Running total of bytes written so far; the SEQUENCE header below uses it as its length.
		totalLength += len_;

	    if (explicitTagging)		
			totalLength += buffer.EncodeTagAndLength
				(Asn1Tag.SEQUENCE, totalLength);

			return totalLength;
	}

	public override void Print(
		TextWriter _out, string _varName, int _level) {

		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Each present member prints one level deeper than the enclosing braces.
		if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);

		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");

	}
};

}
