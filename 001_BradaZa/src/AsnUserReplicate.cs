/*
 * Converts one user record between objects and BER bytes. The record is a sequence of 25 optional
 * fields, each under its own context-specific tag numbered 0 to 25 with 3 unused, plus an open
 * extension that keeps unknown trailing elements. Decode clears every field through Init, then
 * reads the elements in ascending tag order and leaves any missing one null. Encode walks the same
 * fields in descending order, writing each content before its tag and length, so the output is
 * built from back to front. The tag numbers in Decode, in its leftover check and in Encode must
 * stay in step; Print shows the same fields as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Every field is public and may be null; a null field is left out when encoding and skipped
	/// when printing.
	/// </summary>
	public class AsnUserReplicate :	Asn1Type
	{
		/// <summary>
		/// Leaves every field null, ready for Decode or for a caller that sets only the fields it
		/// wants to send.
		/// </summary>
		public AsnUserReplicate()
		{
          // Each of the three constructors ends with this same SetKey call.
          SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Stores the given wrapper objects as they are, so a null argument keeps that element out
		/// of the encoding.
		/// </summary>
		public AsnUserReplicate(
             Asn1Integer iEnabled_, //Integer
             Asn1UTF8String u8sDNPath_, //UTF8String
             Asn1UTF8String u8sUserName_, //UTF8String
             Asn1UTF8String u8sSIPURI_, //UTF8String
             Asn1UTF8String u8sobjectGUID_, //UTF8String
             Asn1UTF8String u8sPhoneNumber_, //UTF8String
             Asn1UTF8String u8sPhoneSecondary_, //UTF8String
             AsnUserMonitorLineList userMonitorLineList_, //UserMonitorLineList
             Asn1Integer iMonitorLineRights_, //Integer
             Asn1UTF8String u8sSAMAccountName_, //UTF8String
             Asn1UTF8String u8sPassword_, //UTF8String
             Asn1UTF8String u8sFirstName_, //UTF8String
             Asn1UTF8String u8sLastName_, //UTF8String
             Asn1UTF8String u8sDisplayName_, //UTF8String
             Asn1UTF8String u8sEMailAdress_, //UTF8String
             Asn1UTF8String u8sMobilePhone_, //UTF8String
             Asn1UTF8String u8sCallRecordingNumber_, //UTF8String
             Asn1UTF8String u8sMailboxNumber_, //UTF8String
             Asn1UTF8String u8sHomeServer_, //UTF8String
             Asn1Integer iUserStaticRights_, //Integer
             AsnUserDynamicRightsList userDynamicRights_, //UserDynamicRightsList
             Asn1UTF8String u8sSourceDB_, //UTF8String
             Asn1UTF8String u8sSourceDBID_, //UTF8String
             Asn1UTF8String u8sSourceDBStore_, //UTF8String
             AsnOptionalParameters optionalParams_ //OptionalParameters
		)
		{
			iEnabled = iEnabled_;
			u8sDNPath = u8sDNPath_;
			u8sUserName = u8sUserName_;
			u8sSIPURI = u8sSIPURI_;
			u8sobjectGUID = u8sobjectGUID_;
			u8sPhoneNumber = u8sPhoneNumber_;
			u8sPhoneSecondary = u8sPhoneSecondary_;
			userMonitorLineList = userMonitorLineList_;
			iMonitorLineRights = iMonitorLineRights_;
			u8sSAMAccountName = u8sSAMAccountName_;
			u8sPassword = u8sPassword_;
			u8sFirstName = u8sFirstName_;
			u8sLastName = u8sLastName_;
			u8sDisplayName = u8sDisplayName_;
			u8sEMailAdress = u8sEMailAdress_;
			u8sMobilePhone = u8sMobilePhone_;
			u8sCallRecordingNumber = u8sCallRecordingNumber_;
			u8sMailboxNumber = u8sMailboxNumber_;
			u8sHomeServer = u8sHomeServer_;
			iUserStaticRights = iUserStaticRights_;
			userDynamicRights = userDynamicRights_;
			u8sSourceDB = u8sSourceDB_;
			u8sSourceDBID = u8sSourceDBID_;
			u8sSourceDBStore = u8sSourceDBStore_;
			optionalParams = optionalParams_;
          SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Wraps each integer and string in a new runtime object, so every scalar field ends up
		/// non-null and is encoded even if the caller has nothing to send. The three list arguments
		/// and optionalParams_ are stored unchanged and may still be null.
		/// </summary>
		public AsnUserReplicate(
             long iEnabled_, //Integer
             string u8sDNPath_, //UTF8String
             string u8sUserName_, //UTF8String
             string u8sSIPURI_, //UTF8String
             string u8sobjectGUID_, //UTF8String
             string u8sPhoneNumber_, //UTF8String
             string u8sPhoneSecondary_, //UTF8String
             AsnUserMonitorLineList userMonitorLineList_, //UserMonitorLineList
             long iMonitorLineRights_, //Integer
             string u8sSAMAccountName_, //UTF8String
             string u8sPassword_, //UTF8String
             string u8sFirstName_, //UTF8String
             string u8sLastName_, //UTF8String
             string u8sDisplayName_, //UTF8String
             string u8sEMailAdress_, //UTF8String
             string u8sMobilePhone_, //UTF8String
             string u8sCallRecordingNumber_, //UTF8String
             string u8sMailboxNumber_, //UTF8String
             string u8sHomeServer_, //UTF8String
             long iUserStaticRights_, //Integer
             AsnUserDynamicRightsList userDynamicRights_, //UserDynamicRightsList
             string u8sSourceDB_, //UTF8String
             string u8sSourceDBID_, //UTF8String
             string u8sSourceDBStore_, //UTF8String
             AsnOptionalParameters optionalParams_ //OptionalParameters
		)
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
			this.u8sFirstName = new Asn1UTF8String(u8sFirstName_);
			this.u8sLastName = new Asn1UTF8String(u8sLastName_);
			this.u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
			this.u8sEMailAdress = new Asn1UTF8String(u8sEMailAdress_);
			this.u8sMobilePhone = new Asn1UTF8String(u8sMobilePhone_);
			this.u8sCallRecordingNumber = new Asn1UTF8String(u8sCallRecordingNumber_);
			this.u8sMailboxNumber = new Asn1UTF8String(u8sMailboxNumber_);
			this.u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
			this.iUserStaticRights = new Asn1Integer(iUserStaticRights_);
			this.userDynamicRights = userDynamicRights_;
			this.u8sSourceDB = new Asn1UTF8String(u8sSourceDB_);
			this.u8sSourceDBID = new Asn1UTF8String(u8sSourceDBID_);
			this.u8sSourceDBStore = new Asn1UTF8String(u8sSourceDBStore_);
			this.optionalParams = optionalParams_;
          SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Resets every field, extElem1 included, so a reused object carries no value from an
		/// earlier decode into the next one.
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
			u8sFirstName = null;
			u8sLastName = null;
			u8sDisplayName = null;
			u8sEMailAdress = null;
			u8sMobilePhone = null;
			u8sCallRecordingNumber = null;
			u8sMailboxNumber = null;
			u8sHomeServer = null;
			iUserStaticRights = null;
			userDynamicRights = null;
			u8sSourceDB = null;
			u8sSourceDBID = null;
			u8sSourceDBStore = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
									 bool explicitTagging,
									 int implicitLength
		)
		{
			// With explicit tagging the SEQUENCE tag is read here and its length used; otherwise
			// the caller has already read the outer tag and passes the content length in.
			int len = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			// Clearing first is what makes an element that is absent from the input read back as
			// null.
			Init();
			// The context limits the reads below to the len bytes of this sequence; Expired later
			// reports whether any of them are left.
			Asn1BerDecodeContext _context =
				new Asn1BerDecodeContext(buffer, len);
			// One holder is shared by every match below; it receives the content length of the
			// element just matched, and that element's Decode then uses it.
			IntHolder lenHolder = new IntHolder();
	
			// Each element is tried in ascending tag order. When the next tag doesn't match, the
			// field stays null and the next tag is tried. Class 0x80 is context-specific and flag
			// 0 the primitive form. Example: input holding only tags 1 and 9 fills u8sDNPath and
			// iMonitorLineRights and nothing else.
			if (_context.MatchElemTag((short)0x80, (short)0, 0, lenHolder, true))
			{
				iEnabled = new Asn1Integer();
				// Decoding with explicitTagging false reads only the content, since the match has
				// already taken the tag and length.
				iEnabled.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 1, lenHolder, true))
			{
				u8sDNPath = new Asn1UTF8String();
				u8sDNPath.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 2, lenHolder, true))
			{
				u8sUserName = new Asn1UTF8String();
				u8sUserName.Decode(buffer, false, lenHolder.mValue);
			}
			


			// No element is numbered 3, here or in Encode; tag 2 is followed directly by tag 4.
			if (_context.MatchElemTag((short)0x80, (short)0, 4, lenHolder, true))
			{
				u8sSIPURI = new Asn1UTF8String();
				u8sSIPURI.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 5, lenHolder, true))
			{
				u8sobjectGUID = new Asn1UTF8String();
				u8sobjectGUID.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 6, lenHolder, true))
			{
				u8sPhoneNumber = new Asn1UTF8String();
				u8sPhoneNumber.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 7, lenHolder, true))
			{
				u8sPhoneSecondary = new Asn1UTF8String();
				u8sPhoneSecondary.Decode(buffer, false, lenHolder.mValue);
			}
			


			// Flag 32 marks the constructed form used by the list and parameter types; the list
			// then decodes its own inner elements.
			if (_context.MatchElemTag((short)0x80, (short)32, 8, lenHolder, true))
			{
				userMonitorLineList = new AsnUserMonitorLineList();
				userMonitorLineList.Decode(buffer, false, lenHolder.mValue);
				// When the length comes back as -9999, the content is closed by an end-of-contents
				// tag instead of a byte count. That tag is matched here, before tag 9 is tried.
				if (lenHolder.mValue == -9999)
					MatchTag(buffer, Asn1Tag.EOC);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 9, lenHolder, true))
			{
				iMonitorLineRights = new Asn1Integer();
				iMonitorLineRights.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 10, lenHolder, true))
			{
				u8sSAMAccountName = new Asn1UTF8String();
				u8sSAMAccountName.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 11, lenHolder, true))
			{
				u8sPassword = new Asn1UTF8String();
				u8sPassword.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 12, lenHolder, true))
			{
				u8sFirstName = new Asn1UTF8String();
				u8sFirstName.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 13, lenHolder, true))
			{
				u8sLastName = new Asn1UTF8String();
				u8sLastName.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 14, lenHolder, true))
			{
				u8sDisplayName = new Asn1UTF8String();
				u8sDisplayName.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 15, lenHolder, true))
			{
				u8sEMailAdress = new Asn1UTF8String();
				u8sEMailAdress.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 16, lenHolder, true))
			{
				u8sMobilePhone = new Asn1UTF8String();
				u8sMobilePhone.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 17, lenHolder, true))
			{
				u8sCallRecordingNumber = new Asn1UTF8String();
				u8sCallRecordingNumber.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 18, lenHolder, true))
			{
				u8sMailboxNumber = new Asn1UTF8String();
				u8sMailboxNumber.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 19, lenHolder, true))
			{
				u8sHomeServer = new Asn1UTF8String();
				u8sHomeServer.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 20, lenHolder, true))
			{
				iUserStaticRights = new Asn1Integer();
				iUserStaticRights.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)32, 21, lenHolder, true))
			{
				userDynamicRights = new AsnUserDynamicRightsList();
				userDynamicRights.Decode(buffer, false, lenHolder.mValue);
				// Same end-of-contents handling as for tag 8.
				if (lenHolder.mValue == -9999)
					MatchTag(buffer, Asn1Tag.EOC);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 22, lenHolder, true))
			{
				u8sSourceDB = new Asn1UTF8String();
				u8sSourceDB.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 23, lenHolder, true))
			{
				u8sSourceDBID = new Asn1UTF8String();
				u8sSourceDBID.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)0, 24, lenHolder, true))
			{
				u8sSourceDBStore = new Asn1UTF8String();
				u8sSourceDBStore.Decode(buffer, false, lenHolder.mValue);
			}
			


			if (_context.MatchElemTag((short)0x80, (short)32, 25, lenHolder, true))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, false, lenHolder.mValue);
				// Same end-of-contents handling as for tag 8, before the leftover check below.
				if (lenHolder.mValue == -9999)
					MatchTag(buffer, Asn1Tag.EOC);
			}
			

			// Bytes still left in the sequence after tag 25 are either a known element out of
			// place or unknown extension elements.
			if (!_context.Expired())
			{
				Asn1Tag _tag = buffer.PeekTag();
				// A leftover with a known tag throws. Example: input with tag 1 then tag 0 fills
				// u8sDNPath and matches none of the later tags. Tag 0 is then still waiting, so
				// the order error is raised. A second tag 1 would fail the same way.
				if (_tag.Equals((short)0x80, (short)0, 0) ||
				_tag.Equals((short)0x80, (short)0, 1) ||
				_tag.Equals((short)0x80, (short)0, 2) ||
				_tag.Equals((short)0x80, (short)0, 4) ||
				_tag.Equals((short)0x80, (short)0, 5) ||
				_tag.Equals((short)0x80, (short)0, 6) ||
				_tag.Equals((short)0x80, (short)0, 7) ||
				_tag.Equals((short)0x80, (short)32, 8) ||
				_tag.Equals((short)0x80, (short)0, 9) ||
				_tag.Equals((short)0x80, (short)0, 10) ||
				_tag.Equals((short)0x80, (short)0, 11) ||
				_tag.Equals((short)0x80, (short)0, 12) ||
				_tag.Equals((short)0x80, (short)0, 13) ||
				_tag.Equals((short)0x80, (short)0, 14) ||
				_tag.Equals((short)0x80, (short)0, 15) ||
				_tag.Equals((short)0x80, (short)0, 16) ||
				_tag.Equals((short)0x80, (short)0, 17) ||
				_tag.Equals((short)0x80, (short)0, 18) ||
				_tag.Equals((short)0x80, (short)0, 19) ||
				_tag.Equals((short)0x80, (short)0, 20) ||
				_tag.Equals((short)0x80, (short)32, 21) ||
				_tag.Equals((short)0x80, (short)0, 22) ||
				_tag.Equals((short)0x80, (short)0, 23) ||
				_tag.Equals((short)0x80, (short)0, 24) ||
				_tag.Equals((short)0x80, (short)32, 25) 

				)
					throw new Asn1SeqOrderException();
				// All other trailing elements are kept one by one in the open extension until the
				// sequence content is used up, so that Encode can write them back.
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else extElem1 = null;
			// When the SEQUENCE tag was read here with length -9999, its closing end-of-contents
			// tag belongs to this object and is consumed last.
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer,
									bool explicitTagging
		)
		{
			// bufInitLength sums every byte this call writes, tags and lengths included; the total
			// is the return value and the length of the outer SEQUENCE.
			int bufInitLength = 0, encodeLength;


			// Components go in reverse order: the extension first, then tag 25 down to tag 0. Each
			// tag and length is written after its content and lands in front of it, so the
			// finished output reads in ascending tag order with the extension last.
			if (extElem1 != null)
			{
				// The extension's elements carry their own tags, so no tag or length is added
				// around them.
				encodeLength = extElem1.Encode(buffer, false);
				bufInitLength += encodeLength;
			}

			if (optionalParams != null)
			{
				// Written in constructed form (flag 32), matching the tag that Decode expects for
				// tag 25.
				encodeLength = optionalParams.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)32, 25, encodeLength);
			}


			if (u8sSourceDBStore != null)
			{
				// Example: a two-byte string gives encodeLength 2, and its one-byte tag and
				// one-byte length bring this element's share of the total to 4.
				encodeLength = u8sSourceDBStore.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 24, encodeLength);
			}


			if (u8sSourceDBID != null)
			{
				encodeLength = u8sSourceDBID.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 23, encodeLength);
			}


			if (u8sSourceDB != null)
			{
				encodeLength = u8sSourceDB.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 22, encodeLength);
			}

			// The list encodes its own inner elements; only the outer constructed tag 21 is added
			// here.
			if (userDynamicRights != null)
			{
				encodeLength = userDynamicRights.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)32, 21, encodeLength);
			}


			if (iUserStaticRights != null)
			{
				encodeLength = iUserStaticRights.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 20, encodeLength);
			}


			if (u8sHomeServer != null)
			{
				encodeLength = u8sHomeServer.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 19, encodeLength);
			}


			if (u8sMailboxNumber != null)
			{
				encodeLength = u8sMailboxNumber.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 18, encodeLength);
			}


			if (u8sCallRecordingNumber != null)
			{
				encodeLength = u8sCallRecordingNumber.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 17, encodeLength);
			}


			if (u8sMobilePhone != null)
			{
				encodeLength = u8sMobilePhone.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 16, encodeLength);
			}


			if (u8sEMailAdress != null)
			{
				encodeLength = u8sEMailAdress.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 15, encodeLength);
			}


			if (u8sDisplayName != null)
			{
				encodeLength = u8sDisplayName.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 14, encodeLength);
			}


			if (u8sLastName != null)
			{
				encodeLength = u8sLastName.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 13, encodeLength);
			}


			if (u8sFirstName != null)
			{
				encodeLength = u8sFirstName.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 12, encodeLength);
			}


			if (u8sPassword != null)
			{
				encodeLength = u8sPassword.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 11, encodeLength);
			}


			if (u8sSAMAccountName != null)
			{
				encodeLength = u8sSAMAccountName.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 10, encodeLength);
			}


			if (iMonitorLineRights != null)
			{
				encodeLength = iMonitorLineRights.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 9, encodeLength);
			}

			// The list encodes its own inner elements; only the outer constructed tag 8 is added
			// here.
			if (userMonitorLineList != null)
			{
				encodeLength = userMonitorLineList.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)32, 8, encodeLength);
			}


			if (u8sPhoneSecondary != null)
			{
				encodeLength = u8sPhoneSecondary.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 7, encodeLength);
			}


			if (u8sPhoneNumber != null)
			{
				encodeLength = u8sPhoneNumber.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 6, encodeLength);
			}


			if (u8sobjectGUID != null)
			{
				encodeLength = u8sobjectGUID.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 5, encodeLength);
			}


			if (u8sSIPURI != null)
			{
				encodeLength = u8sSIPURI.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 4, encodeLength);
			}


			if (u8sUserName != null)
			{
				encodeLength = u8sUserName.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 2, encodeLength);
			}


			if (u8sDNPath != null)
			{
				encodeLength = u8sDNPath.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 1, encodeLength);
			}


			// Example: iEnabled holding 1 needs one content byte, and tag 0 with length 1 adds two
			// bytes, so it adds 3 to the total.
			if (iEnabled != null)
			{
				encodeLength = iEnabled.Encode(buffer, false);
				bufInitLength += encodeLength;
				bufInitLength +=
					buffer.EncodeTagAndLength((short)0x80, (short)0, 0, encodeLength);
			}
			// With explicit tagging the whole content is wrapped in a SEQUENCE tag and its length.
			// Without it, only the content bytes are written and counted in the returned length.
			if (explicitTagging)
			{
				bufInitLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bufInitLength);
			}
			return bufInitLength;
		}

		/// <summary>
		/// Writes the name and an opening brace at _level, then each present field one level deeper
		/// under its own name, then the closing brace; null fields produce no line.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (iEnabled != null)
				iEnabled.Print(_out, "iEnabled", _level + 1);
			if (u8sDNPath != null)
				u8sDNPath.Print(_out, "u8sDNPath", _level + 1);
			if (u8sUserName != null)
				u8sUserName.Print(_out, "u8sUserName", _level + 1);
			if (u8sSIPURI != null)
				u8sSIPURI.Print(_out, "u8sSIPURI", _level + 1);
			if (u8sobjectGUID != null)
				u8sobjectGUID.Print(_out, "u8sobjectGUID", _level + 1);
			if (u8sPhoneNumber != null)
				u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);
			if (u8sPhoneSecondary != null)
				u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);
			if (userMonitorLineList != null)
				userMonitorLineList.Print(_out, "userMonitorLineList", _level + 1);
			if (iMonitorLineRights != null)
				iMonitorLineRights.Print(_out, "iMonitorLineRights", _level + 1);
			if (u8sSAMAccountName != null)
				u8sSAMAccountName.Print(_out, "u8sSAMAccountName", _level + 1);
			if (u8sPassword != null)
				u8sPassword.Print(_out, "u8sPassword", _level + 1);
			if (u8sFirstName != null)
				u8sFirstName.Print(_out, "u8sFirstName", _level + 1);
			if (u8sLastName != null)
				u8sLastName.Print(_out, "u8sLastName", _level + 1);
			if (u8sDisplayName != null)
				u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);
			if (u8sEMailAdress != null)
				u8sEMailAdress.Print(_out, "u8sEMailAdress", _level + 1);
			if (u8sMobilePhone != null)
				u8sMobilePhone.Print(_out, "u8sMobilePhone", _level + 1);
			if (u8sCallRecordingNumber != null)
				u8sCallRecordingNumber.Print(_out, "u8sCallRecordingNumber", _level + 1);
			if (u8sMailboxNumber != null)
				u8sMailboxNumber.Print(_out, "u8sMailboxNumber", _level + 1);
			if (u8sHomeServer != null)
				u8sHomeServer.Print(_out, "u8sHomeServer", _level + 1);
			if (iUserStaticRights != null)
				iUserStaticRights.Print(_out, "iUserStaticRights", _level + 1);
			if (userDynamicRights != null)
				userDynamicRights.Print(_out, "userDynamicRights", _level + 1);
			if (u8sSourceDB != null)
				u8sSourceDB.Print(_out, "u8sSourceDB", _level + 1);
			if (u8sSourceDBID != null)
				u8sSourceDBID.Print(_out, "u8sSourceDBID", _level + 1);
			if (u8sSourceDBStore != null)
				u8sSourceDBStore.Print(_out, "u8sSourceDBStore", _level + 1);
			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");

		}

		/// <summary>
		/// Each field is one element of the sequence, in tag order; null means the element is
		/// absent, so it is neither encoded nor printed.
		/// </summary>
		public Asn1Integer iEnabled;
		public Asn1UTF8String u8sDNPath;
		public Asn1UTF8String u8sUserName;
		public Asn1UTF8String u8sSIPURI;
		public Asn1UTF8String u8sobjectGUID;
		public Asn1UTF8String u8sPhoneNumber;
		public Asn1UTF8String u8sPhoneSecondary;
		public AsnUserMonitorLineList userMonitorLineList;
		public Asn1Integer iMonitorLineRights;
		public Asn1UTF8String u8sSAMAccountName;
		public Asn1UTF8String u8sPassword;
		public Asn1UTF8String u8sFirstName;
		public Asn1UTF8String u8sLastName;
		public Asn1UTF8String u8sDisplayName;
		public Asn1UTF8String u8sEMailAdress;
		public Asn1UTF8String u8sMobilePhone;
		public Asn1UTF8String u8sCallRecordingNumber;
		public Asn1UTF8String u8sMailboxNumber;
		public Asn1UTF8String u8sHomeServer;
		public Asn1Integer iUserStaticRights;
		public AsnUserDynamicRightsList userDynamicRights;
		public Asn1UTF8String u8sSourceDB;
		public Asn1UTF8String u8sSourceDBID;
		public Asn1UTF8String u8sSourceDBStore;
		public AsnOptionalParameters optionalParams;
		/// <summary>
		/// Holds the unknown trailing elements found by Decode, which Encode writes back after the
		/// known ones. No constructor sets it, so it stays null until a decode fills it.
		/// </summary>
		public Asn1OpenExt extElem1;

	}

} // BradaZa
