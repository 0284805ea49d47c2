/*
 * Holds a request carrying a required UTF-8 phone number, an optional parameter structure and any
 * extension components, and converts it to and from ASN.1 BER. Decode reads members in declared
 * order, matching the string by universal UTF8String tag 12 and the parameters by a constructed
 * SEQUENCE tag 16, and puts anything left inside the outer length into extElem1. Encode walks the
 * members backwards and returns the byte count, header included when explicitTagging is true. Four
 * constructors cover string-or-wrapper input, with or without parameters.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnCtiRemoveForwardArgument : Asn1Type {
	public Asn1UTF8String u8sPhoneNumberFrom;
	public AsnOptionalParameters optionalParams;
	public Asn1OpenExt extElem1;

	public AsnCtiRemoveForwardArgument() {
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRemoveForwardArgument(Asn1UTF8String u8sPhoneNumberFrom_, AsnOptionalParameters optionalParams_) {
		u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
		optionalParams = optionalParams_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRemoveForwardArgument(Asn1UTF8String u8sPhoneNumberFrom_) {
		u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRemoveForwardArgument(string u8sPhoneNumberFrom_, AsnOptionalParameters optionalParams_) {
		u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
		optionalParams = optionalParams_;
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiRemoveForwardArgument(string u8sPhoneNumberFrom_) {
		u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
	    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init() {
		u8sPhoneNumberFrom = null;
		optionalParams = null;
		extElem1 = null;
	}

	public override void
		Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
				   int implicitLength) {
		// With explicitTagging the outer SEQUENCE tag is matched here and its length used;
		// otherwise the caller's implicitLength bounds the members.
		int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, seqLen);
		IntHolder lenHolder = new IntHolder();

		// Decode u8sPhoneNumberFrom
		// decode UTF-8 string
		if (_context.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
		    u8sPhoneNumberFrom = new Asn1UTF8String();
			u8sPhoneNumberFrom.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Decode optionalParams
		// decode structure
		if (_context.MatchElemTag((short)0, (short)32, 16, lenHolder, false)) {
		    // Optional: when the next tag is not a constructed SEQUENCE, optionalParams stays null
		    // from Init and decoding moves on without error.
		    optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}

		// Decode extElem1
		// peek ahead for next tag
		if (! _context.Expired()) {
			Asn1Tag next = buffer.PeekTag ();

			// tag matches possible members but is not one of them
			if (next.Equals((short)0, (short)0, 12) || next.Equals((short)0, (short)32, 16)) {
				// Example: the string, a parameters SEQUENCE and then another SEQUENCE throws
				// here, because a repeated known tag is treated as misordering rather than as an
				// extension.
				throw new Asn1SeqOrderException();
			}

			// decode open type sequence
			extElem1 = new Asn1OpenExt ();
			while (!_context.Expired()) {
				// Every remaining component up to the end of the outer length is collected,
				// whatever its tag.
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
			// Skipped when null, so a value built without parameters encodes only the string and
			// any extensions.
			int len = optionalParams.Encode(buffer, true);
			totalLength += len;
		}

		// encode u8sPhoneNumberFrom
		int len_ = u8sPhoneNumberFrom.Encode(buffer, true);
		// u8sPhoneNumberFrom, encoded just above, has no null check and must be set before Encode.
		totalLength += len_;

	    // With explicitTagging false the returned count is the content length alone, with no
	    // SEQUENCE header written.
	    if (explicitTagging)		
			totalLength += buffer.EncodeTagAndLength
				(Asn1Tag.SEQUENCE, totalLength);

			return totalLength;
	}

	public override void Print(
		TextWriter _out, string _varName, int _level) {

		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Null members are left out of the printout rather than shown empty.
		if (u8sPhoneNumberFrom != null) u8sPhoneNumberFrom.Print(_out, "u8sPhoneNumberFrom", _level + 1);

		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");

	}
};

}
