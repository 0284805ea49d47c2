/*
 * Converts a user profile record to and from ASN.1 BER and writes it out as indented text. Decode
 * reads the elements in one fixed order. It rejects a record that lacks a required element and
 * keeps any unknown trailing elements in extElem1. Encode writes the same elements into a buffer
 * that is filled from the end, so it visits them last-to-first and adds the enclosing SEQUENCE
 * header last. Print walks the fields in declaration order and skips null ones. Construction ends
 * with SetKey on a shared key, and Init resets every field before a decode.
 */
namespace BradaZa
{
	using System;

	using Asn1SeqOrderException = Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException;
	using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;
	using Com.Garlabex.Asn1.Runtime;
	using IntHolder = Com.Garlabex.Asn1.Runtime.IntHolder;
	using Asn1BerDecodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer;
	using Asn1BerDecodeContext = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext;
	using Asn1BerDecoder = Com.Garlabex.Asn1.Runtime.Asn1BerDecoder;
	using Asn1BerEncodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer;
	using Asn1Boolean = Com.Garlabex.Asn1.Runtime.Asn1Boolean;
	using Asn1Exception = Com.Garlabex.Asn1.Runtime.Asn1Exception;
	using Asn1Header = Com.Garlabex.Asn1.Runtime.Asn1Header;
	using Asn1Integer = Com.Garlabex.Asn1.Runtime.Asn1Integer;
	using Asn1MissingRequiredException = Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException;
	using Asn1OpenExt = Com.Garlabex.Asn1.Runtime.Asn1OpenExt;
	using Asn1Tag = Com.Garlabex.Asn1.Runtime.Asn1Tag;
	using Asn1UTF8String = Com.Garlabex.Asn1.Runtime.Asn1UTF8String;

	public class AsnUserProfile : Asn1Type
	{
		/// <summary>
		/// First element on the wire, under the universal INTEGER tag (0,0,2); a record without it
		/// fails to decode.
		/// </summary>
		public Asn1Integer iEnabled;

		/// <summary>
		/// This and the other UTF8String fields through u8sHomeServer all carry the same universal
		/// tag (0,0,12), so on the wire only their position tells them apart.
		/// </summary>
		public Asn1UTF8String u8sDNPath;

		public Asn1UTF8String u8sUserName;

		public Asn1UTF8String u8sSIPURI;

		public Asn1UTF8String u8sobjectGUID;

		public Asn1UTF8String u8sPhoneNumber;

		public Asn1UTF8String u8sPhoneSecondary;

		/// <summary>
		/// Required element under the constructed SEQUENCE tag (0,32,16), the same tag used by
		/// userDynamicRights, asnUserContact, asnUserPropertyBag and optionalParams.
		/// </summary>
		public AsnUserMonitorLineList userMonitorLineList;

		public Asn1Integer iMonitorLineRights;

		public Asn1UTF8String u8sSAMAccountName;

		public Asn1UTF8String u8sPassword;

		public Asn1UTF8String u8sCallRecordingNumber;

		public Asn1UTF8String u8sMailboxNumber;

		public Asn1UTF8String u8sHomeServer;

		public Asn1Integer iUserStaticRights;

		/// <summary>
		/// Optional; sent under context tag [0] (128,0,0) in place of its INTEGER tag. Null means
		/// the element is absent on both encode and decode.
		/// </summary>
		public Asn1Integer iUserStaticRights2;

		public AsnUserDynamicRightsList userDynamicRights;

		public AsnNetDatabaseContact asnUserContact;

		public AsnUserPropertyBag asnUserPropertyBag;

		/// <summary>
		/// Optional; it shares the SEQUENCE tag with the three required fields before it, so Decode
		/// assigns a SEQUENCE to it only after those three have each taken one.
		/// </summary>
		public AsnOptionalParameters optionalParams;

		/// <summary>
		/// Optional; sent under context tag [1] (128,0,1) in place of its BOOLEAN tag.
		/// </summary>
		public Asn1Boolean bWritePicture;

		/// <summary>
		/// Holds any trailing elements that follow the known ones; null when there are none.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves every field null, so each required field must be set before Encode, which
		/// dereferences them without checks.
		/// </summary>
		public AsnUserProfile()
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Stores the given objects by reference, so later changes through the caller's references
		/// show up here; extElem1 stays null.
		/// </summary>
		public AsnUserProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sSIPURI_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, Asn1Integer iMonitorLineRights_, Asn1UTF8String u8sSAMAccountName_, Asn1UTF8String u8sPassword_, Asn1UTF8String u8sCallRecordingNumber_, Asn1UTF8String u8sMailboxNumber_, Asn1UTF8String u8sHomeServer_, Asn1Integer iUserStaticRights_, Asn1Integer iUserStaticRights2_, AsnUserDynamicRightsList userDynamicRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_, Asn1Boolean bWritePicture_)
		{
			this.iEnabled = iEnabled_;
			this.u8sDNPath = u8sDNPath_;
			this.u8sUserName = u8sUserName_;
			this.u8sSIPURI = u8sSIPURI_;
			this.u8sobjectGUID = u8sobjectGUID_;
			this.u8sPhoneNumber = u8sPhoneNumber_;
			this.u8sPhoneSecondary = u8sPhoneSecondary_;
			this.userMonitorLineList = userMonitorLineList_;
			this.iMonitorLineRights = iMonitorLineRights_;
			this.u8sSAMAccountName = u8sSAMAccountName_;
			this.u8sPassword = u8sPassword_;
			this.u8sCallRecordingNumber = u8sCallRecordingNumber_;
			this.u8sMailboxNumber = u8sMailboxNumber_;
			this.u8sHomeServer = u8sHomeServer_;
			this.iUserStaticRights = iUserStaticRights_;
			this.iUserStaticRights2 = iUserStaticRights2_;
			this.userDynamicRights = userDynamicRights_;
			this.asnUserContact = asnUserContact_;
			this.asnUserPropertyBag = asnUserPropertyBag_;
			this.optionalParams = optionalParams_;
			this.bWritePicture = bWritePicture_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Leaves out exactly the three optional fields (iUserStaticRights2, optionalParams,
		/// bWritePicture), which stay null and so are left out when encoding.
		/// </summary>
		public AsnUserProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sSIPURI_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, Asn1Integer iMonitorLineRights_, Asn1UTF8String u8sSAMAccountName_, Asn1UTF8String u8sPassword_, Asn1UTF8String u8sCallRecordingNumber_, Asn1UTF8String u8sMailboxNumber_, Asn1UTF8String u8sHomeServer_, Asn1Integer iUserStaticRights_, AsnUserDynamicRightsList userDynamicRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_)
		{
			this.iEnabled = iEnabled_;
			this.u8sDNPath = u8sDNPath_;
			this.u8sUserName = u8sUserName_;
			this.u8sSIPURI = u8sSIPURI_;
			this.u8sobjectGUID = u8sobjectGUID_;
			this.u8sPhoneNumber = u8sPhoneNumber_;
			this.u8sPhoneSecondary = u8sPhoneSecondary_;
			this.userMonitorLineList = userMonitorLineList_;
			this.iMonitorLineRights = iMonitorLineRights_;
			this.u8sSAMAccountName = u8sSAMAccountName_;
			this.u8sPassword = u8sPassword_;
			this.u8sCallRecordingNumber = u8sCallRecordingNumber_;
			this.u8sMailboxNumber = u8sMailboxNumber_;
			this.u8sHomeServer = u8sHomeServer_;
			this.iUserStaticRights = iUserStaticRights_;
			this.userDynamicRights = userDynamicRights_;
			this.asnUserContact = asnUserContact_;
			this.asnUserPropertyBag = asnUserPropertyBag_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Wraps each long, string and bool argument in a new ASN.1 wrapper object, while the list,
		/// contact, property bag and optional parameter objects are stored as passed.
		/// </summary>
		public AsnUserProfile(long iEnabled_, string u8sDNPath_, string u8sUserName_, string u8sSIPURI_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, long iMonitorLineRights_, string u8sSAMAccountName_, string u8sPassword_, string u8sCallRecordingNumber_, string u8sMailboxNumber_, string u8sHomeServer_, long iUserStaticRights_, long iUserStaticRights2_, AsnUserDynamicRightsList userDynamicRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_, bool bWritePicture_)
		{
			this.iEnabled = new Asn1Integer(iEnabled_);
			this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
			this.u8sUserName = new Asn1UTF8String(u8sUserName_);
			this.u8sSIPURI = new Asn1UTF8String(u8sSIPURI_);
			this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
			this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);

			this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
			this.userMonitorLineList = userMonitorLineList_;
			this.iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
			this.u8sSAMAccountName = new Asn1UTF8String(u8sSAMAccountName_);

			this.u8sPassword = new Asn1UTF8String(u8sPassword_);
			this.u8sCallRecordingNumber = new Asn1UTF8String(u8sCallRecordingNumber_);
			this.u8sMailboxNumber = new Asn1UTF8String(u8sMailboxNumber_);
			this.u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
			this.iUserStaticRights = new Asn1Integer(iUserStaticRights_);

			this.iUserStaticRights2 = new Asn1Integer(iUserStaticRights2_);
			this.userDynamicRights = userDynamicRights_;
			this.asnUserContact = asnUserContact_;
			this.asnUserPropertyBag = asnUserPropertyBag_;
			this.optionalParams = optionalParams_;

			this.bWritePicture = new Asn1Boolean(bWritePicture_);
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Primitive-argument form that also leaves the three optional fields and extElem1 null.
		/// </summary>
		public AsnUserProfile(long iEnabled_, string u8sDNPath_, string u8sUserName_, string u8sSIPURI_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, long iMonitorLineRights_, string u8sSAMAccountName_, string u8sPassword_, string u8sCallRecordingNumber_, string u8sMailboxNumber_, string u8sHomeServer_, long iUserStaticRights_, AsnUserDynamicRightsList userDynamicRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_)
		{
			this.iEnabled = new Asn1Integer(iEnabled_);
			this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
			this.u8sUserName = new Asn1UTF8String(u8sUserName_);
			this.u8sSIPURI = new Asn1UTF8String(u8sSIPURI_);
			this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
			this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);

			this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
			this.userMonitorLineList = userMonitorLineList_;
			this.iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
			this.u8sSAMAccountName = new Asn1UTF8String(u8sSAMAccountName_);

			this.u8sPassword = new Asn1UTF8String(u8sPassword_);
			this.u8sCallRecordingNumber = new Asn1UTF8String(u8sCallRecordingNumber_);
			this.u8sMailboxNumber = new Asn1UTF8String(u8sMailboxNumber_);
			this.u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
			this.iUserStaticRights = new Asn1Integer(iUserStaticRights_);
			this.userDynamicRights = userDynamicRights_;
			this.asnUserContact = asnUserContact_;
			this.asnUserPropertyBag = asnUserPropertyBag_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Clears every field, extElem1 included, so a reused instance keeps nothing from an
		/// earlier decode when an optional element is missing this time.
		/// </summary>
		public void Init()
		{
			iEnabled = null;
			u8sDNPath = null;
			u8sUserName = null;
			u8sSIPURI = null;
			u8sobjectGUID = null;
			u8sPhoneNumber = null;
			u8sPhoneSecondary = null;
			userMonitorLineList = null;
			iMonitorLineRights = null;
			u8sSAMAccountName = null;
			u8sPassword = null;
			u8sCallRecordingNumber = null;
			u8sMailboxNumber = null;
			u8sHomeServer = null;
			iUserStaticRights = null;
			iUserStaticRights2 = null;
			userDynamicRights = null;
			asnUserContact = null;
			asnUserPropertyBag = null;
			optionalParams = null;
			bWritePicture = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is read here and its length used;
			// otherwise the caller has already consumed the tag and passes the contents length.
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context bounds reading to totalLength, which lets Expired report when this
			// record's contents are used up.
			Asn1BerDecodeContext con = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			// Universal-tag fields pass false as the last MatchElemTag argument and decode with
			// explicitTagging true; the two context-tagged fields pass true and decode with false.
			if (con.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iEnabled = new Asn1Integer();
				iEnabled.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Because all these strings share one tag, a missing string is not noticed at its own
			// place: if u8sPhoneSecondary were left out, it would take the next string, and the
			// failure would surface only where the SEQUENCE for userMonitorLineList is expected.
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sDNPath = new Asn1UTF8String();
				u8sDNPath.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sUserName = new Asn1UTF8String();
				u8sUserName.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sSIPURI = new Asn1UTF8String();
				u8sSIPURI.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sobjectGUID = new Asn1UTF8String();
				u8sobjectGUID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sPhoneNumber = new Asn1UTF8String();
				u8sPhoneNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sPhoneSecondary = new Asn1UTF8String();
				u8sPhoneSecondary.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// The first required SEQUENCE-tagged element; anything else at this position throws
			// Asn1MissingRequiredException.
			if (con.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				userMonitorLineList = new AsnUserMonitorLineList();
				userMonitorLineList.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iMonitorLineRights = new Asn1Integer();
				iMonitorLineRights.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sSAMAccountName = new Asn1UTF8String();
				u8sSAMAccountName.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sPassword = new Asn1UTF8String();
				u8sPassword.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sCallRecordingNumber = new Asn1UTF8String();
				u8sCallRecordingNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sMailboxNumber = new Asn1UTF8String();
				u8sMailboxNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sHomeServer = new Asn1UTF8String();
				u8sHomeServer.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iUserStaticRights = new Asn1Integer();
				iUserStaticRights.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Optional: with no else branch, absence just leaves the field null from Init, and
			// decoding goes on with the next element.
			if (con.MatchElemTag(128, 0, 0, lenHolder, true))
			{
				iUserStaticRights2 = new Asn1Integer();
				iUserStaticRights2.Decode(buffer, false, lenHolder.mValue);
			}
			// Required; with iUserStaticRights2 absent, the next element after iUserStaticRights
			// must be this SEQUENCE.
			if (con.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				userDynamicRights = new AsnUserDynamicRightsList();
				userDynamicRights.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 32, 16, lenHolder, false))
			{
                asnUserContact = new AsnNetDatabaseContact();
				asnUserContact.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (con.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				asnUserPropertyBag = new AsnUserPropertyBag();
				asnUserPropertyBag.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Optional fourth SEQUENCE; when it is absent the field stays null and no exception is
			// raised.
			if (con.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lenHolder.mValue);
			}
			// Optional [1] element, decoded without its own BOOLEAN tag just as iUserStaticRights2
			// is under [0].
			if (con.MatchElemTag(128, 0, 1, lenHolder, true))
			{
				bWritePicture = new Asn1Boolean();
				bWritePicture.Decode(buffer, false, lenHolder.mValue);
			}
			// Content left over after the last known element is treated as extension data.
			if (!con.Expired())
			{
				Asn1Tag peekedTag = buffer.PeekTag();
				// A leftover element carrying a tag used by a known field means the known fields
				// arrived out of order or repeated, so it is rejected rather than kept as an
				// extension.
				if (peekedTag.Equals(0, 0, 2) || peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 32, 16) || peekedTag.Equals(128, 0, 0) || peekedTag.Equals(128, 0, 1))
				{
					throw new Asn1SeqOrderException();
				}
				// Each remaining element is appended by DecodeComponent until the context's length
				// runs out.
				extElem1 = new Asn1OpenExt();
				while (!con.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				// Already null from Init; set again for the no-extension case.
				extElem1 = null;
			}
			// When the length came back as -9999, an end-of-contents tag is matched after the
			// contents to close the record.
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The buffer is filled from the end, so elements are written last-to-first, and each
			// tag and length is added after its contents, once their size is known.
			int encodedLength = 0;
			int _enclen;
			// Extension elements are last on the wire, so they are written first; they are encoded
			// with false because they already carry their own tags.
			if (extElem1 != null)
			{
				_enclen = extElem1.Encode(buffer, false);
				encodedLength += _enclen;
			}
			// Implicit [1] tagging: the value is written without its BOOLEAN tag, then the context
			// tag and length wrap it. A one-byte value plus a one-byte tag and one-byte length
			// adds 3 to encodedLength.
			if (bWritePicture != null)
			{
				_enclen = bWritePicture.Encode(buffer, false);
				encodedLength += _enclen;
				encodedLength += buffer.EncodeTagAndLength(128, 0, 1, _enclen);
			}
			if (optionalParams != null)
			{
				// Encoded with true so the element writes its own SEQUENCE tag, which Decode
				// matches as (0,32,16).
				_enclen = optionalParams.Encode(buffer, true);
				encodedLength += _enclen;
			}
			// From here on, required fields are encoded without null checks; a null one throws
			// partway through, after later elements have already been written to the buffer.
			_enclen = asnUserPropertyBag.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = asnUserContact.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = userDynamicRights.Encode(buffer, true);
			encodedLength += _enclen;
			// Written with context tag [0] in place of the INTEGER tag, mirroring how Decode reads
			// it.
			if (iUserStaticRights2 != null)
			{
				_enclen = iUserStaticRights2.Encode(buffer, false);
				encodedLength += _enclen;
				encodedLength += buffer.EncodeTagAndLength(128, 0, 0, _enclen);
			}
			_enclen = iUserStaticRights.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sHomeServer.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sMailboxNumber.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sCallRecordingNumber.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sPassword.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sSAMAccountName.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = iMonitorLineRights.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = userMonitorLineList.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sPhoneSecondary.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sPhoneNumber.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sobjectGUID.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sSIPURI.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sUserName.Encode(buffer, true);
			encodedLength += _enclen;
			_enclen = u8sDNPath.Encode(buffer, true);
			encodedLength += _enclen;
			// Written last, so it ends up first in the output, matching the order Decode expects.
			_enclen = iEnabled.Encode(buffer, true);
			encodedLength += _enclen;
			// The SEQUENCE header covers the summed contents length, so it can only be written
			// once every element is in the buffer.
			if (explicitTagging )
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			// The total includes the SEQUENCE header only when explicitTagging is true; otherwise
			// it is the contents length alone, for a caller that writes its own tag.
			return encodedLength;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			// Writes the name and an opening brace at the caller's level, then each field one
			// level deeper.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Null fields print nothing, so a profile made by a shorter constructor simply omits
			// its absent optional fields.
			if (iEnabled != null)
			{
				iEnabled.Print(_out, "iEnabled", _level + 1);
			}
			if (u8sDNPath != null)
			{
				u8sDNPath.Print(_out, "u8sDNPath", _level + 1);
			}
			if (u8sUserName != null)
			{
				u8sUserName.Print(_out, "u8sUserName", _level + 1);
			}
			if (u8sSIPURI != null)
			{
				u8sSIPURI.Print(_out, "u8sSIPURI", _level + 1);
			}
			if (u8sobjectGUID != null)
			{
				u8sobjectGUID.Print(_out, "u8sobjectGUID", _level + 1);
			}
			if (u8sPhoneNumber != null)
			{
				u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);
			}
			if (u8sPhoneSecondary != null)
			{
				u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);
			}
			if (userMonitorLineList != null)
			{
				userMonitorLineList.Print(_out, "userMonitorLineList", _level + 1);
			}
			if (iMonitorLineRights != null)
			{
				iMonitorLineRights.Print(_out, "iMonitorLineRights", _level + 1);
			}
			if (u8sSAMAccountName != null)
			{
				u8sSAMAccountName.Print(_out, "u8sSAMAccountName", _level + 1);
			}
			if (u8sPassword != null)
			{
				u8sPassword.Print(_out, "u8sPassword", _level + 1);
			}
			if (u8sCallRecordingNumber != null)
			{
				u8sCallRecordingNumber.Print(_out, "u8sCallRecordingNumber", _level + 1);
			}
			if (u8sMailboxNumber != null)
			{
				u8sMailboxNumber.Print(_out, "u8sMailboxNumber", _level + 1);
			}
			if (u8sHomeServer != null)
			{
				u8sHomeServer.Print(_out, "u8sHomeServer", _level + 1);
			}
			if (iUserStaticRights != null)
			{
				iUserStaticRights.Print(_out, "iUserStaticRights", _level + 1);
			}
			if (iUserStaticRights2 != null)
			{
				iUserStaticRights2.Print(_out, "iUserStaticRights2", _level + 1);
			}
			if (userDynamicRights != null)
			{
				userDynamicRights.Print(_out, "userDynamicRights", _level + 1);
			}
			if (asnUserContact != null)
			{
				asnUserContact.Print(_out, "asnUserContact", _level + 1);
			}
			if (asnUserPropertyBag != null)
			{
				asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);
			}
			if (optionalParams != null)
			{
				optionalParams.Print(_out, "optionalParams", _level + 1);
			}
			if (bWritePicture != null)
			{
				bWritePicture.Print(_out, "bWritePicture", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			// The closing brace returns to the caller's indent level so nested output lines up.
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
