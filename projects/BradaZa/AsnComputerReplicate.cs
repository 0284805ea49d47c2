/*
 * Reads, writes and prints one BER-encoded SEQUENCE that holds eleven optional fields, each
 * implicitly tagged with a context-specific tag numbered [0] to [10], followed by an optional
 * extension. Decode clears every field with Init, then tries the tags in ascending order, so any
 * field missing from the input stays null. Encode works in the opposite direction because the BER
 * encode buffer fills from the back: the extension goes in first, then [10] down to [0]. Encode
 * and Print both treat a null field as absent, so a field that Decode never filled is neither
 * written nor shown.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	//////////////////////////////////////////////////////////////////
	//
	// Asn1 Class: AsnComputerReplicate
	//
	//////////////////////////////////////////////////////////////////

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnComputerReplicate : Asn1Type
	{
		public Asn1Integer iEnabled;

		public Asn1UTF8String u8sDNPath;

		public Asn1UTF8String u8sComputerName;

		public Asn1UTF8String u8sobjectGUID;

		public Asn1UTF8String u8sPhoneNumber;

		public Asn1UTF8String u8sPhoneSecondary;

		/// <summary>
		/// Carried under constructed tag [6] (form 32), unlike every other field here, which is
		/// primitive.
		/// </summary>
		public AsnUserMonitorLineList userMonitorLineList;

		public Asn1Integer iMonitorLineRights;

		public Asn1UTF8String u8sSourceDB;

		public Asn1UTF8String u8sSourceDBID;

		public Asn1UTF8String u8sSourceDBStore;

		/// <summary>
		/// Holds every trailing component that follows [10] and is not one of this type's own tags,
		/// so a Decode followed by an Encode keeps unknown extensions.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnComputerReplicate()
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnComputerReplicate(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sComputerName_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, Asn1Integer iMonitorLineRights_, Asn1UTF8String u8sSourceDB_, Asn1UTF8String u8sSourceDBID_, Asn1UTF8String u8sSourceDBStore_)
		{

			this.iEnabled = iEnabled_;
			this.u8sDNPath = u8sDNPath_;
			this.u8sComputerName = u8sComputerName_;
			this.u8sobjectGUID = u8sobjectGUID_;
			this.u8sPhoneNumber = u8sPhoneNumber_;
			this.u8sPhoneSecondary = u8sPhoneSecondary_;
			this.userMonitorLineList = userMonitorLineList_;
			this.iMonitorLineRights = iMonitorLineRights_;
			this.u8sSourceDB = u8sSourceDB_;
			this.u8sSourceDBID = u8sSourceDBID_;
			this.u8sSourceDBStore = u8sSourceDBStore_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in a new runtime object, except the monitor line list, which is
		/// stored as given.
		/// </summary>
		public AsnComputerReplicate(long iEnabled_, String u8sDNPath_, String u8sComputerName_, String u8sobjectGUID_, String u8sPhoneNumber_, String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, long iMonitorLineRights_, String u8sSourceDB_, String u8sSourceDBID_, String u8sSourceDBStore_)
		{

			this.iEnabled = new Asn1Integer(iEnabled_);
			this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
			this.u8sComputerName = new Asn1UTF8String(u8sComputerName_);
			this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
			this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
			this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
			this.userMonitorLineList = userMonitorLineList_;
			this.iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
			this.u8sSourceDB = new Asn1UTF8String(u8sSourceDB_);
			this.u8sSourceDBID = new Asn1UTF8String(u8sSourceDBID_);
			this.u8sSourceDBStore = new Asn1UTF8String(u8sSourceDBStore_);
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Sets all twelve fields to null so a reused instance keeps nothing from an earlier
		/// Decode, and so any field the input lacks reads as absent.
		/// </summary>
		public void Init()
		{
			iEnabled = null;
			u8sDNPath = null;
			u8sComputerName = null;
			u8sobjectGUID = null;
			u8sPhoneNumber = null;
			u8sPhoneSecondary = null;
			userMonitorLineList = null;
			iMonitorLineRights = null;
			u8sSourceDB = null;
			u8sSourceDBID = null;
			u8sSourceDBStore = null;
			extElem1 = null;

		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the universal SEQUENCE tag and its length are read here.
			// Otherwise the caller has already consumed the outer tag and passes in the content
			// length.
			int totalLength = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();

			// The context limits matching to this sequence's content, so an optional-field test
			// cannot reach into data that follows it.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);

			IntHolder elemLen = new IntHolder();

			// Tag class 128 is context-specific and form 0 is primitive. If the next tag is not
			// [0], nothing is consumed and the next test sees the same tag, which is why the
			// fields must arrive in ascending tag order.
			if (context.MatchElemTag(128, 0, 0, elemLen, true))
			{
				this.iEnabled = new Asn1Integer();
				iEnabled.Decode(buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag(128, 0, 1, elemLen, true))
			{
				this.u8sDNPath = new Asn1UTF8String();
				u8sDNPath.Decode(buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag(128, 0, 2, elemLen, true))
			{
				this.u8sComputerName = new Asn1UTF8String();
				u8sComputerName.Decode(buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag(128, 0, 3, elemLen, true))
			{
				this.u8sobjectGUID = new Asn1UTF8String();
				u8sobjectGUID.Decode(buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag(128, 0, 4, elemLen, true))
			{
				this.u8sPhoneNumber = new Asn1UTF8String();
				u8sPhoneNumber.Decode(buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag(128, 0, 5, elemLen, true))
			{
				this.u8sPhoneSecondary = new Asn1UTF8String();
				u8sPhoneSecondary.Decode(buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag(128, 32, 6, elemLen, true))
			{
				this.userMonitorLineList = new AsnUserMonitorLineList();
				userMonitorLineList.Decode(buffer, false, elemLen.mValue);
				// With implicit tagging, the list's own Decode does not consume an end-of-contents
				// marker, so for an indefinite-length [6] the marker is matched here.
				if (elemLen.mValue == Asn1Type.INDEFINITE_LENGTH)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (context.MatchElemTag(128, 0, 7, elemLen, true))
			{
				this.iMonitorLineRights = new Asn1Integer();
				iMonitorLineRights.Decode(buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag(128, 0, 8, elemLen, true))
			{
				this.u8sSourceDB = new Asn1UTF8String();
				u8sSourceDB.Decode(buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag(128, 0, 9, elemLen, true))
			{
				this.u8sSourceDBID = new Asn1UTF8String();
				u8sSourceDBID.Decode(buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag(128, 0, 10, elemLen, true))
			{
				this.u8sSourceDBStore = new Asn1UTF8String();
				u8sSourceDBStore.Decode(buffer, false, elemLen.mValue);
			}

			// Any bytes left after [10] are either extension data or a field that arrived out of
			// order.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// For example, input with [5] followed by [2] matches [5], fails [6] to [10], and
				// leaves [2] here, so it is rejected instead of being taken as an extension.
				if (tag.Equals(128, 0, 0) || tag.Equals(128, 0, 1) || tag.Equals(128, 0, 2) || tag.Equals(128, 0, 3) || tag.Equals(128, 0, 4) || tag.Equals(128, 0, 5) || tag.Equals(128, 32, 6) || tag.Equals(128, 0, 7) || tag.Equals(128, 0, 8) || tag.Equals(128, 0, 9) || tag.Equals(128, 0, 10))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Every remaining component goes into extElem1, whatever its tag, until the
				// sequence content is used up.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			// Only an explicitly tagged sequence with indefinite length owns a closing
			// end-of-contents marker. In the implicit case, the caller that read the outer tag
			// matches it.
			if (explicitTagging && totalLength == INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the number of bytes written. Each value is encoded before its tag and length,
		/// because the buffer grows backward and the length header needs the content size. For
		/// example, with only iEnabled set to 1, the integer content is 1 byte and the [0] header
		/// is 2, giving 3. An explicit SEQUENCE header adds 2 more, for 5.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int encodeLength;

			// The extension gets no header of its own, and because it is written first it ends up
			// after [10] in the output.
			if (extElem1 != null)
			{
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}

			if (u8sSourceDBStore != null)
			{
				encodeLength = u8sSourceDBStore.Encode(buffer, false);
				totalLength += encodeLength;
				// The header wraps only this field's content, so encodeLength is passed here
				// rather than the running total.
				totalLength += buffer.EncodeTagAndLength(128, 0, 10, encodeLength);
			}

			if (u8sSourceDBID != null)
			{
				encodeLength = u8sSourceDBID.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 9, encodeLength);
			}

			if (u8sSourceDB != null)
			{
				encodeLength = u8sSourceDB.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 8, encodeLength);
			}

			if (iMonitorLineRights != null)
			{
				encodeLength = iMonitorLineRights.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 7, encodeLength);
			}

			if (userMonitorLineList != null)
			{
				encodeLength = userMonitorLineList.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 32, 6,
						encodeLength);
			}

			if (u8sPhoneSecondary != null)
			{
				encodeLength = u8sPhoneSecondary.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 5, encodeLength);
			}

			if (u8sPhoneNumber != null)
			{
				encodeLength = u8sPhoneNumber.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 4, encodeLength);
			}

			if (u8sobjectGUID != null)
			{
				encodeLength = u8sobjectGUID.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 3, encodeLength);
			}

			if (u8sComputerName != null)
			{
				encodeLength = u8sComputerName.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 2, encodeLength);
			}

			if (u8sDNPath != null)
			{
				encodeLength = u8sDNPath.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 1, encodeLength);
			}

			if (iEnabled != null)
			{
				encodeLength = iEnabled.Encode(buffer, false);
				totalLength += encodeLength;
				totalLength += buffer.EncodeTagAndLength(128, 0, 0, encodeLength);
			}

			// The SEQUENCE header covers everything written above, so it must be added last.
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Writes a brace-delimited block at _level and indents each field one level deeper; absent
		/// fields are left out entirely.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iEnabled != null)
			{
				iEnabled.Print(_out, "iEnabled", _level + 1);
			}

			if (u8sDNPath != null)
			{
				u8sDNPath.Print(_out, "u8sDNPath", _level + 1);
			}

			if (u8sComputerName != null)
			{
				u8sComputerName.Print(_out, "u8sComputerName", _level + 1);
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

			if (u8sSourceDB != null)
			{
				u8sSourceDB.Print(_out, "u8sSourceDB", _level + 1);
			}

			if (u8sSourceDBID != null)
			{
				u8sSourceDBID.Print(_out, "u8sSourceDBID", _level + 1);
			}

			if (u8sSourceDBStore != null)
			{
				u8sSourceDBStore.Print(_out, "u8sSourceDBStore", _level + 1);
			}

			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
