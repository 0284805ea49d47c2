/*
 * Converts contact-detail records to and from ASN.1 BER. AsnContactDetailsLine is a SEQUENCE of
 * four required fields followed by one optional SEQUENCE. AsnContactDetailsLines and
 * AsnContactDetailsList are SEQUENCE OF wrappers: they decode elements until their content runs
 * out and encode them last to first. AsnContactSubscriptionFlags is an ENUMERATED whose named
 * values are single bits. Each Decode, Encode and Print call passes the same buffer or writer down
 * to the nested field types, and every constructor registers the same runtime key.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

/// <summary>
/// Field order is also wire order. Decode needs the two UTF8String fields first, then the two
/// INTEGER fields, and only then accepts the optional SEQUENCE. A record that lacks any of the four
/// required fields is rejected.
/// </summary>
public class AsnContactDetailsLine : Asn1Type {
	public AsnContactDetailsLine() {
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	public AsnContactDetailsLine(
		Asn1UTF8String u8sLinePhoneNumber_, 
		Asn1UTF8String u8sLineNumber_, 
		Asn1Integer iState_, 
		Asn1Integer iDoNotDisturb_, 
		AsnOptionalParameters optionalParams_
	) {
		u8sLinePhoneNumber = u8sLinePhoneNumber_;
		u8sLineNumber = u8sLineNumber_;
		iState = iState_;
		iDoNotDisturb = iDoNotDisturb_;
		optionalParams = optionalParams_;
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	/// <summary>
	/// This overload leaves optionalParams null, so Encode writes no trailing SEQUENCE for this
	/// record.
	/// </summary>
	public AsnContactDetailsLine(
		Asn1UTF8String u8sLinePhoneNumber_, 
		Asn1UTF8String u8sLineNumber_, 
		Asn1Integer iState_, 
		Asn1Integer iDoNotDisturb_
	) {
		u8sLinePhoneNumber = u8sLinePhoneNumber_;
		u8sLineNumber = u8sLineNumber_;
		iState = iState_;
		iDoNotDisturb = iDoNotDisturb_;
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	/// <summary>
	/// The plain values are wrapped in new ASN.1 objects; a long such as 3 becomes an Asn1Integer
	/// that holds 3.
	/// </summary>
	public AsnContactDetailsLine(
		string u8sLinePhoneNumber_, 
		string u8sLineNumber_, 
		long iState_, 
		long iDoNotDisturb_, 
		AsnOptionalParameters optionalParams_
	) {
		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
		iState = new Asn1Integer(iState_);
		iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
		optionalParams = optionalParams_;
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	public AsnContactDetailsLine(
		string u8sLinePhoneNumber_, 
		string u8sLineNumber_, 
		long iState_, 
		long iDoNotDisturb_
	) {
		u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
		iState = new Asn1Integer(iState_);
		iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	/// <summary>
	/// Decode calls this first. Without it, a reused object would keep an optionalParams value from
	/// an earlier decode when the new input has none.
	/// </summary>
	public void Init() {
		u8sLinePhoneNumber = null;
		u8sLineNumber = null;
		iState = null;
		iDoNotDisturb = null;
		optionalParams = null;
	}

	/// <summary> decode an ASN.1 value of type AsnContactDetailsLine from the ASN.1 BER encoded octets in the buffer </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

		// With explicit tagging, the SEQUENCE tag is read here and its length is returned.
		// Otherwise the caller passes the length in. The result can be
		// BerConstants.UNDEFINED_LENGTH, which is handled at the end.
		int tlvByteCount = (explicitTagging) ?
							MatchTag(buffer, Asn1Tag.SEQUENCE) :
							implicitLength;

		Init();

		// The context limits element matching to this SEQUENCE's content. lenHolder receives each
		// matched element's length, which is then handed to that element's Decode.
		Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, tlvByteCount);
		IntHolder lenHolder = new IntHolder();

		// decode field //u8sLinePhoneNumber
		if (container.MatchElemTag(0, 0, 0x0C, lenHolder, false)) {
			// The arguments 0, 0, 0x0C match a universal, primitive tag number 12, the BER
			// UTF8String tag.
			u8sLinePhoneNumber = new Asn1UTF8String();
			u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //u8sLineNumber
		if (container.MatchElemTag(0, 0, 0x0C, lenHolder, false)) {
			// This field has the same tag as the phone number. If a record has only one string,
			// that string is taken as the phone number, and this check then fails on the following
			// INTEGER and throws.
			u8sLineNumber = new Asn1UTF8String();
			u8sLineNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //iState
		if (container.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			// Tag number 2 is the BER INTEGER tag. Both integer fields use it, so only their
			// position tells iState apart from iDoNotDisturb.
			iState = new Asn1Integer();
			iState.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //iDoNotDisturb
		if (container.MatchElemTag(0, 0, 0x02, lenHolder, false)) {
			iDoNotDisturb = new Asn1Integer();
			iDoNotDisturb.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// decode field //optionalParams
		if (container.MatchElemTag(0, 32, 0x10, lenHolder, false)) {
			// Form 32 with tag 16 is a constructed SEQUENCE. If the next element is anything else,
			// optionalParams stays null from Init and no error is raised.
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		}

		// An indefinite-length SEQUENCE ends with end-of-contents octets. They must be consumed
		// here so that the buffer position lands after this value for the caller.
		if (explicitTagging && tlvByteCount == BerConstants.UNDEFINED_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary> encode the ASN.1 value of type AsnContactDetailsLine to the ASN.1 BER encoding rules </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// Fields are written last to first, and the SEQUENCE header is written after them. The
		// buffer therefore builds its output backward, and the bytes come out in the order Decode
		// reads them. The four required fields must be non-null, or their Encode call throws
		// NullReferenceException.
		int encodedLength = 0;

		// encode field //optionalParams
		if (null != optionalParams) {
			encodedLength += optionalParams.Encode(buffer, true);
		}

		// encode field //iDoNotDisturb
		encodedLength += iDoNotDisturb.Encode(buffer, true);

		// encode field //iState
		encodedLength += iState.Encode(buffer, true);

		// encode field //u8sLineNumber
		encodedLength += u8sLineNumber.Encode(buffer, true);

		// encode field //u8sLinePhoneNumber
		encodedLength += u8sLinePhoneNumber.Encode(buffer, true);

		if (explicitTagging) {
			// The header length is added to the content length. For example, 20 content bytes get
			// a 2-byte header (tag 0x30, short-form length 20), so 22 is returned.
			encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
		}

		return encodedLength;
	}
	
	/// <summary> prints the ASN.1 value of type AsnContactDetailsLine </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		// Writes the name and an opening brace, then each non-null field one level deeper, then a
		// closing brace at the caller's level. Fields left null by Init or a constructor are
		// skipped.
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (null != u8sLinePhoneNumber)		u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level+1);
		if (null != u8sLineNumber)			u8sLineNumber.Print(_out, "u8sLineNumber", _level+1);
		if (null != iState)					iState.Print(_out, "iState", _level+1);
		if (null != iDoNotDisturb)			iDoNotDisturb.Print(_out, "iDoNotDisturb", _level+1);
		if (null != optionalParams)			optionalParams.Print(_out, "optionalParams", _level+1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
	 
	public Asn1UTF8String	u8sLinePhoneNumber;
	public Asn1UTF8String	u8sLineNumber;
	public Asn1Integer	iState;
	public Asn1Integer	iDoNotDisturb;
	public AsnOptionalParameters	optionalParams;
}

/// <summary>
/// Holds AsnContactDetailsLine values encoded as a SEQUENCE OF. The default constructor leaves
/// elements null, so Encode needs an array to be assigned first.
/// </summary>
public class AsnContactDetailsLines : Asn1Type {
	public AsnContactDetailsLines() {
		elements = null;
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	/// <summary>
	/// The array starts with numRecords null entries. Each entry must be set before Encode, because
	/// Encode calls Encode on every entry.
	/// </summary>
	public AsnContactDetailsLines(int numRecords) {
		elements = new AsnContactDetailsLine[numRecords];
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	public AsnContactDetailsLines(AsnContactDetailsLine[] elements_) {
		elements = elements_;
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	/// <summary> decode an ASN.1 value of type AsnContactDetailsLines from the ASN.1 BER encoded octets in the buffer </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

		int tlvByteCount = (explicitTagging) ?
							MatchTag(buffer, Asn1Tag.SEQUENCE) :
							implicitLength;

		// Elements are collected in an ArrayList because their count is known only after the
		// content has been read.
		System.Collections.ArrayList array = new System.Collections.ArrayList();

		Asn1BerDecodeContext container =
			new Asn1BerDecodeContext(buffer, tlvByteCount);

		// Each pass decodes one full element with its own tag. Empty content yields a zero-length
		// array, and an element that fails to decode stops the whole list with its exception.
		while (!container.Expired()) {
			AsnContactDetailsLine elem = new AsnContactDetailsLine();
			elem.Decode(buffer, true, 0);
			array.Add(elem);
		}
		elements = new AsnContactDetailsLine[array.Count];
		Asn1Util.ToArray(array, elements);

		if (explicitTagging && tlvByteCount == BerConstants.UNDEFINED_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary> encode the ASN.1 value of type AsnContactDetailsLines to the ASN.1 BER encoding rules </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodedLength = 0;

		// Walking from the last element to the first suits the backward-building buffer, so
		// element 0 comes first on the wire. A null elements array throws here.
		for (int i = elements.Length - 1; i >= 0; i--) {
			encodedLength += elements[i].Encode(buffer, true);
		}

		if (explicitTagging) {
			encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
		}

		return encodedLength;
	}

	/// <summary> prints the ASN.1 value of type AsnContactDetailsLines </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		// Each element is printed at the caller's level under the name var[i], for example
		// lines[0] and lines[1]. A null array prints nothing.
		if (null != elements) {
			for (int i = 0 ; i < elements.Length; i++) {
				String elemName = _varName + "[" + i + "]";
				elements[i].Print(_out, elemName, _level);
			}
		}
	}

	public AsnContactDetailsLine[] elements;
}

/// <summary>
/// Uses the same SEQUENCE OF layout as AsnContactDetailsLines, but its elements are
/// AsnContactDetails records.
/// </summary>
public class AsnContactDetailsList : Asn1Type {
	public AsnContactDetailsList() {
		elements = null;
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	public AsnContactDetailsList(int numRecords) {
		elements = new AsnContactDetails[numRecords];
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	public AsnContactDetailsList(AsnContactDetails[] elements_) {
		elements = elements_;
		
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	/// <summary> decode an ASN.1 value of type AsnContactDetailsList from the ASN.1 BER encoded octets in the buffer </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

		int tlvByteCount = (explicitTagging) ?
							MatchTag(buffer, Asn1Tag.SEQUENCE) :
							implicitLength;

		System.Collections.ArrayList array = new System.Collections.ArrayList();

		Asn1BerDecodeContext container =
			new Asn1BerDecodeContext(buffer, tlvByteCount);

		while (!container.Expired()) {
			AsnContactDetails elem = new AsnContactDetails();
			elem.Decode(buffer, true, 0);
			array.Add(elem);
		}
		elements = new AsnContactDetails[array.Count];
		Asn1Util.ToArray(array, elements);

		if (explicitTagging && tlvByteCount == BerConstants.UNDEFINED_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary> encode the ASN.1 value of type AsnContactDetailsList to the ASN.1 BER encoding rules </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodedLength = 0;

		// Reverse order keeps element 0 first in the output, which matches the order in which
		// Decode adds elements.
		for (int i = elements.Length - 1; i >= 0; i--) {
			encodedLength += elements[i].Encode(buffer, true);
		}

		if (explicitTagging) {
			encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
		}

		return encodedLength;
	}

	/// <summary> prints the ASN.1 value of type AsnContactDetailsList </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		if (null != elements) {
			for (int i = 0 ; i < elements.Length; i++) {
				String elemName = _varName + "[" + i + "]";
				elements[i].Print(_out, elemName, _level);
			}
		}
	}

	public AsnContactDetails[]	elements;
}

/// <summary>
/// The named values are single bits from 1 to 256, but the type is ENUMERATED and holds one
/// integer. Nothing here combines or splits the bits.
/// </summary>
public class AsnContactSubscriptionFlags : Asn1Enumerated {
	public const int eContactSubscriptionPresence = 1;
	public const int eContactSubscriptionData = 2;
	public const int eContactSubscriptionConfiguration = 4;
	public const int eContactSubscriptionAbsentstate = 8;
	public const int eContactSubscriptionNote = 16;
	public const int eContactSubscriptionAppointment = 32;
	public const int eContactSubscriptionPhoneLines = 64;
	public const int eContactSubscriptionPhoneCalls = 128;
	public const int eContactSubscriptionPhoneForwards = 256;

	public AsnContactSubscriptionFlags() {
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	public AsnContactSubscriptionFlags(int value_) : base(value_) {
		SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
	}

	/// <summary>
	/// All decoding is left to Asn1Enumerated.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// The base call encodes only the contents, because explicitTagging is false. The inherited
		// _TAG and the length are added below only when requested, so implicit use writes the bare
		// value.
		int encodedLength = base.Encode(buffer, false);

		if (explicitTagging) {
			encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
		}

		return encodedLength;
	}

	/// <summary>
	/// Only exact named values match: 64 returns eContactSubscriptionPhoneLines, while a
	/// combination such as 3 (1 plus 2), or 0, returns UNDEFINED.
	/// </summary>
	public override String ToString() {
		switch (mValue) {
			case eContactSubscriptionPresence   : return "eContactSubscriptionPresence";
			case eContactSubscriptionData   : return "eContactSubscriptionData";
			case eContactSubscriptionConfiguration   : return "eContactSubscriptionConfiguration";
			case eContactSubscriptionAbsentstate   : return "eContactSubscriptionAbsentstate";
			case eContactSubscriptionNote   : return "eContactSubscriptionNote";
			case eContactSubscriptionAppointment   : return "eContactSubscriptionAppointment";
			case eContactSubscriptionPhoneLines   : return "eContactSubscriptionPhoneLines";
			case eContactSubscriptionPhoneCalls   : return "eContactSubscriptionPhoneCalls";
			case eContactSubscriptionPhoneForwards   : return "eContactSubscriptionPhoneForwards";
		}
		 return "UNDEFINED";
	}

	/// <summary>
	/// Prints the name, an equals sign and the ToString text on one line at the caller's indent.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	}
}

}
