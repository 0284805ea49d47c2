/*
 * Holds a result record carrying one required boolean and any trailing extension components, and
 * converts it to and from ASN.1 BER. Decode requires universal BOOLEAN tag 1 as the first element
 * and gathers everything after it, within the outer length, into extElem1. Encode writes any
 * extensions first and the boolean second, the reverse of Decode, then the SEQUENCE header using
 * the summed content length. Print lists whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnCtiSetActiveLineAddressResult : Asn1Type {
	/// <summary>
	/// Must be non-null before Encode, which calls it unchecked.
	/// </summary>
	public Asn1Boolean bSuccess;
	public Asn1OpenExt extElem1;

	public AsnCtiSetActiveLineAddressResult() {
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSetActiveLineAddressResult(Asn1Boolean bSuccess_) {
		bSuccess = bSuccess_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSetActiveLineAddressResult(bool bSuccess_) {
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
		// Clears fields before reading, so an input without extensions leaves extElem1 null on a
		// reused object.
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
				// Rejects a repeated BOOLEAN: a known member's tag after its slot is misordering,
				// not an extension.
				throw new Asn1SeqOrderException();
			}

			// decode open type sequence
			extElem1 = new Asn1OpenExt ();
			while (!_context.Expired()) {
				// Each call consumes one component; the loop ends when the outer length is used
				// up.
				extElem1.DecodeComponent (buffer);
			}
		}
		else
			extElem1 = null;

		// Only when the outer length came back as the special value -9999 is a closing EOC tag
		// matched here.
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
		// The total now holds the content length that the SEQUENCE header below encodes.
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

		// Null members are skipped, so an unset bSuccess prints as an empty pair of braces.
		if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");

	}
};

}
