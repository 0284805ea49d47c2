/*
 * Defines BER encoding and decoding for chat conversation log records, for a filter used to query
 * them, for a list of records and for an enumeration of message event kinds, all built on an ASN.1
 * runtime. Each record type resets itself with Init and then decodes its fields in a fixed order,
 * throwing when a required field is missing. Encoding writes the fields from last to first so that
 * the SEQUENCE header can be added once the total length is known. The list type keeps decoding
 * AsnConversationLog elements until its content length is used up. Print walks the same structures
 * to write an indented text dump.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/// <summary>
/// One conversation log entry, coded as an ASN.1 SEQUENCE of ten required fields followed by an
/// optional parameter block. The field order here is the wire order that Decode reads and that
/// Encode writes in reverse.
/// </summary>
public class AsnConversationLog :
	Asn1Type {
	public Asn1UTF8String u8sConversationID;

	public Asn1UTF8String u8sOwnerContactID;

	public Asn1UTF8String u8sBody;

	public Asn1UTF8String u8sTitle;

	public Asn1UTF8String u8sRecipientForDeliveryNotification;

	public Asn1Boolean boNotRead;

	public AsnSystemTime stUTCTimeStart;

	public AsnSystemTime stUTCTimeEnd;

	/// <summary>
	/// Both party lists carry the same constructed SEQUENCE tag, so Decode tells them apart only by
	/// position: the first such element becomes this field.
	/// </summary>
	public AsnConversationParties listLastConversationParties;

	public AsnConversationParties listAllConversationParties;

	/// <summary>
	/// Optional. When it is null, Encode leaves it out and Print skips it.
	/// </summary>
	public AsnOptionalParameters optionalParams;


	/// <summary>
	/// Leaves every field null. Fill the fields or call Decode before Encode, because Encode uses
	/// every required field without checking it.
	/// </summary>
	public AsnConversationLog () {
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	
	/// <summary>
	/// Takes ready-made ASN.1 objects and stores them as given.
	/// </summary>
	public AsnConversationLog (Asn1UTF8String u8sConversationID_,
		Asn1UTF8String u8sOwnerContactID_,
		Asn1UTF8String u8sBody_,
		Asn1UTF8String u8sTitle_,
		Asn1UTF8String u8sRecipientForDeliveryNotification_,
		Asn1Boolean boNotRead_,
		AsnSystemTime stUTCTimeStart_,
		AsnSystemTime stUTCTimeEnd_,
		AsnConversationParties listLastConversationParties_,
		AsnConversationParties listAllConversationParties_,
		AsnOptionalParameters optionalParams_) {
		u8sConversationID = u8sConversationID_;
		u8sOwnerContactID = u8sOwnerContactID_;
		u8sBody = u8sBody_;
		u8sTitle = u8sTitle_;
		u8sRecipientForDeliveryNotification = u8sRecipientForDeliveryNotification_;
		boNotRead = boNotRead_;
		stUTCTimeStart = stUTCTimeStart_;
		stUTCTimeEnd = stUTCTimeEnd_;
		listLastConversationParties = listLastConversationParties_;
		listAllConversationParties = listAllConversationParties_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Same as the constructor above but without the optional block, so optionalParams stays null
	/// and is left out of the encoding.
	/// </summary>
	public AsnConversationLog(Asn1UTF8String u8sConversationID_,
		Asn1UTF8String u8sOwnerContactID_,
		Asn1UTF8String u8sBody_,
		Asn1UTF8String u8sTitle_,
		Asn1UTF8String u8sRecipientForDeliveryNotification_,
		Asn1Boolean boNotRead_,
		AsnSystemTime stUTCTimeStart_,
		AsnSystemTime stUTCTimeEnd_,
		AsnConversationParties listLastConversationParties_,
		AsnConversationParties listAllConversationParties_) {
		u8sConversationID = u8sConversationID_;
		u8sOwnerContactID = u8sOwnerContactID_;
		u8sBody = u8sBody_;
		u8sTitle = u8sTitle_;
		u8sRecipientForDeliveryNotification = u8sRecipientForDeliveryNotification_;
		boNotRead = boNotRead_;
		stUTCTimeStart = stUTCTimeStart_;
		stUTCTimeEnd = stUTCTimeEnd_;
		listLastConversationParties = listLastConversationParties_;
		listAllConversationParties = listAllConversationParties_;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}
	/// <summary>
	/// Wraps plain .NET values in their ASN.1 types: the two Double times become AsnSystemTime
	/// objects, while the party lists and the optional block are stored as given.
	/// </summary>
	public AsnConversationLog (System.String u8sConversationID_,
		System.String u8sOwnerContactID_,
		System.String u8sBody_,
		System.String u8sTitle_,
		System.String u8sRecipientForDeliveryNotification_,
		bool boNotRead_,
		Double stUTCTimeStart_,
		Double stUTCTimeEnd_,
		AsnConversationParties listLastConversationParties_,
		AsnConversationParties listAllConversationParties_,
		AsnOptionalParameters optionalParams_) {
		u8sConversationID = new Asn1UTF8String(u8sConversationID_);
		u8sOwnerContactID = new Asn1UTF8String(u8sOwnerContactID_);
		u8sBody = new Asn1UTF8String(u8sBody_);
		u8sTitle = new Asn1UTF8String(u8sTitle_);
		u8sRecipientForDeliveryNotification = new Asn1UTF8String(u8sRecipientForDeliveryNotification_);
		boNotRead = new Asn1Boolean(boNotRead_);
		stUTCTimeStart = new AsnSystemTime(stUTCTimeStart_);
		stUTCTimeEnd = new AsnSystemTime(stUTCTimeEnd_);
		listLastConversationParties = listLastConversationParties_;
		listAllConversationParties = listAllConversationParties_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}
	/// <summary>
	/// Plain-value form without the optional block, so optionalParams stays null.
	/// </summary>
	public AsnConversationLog(System.String u8sConversationID_,
		System.String u8sOwnerContactID_,
		System.String u8sBody_,
		System.String u8sTitle_,
		System.String u8sRecipientForDeliveryNotification_,
		bool boNotRead_,
		Double stUTCTimeStart_,
		Double stUTCTimeEnd_,
		AsnConversationParties listLastConversationParties_,
		AsnConversationParties listAllConversationParties_) {
		u8sConversationID = new Asn1UTF8String(u8sConversationID_);
		u8sOwnerContactID = new Asn1UTF8String(u8sOwnerContactID_);
		u8sBody = new Asn1UTF8String(u8sBody_);
		u8sTitle = new Asn1UTF8String(u8sTitle_);
		u8sRecipientForDeliveryNotification = new Asn1UTF8String(u8sRecipientForDeliveryNotification_);
		boNotRead = new Asn1Boolean(boNotRead_);
		stUTCTimeStart = new AsnSystemTime(stUTCTimeStart_);
		stUTCTimeEnd = new AsnSystemTime(stUTCTimeEnd_);
		listLastConversationParties = listLastConversationParties_;
		listAllConversationParties = listAllConversationParties_;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Clears all fields so that a reused instance keeps no values from an earlier decode. The new
	/// modifier hides the base Init rather than overriding it.
	/// </summary>
	new public void Init () {

		u8sConversationID = null;

		u8sOwnerContactID = null;

		u8sBody = null;

		u8sTitle = null;

		u8sRecipientForDeliveryNotification = null;

		boNotRead = null;

		stUTCTimeStart = null;

		stUTCTimeEnd = null;

		listLastConversationParties = null;

		listAllConversationParties = null;

		optionalParams = null;

	}


	/// <summary>
	/// Reads the fields strictly in declaration order. With explicitTagging the outer SEQUENCE tag
	/// is matched first and its length is used; otherwise the caller passes the length in
	/// implicitLength.
	/// </summary>
	public override void  Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Resetting first means that a failure partway through leaves the later fields null rather
		// than holding old values.
		Init();

		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, length);

		// Receives the length of each matched element, which is then passed to that field's
		// Decode.
		IntHolder lenHolder = new IntHolder();

		// Expects universal class, primitive form, tag 12 (UTF8String). Any other tag here throws
		// Asn1MissingRequiredException, so the five strings must arrive in this exact order.
		if (_context.MatchElemTag ((short)0, 0, 12, lenHolder, false)) {
			u8sConversationID = new Asn1UTF8String ();
			u8sConversationID.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 0, 12, lenHolder, false)) {
			u8sOwnerContactID = new Asn1UTF8String ();
			u8sOwnerContactID.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 0, 12, lenHolder, false)) {
			u8sBody = new Asn1UTF8String ();
			u8sBody.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 0, 12, lenHolder, false)) {
			u8sTitle = new Asn1UTF8String ();
			u8sTitle.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 0, 12, lenHolder, false)) {
			u8sRecipientForDeliveryNotification = new Asn1UTF8String ();
			u8sRecipientForDeliveryNotification.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		// Universal tag 1 is BOOLEAN.
		if (_context.MatchElemTag ((short)0, 0, 1, lenHolder, false)) {
			boNotRead = new Asn1Boolean ();
			boNotRead.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		// The times are matched as universal tag 9, the REAL type, which fits the constructors
		// that build them from Double.
		if (_context.MatchElemTag ((short)0, 0, 9, lenHolder, false)) {
			stUTCTimeStart = new AsnSystemTime ();
			stUTCTimeStart.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 0, 9, lenHolder, false)) {
			stUTCTimeEnd = new AsnSystemTime ();
			stUTCTimeEnd.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		// 32 is the constructed-form bit and 16 is the SEQUENCE tag. This field and the next two
		// all share that tag.
		if (_context.MatchElemTag ((short)0, 32, 16, lenHolder, false)) {
			listLastConversationParties = new AsnConversationParties ();
			listLastConversationParties.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 32, 16, lenHolder, false)) {
			listAllConversationParties = new AsnConversationParties ();
			listAllConversationParties.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		// There is no else branch, so a missing third constructed SEQUENCE is accepted and
		// optionalParams stays null. If another SEQUENCE follows the two party lists, it is
		// decoded as AsnOptionalParameters.
		if (_context.MatchElemTag ((short)0, 32, 16, lenHolder, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, lenHolder.mValue);
		}

		// With explicit tagging and the length value -9999, the sequence ends with an
		// end-of-contents marker, which must be consumed here before the next item can be read.
		if (explicitTagging && length == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);

		}
	}


	/// <summary>
	/// Each field's Encode returns its byte count, and the SEQUENCE header is written only after
	/// all of them, once the total is known. Reordering these calls would reorder the fields on the
	/// wire and break Decode.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int size = 0;

		int size_;

		// This is the only null check; every other field must be set, or Encode throws.
		if (optionalParams != null) {
			size_ = optionalParams.Encode(buffer, true);
			size += size_;
		}
		size_ = listAllConversationParties.Encode(buffer, true);
		size += size_;

		size_ = listLastConversationParties.Encode(buffer, true);
		size += size_;

		size_ = stUTCTimeEnd.Encode(buffer, true);
		size += size_;

		size_ = stUTCTimeStart.Encode(buffer, true);
		size += size_;

		size_ = boNotRead.Encode(buffer, true);
		size += size_;

		size_ = u8sRecipientForDeliveryNotification.Encode(buffer, true);
		size += size_;

		size_ = u8sTitle.Encode(buffer, true);
		size += size_;

		size_ = u8sBody.Encode(buffer, true);
		size += size_;

		size_ = u8sOwnerContactID.Encode(buffer, true);
		size += size_;

		size_ = u8sConversationID.Encode(buffer, true);
		size += size_;

		// Example: if the fields total 120 bytes, BER short-form length gives a one-byte tag and a
		// one-byte length, so 122 is returned. Without explicit tagging, only the content size is
		// returned and the caller supplies the tag.
		if (explicitTagging) {
			size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
		}

		return size;
	}

	/// <summary>
	/// Writes the name and an opening brace at _level, then each non-null field one level deeper,
	/// then a closing brace. Null fields are skipped, so a partly decoded object still prints.
	/// </summary>
	public override void  Print (TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);

		_out.WriteLine(_varName + " {");

		if (u8sConversationID != null)
			u8sConversationID.Print(_out, "u8sConversationID", _level + 1);

		if (u8sOwnerContactID != null)
			u8sOwnerContactID.Print(_out, "u8sOwnerContactID", _level + 1);

		if (u8sBody != null)
			u8sBody.Print(_out, "u8sBody", _level + 1);

		if (u8sTitle != null)
			u8sTitle.Print(_out, "u8sTitle", _level + 1);

		if (u8sRecipientForDeliveryNotification != null)
			u8sRecipientForDeliveryNotification.Print(_out, "u8sRecipientForDeliveryNotification", _level + 1);

		if (boNotRead != null)
			boNotRead.Print(_out, "boNotRead", _level + 1);

		if (stUTCTimeStart != null)
			stUTCTimeStart.Print(_out, "stUTCTimeStart", _level + 1);

		if (stUTCTimeEnd != null)
			stUTCTimeEnd.Print(_out, "stUTCTimeEnd", _level + 1);

		if (listLastConversationParties != null)
			listLastConversationParties.Print(_out, "listLastConversationParties", _level + 1);

		if (listAllConversationParties != null)
			listAllConversationParties.Print(_out, "listAllConversationParties", _level + 1);

		if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}

} // BradaZa
namespace BradaZa {



/// <summary>
/// Query conditions for conversation logs: seven required fields and an optional parameter block,
/// laid out and coded the same way as AsnConversationLog.
/// </summary>
public class AsnConversationLogFilter :
	Asn1Type {
	public AsnSystemTime stUTCTimeStart;

	public AsnSystemTime stUTCTimeEnd;

	public Asn1Boolean boOnlyUnread;

	public Asn1Boolean boAppendAnyUnreadMessage;

	public Asn1UTF8String u8sFilter;

	/// <summary>
	/// Both ID lists use the constructed SEQUENCE tag, so Decode assigns them by position:
	/// conversation IDs first, contact IDs second.
	/// </summary>
	public UTF8StringList listu8sConversationIDs;

	public UTF8StringList listu8sCtiServerContactIDs;

	public AsnOptionalParameters optionalParams;


	/// <summary>
	/// Fields start null, and all seven required ones must be set before Encode.
	/// </summary>
	public AsnConversationLogFilter () {
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	
	public AsnConversationLogFilter (AsnSystemTime stUTCTimeStart_,
		AsnSystemTime stUTCTimeEnd_,
		Asn1Boolean boOnlyUnread_,
		Asn1Boolean boAppendAnyUnreadMessage_,
		Asn1UTF8String u8sFilter_,
		UTF8StringList listu8sConversationIDs_,
		UTF8StringList listu8sCtiServerContactIDs_,
		AsnOptionalParameters optionalParams_) {
		stUTCTimeStart = stUTCTimeStart_;
		stUTCTimeEnd = stUTCTimeEnd_;
		boOnlyUnread = boOnlyUnread_;
		boAppendAnyUnreadMessage = boAppendAnyUnreadMessage_;
		u8sFilter = u8sFilter_;
		listu8sConversationIDs = listu8sConversationIDs_;
		listu8sCtiServerContactIDs = listu8sCtiServerContactIDs_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Leaves optionalParams null, so it is omitted when encoding.
	/// </summary>
	public AsnConversationLogFilter(AsnSystemTime stUTCTimeStart_,
		AsnSystemTime stUTCTimeEnd_,
		Asn1Boolean boOnlyUnread_,
		Asn1Boolean boAppendAnyUnreadMessage_,
		Asn1UTF8String u8sFilter_,
		UTF8StringList listu8sConversationIDs_,
		UTF8StringList listu8sCtiServerContactIDs_) {
		stUTCTimeStart = stUTCTimeStart_;
		stUTCTimeEnd = stUTCTimeEnd_;
		boOnlyUnread = boOnlyUnread_;
		boAppendAnyUnreadMessage = boAppendAnyUnreadMessage_;
		u8sFilter = u8sFilter_;
		listu8sConversationIDs = listu8sConversationIDs_;
		listu8sCtiServerContactIDs = listu8sCtiServerContactIDs_;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}
	/// <summary>
	/// Plain-value form: wraps the times, flags and filter text in ASN.1 types and stores the two
	/// ID lists as given.
	/// </summary>
	public AsnConversationLogFilter (Double stUTCTimeStart_,
		Double stUTCTimeEnd_,
		bool boOnlyUnread_,
		bool boAppendAnyUnreadMessage_,
		System.String u8sFilter_,
		UTF8StringList listu8sConversationIDs_,
		UTF8StringList listu8sCtiServerContactIDs_,
		AsnOptionalParameters optionalParams_) {
		stUTCTimeStart = new AsnSystemTime(stUTCTimeStart_);
		stUTCTimeEnd = new AsnSystemTime(stUTCTimeEnd_);
		boOnlyUnread = new Asn1Boolean(boOnlyUnread_);
		boAppendAnyUnreadMessage = new Asn1Boolean(boAppendAnyUnreadMessage_);
		u8sFilter = new Asn1UTF8String(u8sFilter_);
		listu8sConversationIDs = listu8sConversationIDs_;
		listu8sCtiServerContactIDs = listu8sCtiServerContactIDs_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}
	public AsnConversationLogFilter(Double stUTCTimeStart_,
		Double stUTCTimeEnd_,
		bool boOnlyUnread_,
		bool boAppendAnyUnreadMessage_,
		System.String u8sFilter_,
		UTF8StringList listu8sConversationIDs_,
		UTF8StringList listu8sCtiServerContactIDs_) {
		stUTCTimeStart = new AsnSystemTime(stUTCTimeStart_);
		stUTCTimeEnd = new AsnSystemTime(stUTCTimeEnd_);
		boOnlyUnread = new Asn1Boolean(boOnlyUnread_);
		boAppendAnyUnreadMessage = new Asn1Boolean(boAppendAnyUnreadMessage_);
		u8sFilter = new Asn1UTF8String(u8sFilter_);
		listu8sConversationIDs = listu8sConversationIDs_;
		listu8sCtiServerContactIDs = listu8sCtiServerContactIDs_;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Clears every field before a decode so that nothing from an earlier use survives.
	/// </summary>
	new public void Init () {

		stUTCTimeStart = null;

		stUTCTimeEnd = null;

		boOnlyUnread = null;

		boAppendAnyUnreadMessage = null;

		u8sFilter = null;

		listu8sConversationIDs = null;

		listu8sCtiServerContactIDs = null;

		optionalParams = null;

	}


	/// <summary>
	/// Two REAL times, two BOOLEAN flags and one UTF8String must appear in that order, then two
	/// string lists, then an optional parameter block. A missing required element throws
	/// Asn1MissingRequiredException.
	/// </summary>
	public override void  Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, length);

		IntHolder lenHolder = new IntHolder();

		if (_context.MatchElemTag ((short)0, 0, 9, lenHolder, false)) {
			stUTCTimeStart = new AsnSystemTime ();
			stUTCTimeStart.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 0, 9, lenHolder, false)) {
			stUTCTimeEnd = new AsnSystemTime ();
			stUTCTimeEnd.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		// The two flags share tag 1, so their order alone decides which value goes to which field.
		if (_context.MatchElemTag ((short)0, 0, 1, lenHolder, false)) {
			boOnlyUnread = new Asn1Boolean ();
			boOnlyUnread.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 0, 1, lenHolder, false)) {
			boAppendAnyUnreadMessage = new Asn1Boolean ();
			boAppendAnyUnreadMessage.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 0, 12, lenHolder, false)) {
			u8sFilter = new Asn1UTF8String ();
			u8sFilter.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 32, 16, lenHolder, false)) {
			listu8sConversationIDs = new UTF8StringList ();
			listu8sConversationIDs.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		if (_context.MatchElemTag ((short)0, 32, 16, lenHolder, false)) {
			listu8sCtiServerContactIDs = new UTF8StringList ();
			listu8sCtiServerContactIDs.Decode (buffer, true, lenHolder.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}


		// A SEQUENCE after the contact ID list is taken as optionalParams; if none follows, the
		// field stays null.
		if (_context.MatchElemTag ((short)0, 32, 16, lenHolder, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, lenHolder.mValue);
		}

		// Consumes the end-of-contents marker in the -9999 length case, as in AsnConversationLog.
		if (explicitTagging && length == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);

		}
	}


	/// <summary>
	/// Fields are written from last to first, the reverse of Decode's order, because the header is
	/// added after the contents.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int size = 0;

		int size_;

		if (optionalParams != null) {
			size_ = optionalParams.Encode(buffer, true);
			size += size_;
		}
		size_ = listu8sCtiServerContactIDs.Encode(buffer, true);
		size += size_;

		size_ = listu8sConversationIDs.Encode(buffer, true);
		size += size_;

		size_ = u8sFilter.Encode(buffer, true);
		size += size_;

		size_ = boAppendAnyUnreadMessage.Encode(buffer, true);
		size += size_;

		size_ = boOnlyUnread.Encode(buffer, true);
		size += size_;

		size_ = stUTCTimeEnd.Encode(buffer, true);
		size += size_;

		size_ = stUTCTimeStart.Encode(buffer, true);
		size += size_;

		// Adds the SEQUENCE tag and length over the summed content size only when explicit tagging
		// is asked for.
		if (explicitTagging) {
			size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
		}

		return size;
	}

	/// <summary>
	/// Same indented dump as AsnConversationLog: null fields are skipped and children are printed
	/// one level deeper.
	/// </summary>
	public override void  Print (TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);

		_out.WriteLine(_varName + " {");

		if (stUTCTimeStart != null)
			stUTCTimeStart.Print(_out, "stUTCTimeStart", _level + 1);

		if (stUTCTimeEnd != null)
			stUTCTimeEnd.Print(_out, "stUTCTimeEnd", _level + 1);

		if (boOnlyUnread != null)
			boOnlyUnread.Print(_out, "boOnlyUnread", _level + 1);

		if (boAppendAnyUnreadMessage != null)
			boAppendAnyUnreadMessage.Print(_out, "boAppendAnyUnreadMessage", _level + 1);

		if (u8sFilter != null)
			u8sFilter.Print(_out, "u8sFilter", _level + 1);

		if (listu8sConversationIDs != null)
			listu8sConversationIDs.Print(_out, "listu8sConversationIDs", _level + 1);

		if (listu8sCtiServerContactIDs != null)
			listu8sCtiServerContactIDs.Print(_out, "listu8sCtiServerContactIDs", _level + 1);

		if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}

} // BradaZa
namespace BradaZa {



/// <summary>
/// A SEQUENCE OF AsnConversationLog, held as a plain array with no other fields.
/// </summary>
public class AsnConversationLogList :
	Asn1Type {
	public AsnConversationLog[] elements;

	public AsnConversationLogList() {
		elements = null;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Creates numRecords null slots. Each slot must be filled before Encode or Print, which do not
	/// check the entries.
	/// </summary>
	public AsnConversationLogList(int numRecords) {
		elements = new AsnConversationLog[numRecords];
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Stores the given array as is.
	/// </summary>
	public AsnConversationLogList(AsnConversationLog[] elements_) {
		elements = elements_;
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Takes the outer SEQUENCE length from the tag or from the caller, then decodes entries until
	/// that length is used up.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    // Entries are first gathered in an ArrayList because their count is not known until the
    // content is used up.
    ArrayList dyna_elements = new ArrayList ();
    {
      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, length);
      
      // Loops until this sequence's content is consumed. Empty content yields a zero-length array,
      // not null.
      while (! _context.Expired()) {
        AsnConversationLog	elmt = new AsnConversationLog();
        // Each entry carries its own SEQUENCE tag, so explicit tagging is used and the 0 passed as
        // the implicit length is never read.
        elmt.Decode(buffer, true, 0);
        dyna_elements.Add (elmt);
      }

      elements = new AsnConversationLog[dyna_elements.Count];
      // Copies the gathered entries into the typed array.
      Asn1Util.ToArray (dyna_elements, elements);
    }

		if (explicitTagging && length == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);

		}

	}


	/// <summary>
	/// Encodes entries from last to first so that they come out in array order; for three entries
	/// the loop runs i = 2, 1, 0. A null array or a null entry throws here.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int size = 0;

		int size_;
		for (int i = elements.Length - 1; i >= 0; i--) {
			size_ = elements[i].Encode(buffer, true);
			size += size_;
		}
		if (explicitTagging) {
			size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
		}

		return size;
	}


	/// <summary>
	/// Prints each entry at the same level under the name varName[i], for example logs[0], logs[1].
	/// The list itself gets no enclosing brace, and a null array prints nothing.
	/// </summary>
	public override void Print(TextWriter _out, String _varName, int _level) {
		if (elements != null)
			for (int i = 0; i < elements.Length; i++) {
				String _element = _varName + "[" + i + "]";
				elements[i].Print(_out, _element, _level);
			}
	}
}

} // BradaZa
namespace BradaZa {



/// <summary>
/// ENUMERATED of message event kinds, with four named values from 0 to 3.
/// </summary>
public class AsnConversationMessageEvent :
	Asn1Enumerated {
  public const int unknown = 0;
	public const int messageuser = 1;
	public const int messageuserfromdatabase = 2;
	public const int messagebinary = 3;


  public AsnConversationMessageEvent () {
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}

	/// <summary>
	/// Passes value_ to the base constructor without checking it against the named constants.
	/// </summary>
	public AsnConversationMessageEvent(int value_) : base(value_) {
		SetKey(_UC_Server_Access_Protocol_ChatValues._rtkey);
	}


	/// <summary>
	/// Leaves all decoding to the base ENUMERATED decoder.
	/// </summary>
	public override void  Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);

	}


	/// <summary>
	/// The base call writes only the content because it is given false. The ENUMERATED tag and
	/// length are added here when explicit tagging is asked for, so with false only the content
	/// size is returned.
	/// </summary>
	public override int  Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int size = base.Encode(buffer, false);
		if (explicitTagging) {
			size += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, size);
		}
		return size;
	}

	/// <summary>
	/// Maps the stored value to the name of its constant. Any value outside 0 to 3, for example 7,
	/// returns UNDEFINED.
	/// </summary>
	public override String ToString() {
		switch ((int)mValue) {
			case unknown:
				return "unknown";
      case messageuser:
				return "messageuser";
			case messageuserfromdatabase:
				return "messageuserfromdatabase";
			case messagebinary:
				return "messagebinary";
		}
		return "UNDEFINED";
	}

	/// <summary>
	/// Writes a single indented line of the form name = label.
	/// </summary>
	public override void  Print (TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	}
}

} // BradaZa
