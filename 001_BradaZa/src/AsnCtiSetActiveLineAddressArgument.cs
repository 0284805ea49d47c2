/*
 * Holds a request pairing a required UTF-8 line number with a required integer address, plus any
 * extension components, and converts it to and from ASN.1 BER. Decode demands the universal
 * UTF8String tag 12 and then INTEGER tag 2, in that order, and gathers the rest of the outer
 * length into extElem1. Encode writes the integer before the string, the reverse of Decode, and
 * adds the SEQUENCE header last with the summed length. Print writes an indented dump of the
 * present fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnCtiSetActiveLineAddressArgument : Asn1Type {
	public Asn1UTF8String u8sLinePhoneNumber;
	public Asn1Integer iAddressID;
	public Asn1OpenExt extElem1;

	public AsnCtiSetActiveLineAddressArgument() {
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSetActiveLineAddressArgument(Asn1UTF8String u8sLinePhoneNumber_, Asn1Integer iAddressID_) {
		u8sLinePhoneNumber = u8sLinePhoneNumber_;
		iAddressID = iAddressID_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	/// <summary>
	/// Wraps plain values; iAddressID takes a long, so the integer is not limited to int range
	/// here.
	/// </summary>
	public AsnCtiSetActiveLineAddressArgument(string u8sLinePhoneNumber_, long iAddressID_) {
		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		iAddressID = new Asn1Integer(iAddressID_);
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init() {
		u8sLinePhoneNumber = null;
		iAddressID = null;
		extElem1 = null;
	}

	public override void
		Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
				   int implicitLength) {
		int seqLen = (explicitTagging) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Nulls every field first so a failed or partial decode leaves no stale values from an
		// earlier one.
		Init();
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqLen);
		IntHolder lenHolder = new IntHolder();

		// Decode u8sLinePhoneNumber
		// decode UTF-8 string
		if (_context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
		    u8sLinePhoneNumber = new Asn1UTF8String();
			u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Decode iAddressID
		// decode int
		if (_context.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
		    // Required like the string: if the element after it is not INTEGER tag 2,
		    // Asn1MissingRequiredException is thrown even when other content follows.
		    iAddressID = new Asn1Integer();
			iAddressID.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Decode extElem1
		// peek ahead for next tag
		if (! _context.Expired()) {
			Asn1Tag next = buffer.PeekTag ();

			// tag matches possible members but is not one of them
			if (next.Equals((short)0, (short)0, 12) || next.Equals((short)0, (short)0, 2)) {
				// A repeated UTF8String or INTEGER after both members is treated as out of order,
				// so it throws instead of being taken as an extension.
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

		// encode iAddressID
		int len_ = iAddressID.Encode(buffer, true);
		// iAddressID is encoded without a null check and must be set; u8sLinePhoneNumber below is
		// the same.
		totalLength += len_;

		// encode u8sLinePhoneNumber
		len_ = u8sLinePhoneNumber.Encode(buffer, true);
		// Both required lengths are summed before the header; for example, 5 content bytes for the
		// integer and 8 for the string give a SEQUENCE length of 13.
		totalLength += len_;

	    if (explicitTagging)		
			totalLength += buffer.EncodeTagAndLength
				(Asn1Tag.SEQUENCE, totalLength);

			// The returned count covers everything this call wrote, header included when
			// explicitTagging is true.
			return totalLength;
	}

	public override void Print(
		TextWriter _out, string _varName, int _level) {

		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);

		if (iAddressID != null) iAddressID.Print(_out, "iAddressID", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");

	}
};

}
