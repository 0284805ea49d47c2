/*
 * Holds a result record with one required boolean and any trailing extension components, and
 * converts it to and from ASN.1 BER through the runtime's buffer types. Decode reads the boolean
 * first and collects whatever follows inside the outer length into extElem1. Encode writes the
 * members in reverse order and then the SEQUENCE header, so the header's length is already summed.
 * Print renders the fields as an indented text block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnCtiRedirectCallResult : Asn1Type {
	/// <summary>
	/// Required: Encode calls it with no null check, so it must be set before encoding.
	/// </summary>
	public Asn1Boolean bSuccess;
	/// <summary>
	/// Stays null unless Decode finds components after bSuccess; Encode passes false for explicit
	/// tagging here, unlike bSuccess.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnCtiRedirectCallResult() {
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRedirectCallResult(Asn1Boolean bSuccess_) {
		bSuccess = bSuccess_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRedirectCallResult(bool bSuccess_) {
		bSuccess = new Asn1Boolean(bSuccess_);
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init() {
		bSuccess = null;
		extElem1 = null;
	}

	public override void
		Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
				   int implicitLength) {
		int seqLen = (explicitTagging) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Clears fields left from an earlier decode, so a reused object never keeps an old
		// extElem1 when the new input has none.
		Init();
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqLen);
		IntHolder lenHolder = new IntHolder();

		// Decode bSuccess
		// decode Boolean
		if (_context.MatchElemTag((short)0, (short)0, 1, lenHolder, false)) {
		    bSuccess = new Asn1Boolean();
			bSuccess.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Decode extElem1
		// peek ahead for next tag
		if (! _context.Expired()) {
			Asn1Tag next = buffer.PeekTag ();

			// tag matches possible members but is not one of them
			if (next.Equals((short)0, (short)0, 1)) {
				// A second universal BOOLEAN after bSuccess counts as misordering, not as an
				// extension, so it is rejected rather than swallowed into extElem1.
				throw new Asn1SeqOrderException();
			}

			// decode open type sequence
			extElem1 = new Asn1OpenExt ();
			while (!_context.Expired()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else
			extElem1 = null;

		// When MatchTag returned the special length -9999 for the outer SEQUENCE, the closing EOC
		// tag is consumed here.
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

		// encode bSuccess
		int len_ = bSuccess.Encode(buffer, true);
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

		if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");

	}
};

}
