/*
 * Encodes and decodes, in BER, several ASN.1 SEQUENCE types that carry client persistence data: an
 * event argument, a request and a reply for a database ID, a single item, and a list of items.
 * Decode matches each root component's tag in declared order. A missing required component throws,
 * while optional context-tagged ones are skipped when their tag is absent, and any trailing
 * components are gathered into an open extension holder. Encode writes components from last to
 * first and puts each tag and length after its contents, so the buffer is filled back to front and
 * the bytes come out in declared order. The event argument and item list nest items, and every
 * constructor calls SetKey with the same runtime key.
 */
namespace BradaZa
{
	using System;
	using System.Collections;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// Class declaration
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientPersistenceEventArgument : Asn1Type {
		/// <summary>
		/// Required; a universal INTEGER. Encode dereferences it without a null check, so it must
		/// be set before encoding.
		/// </summary>
		public Asn1Integer iResult;
		/// <summary>
		/// Required; a universal UTF8String that is encoded with its own tag, like iResult.
		/// </summary>
		public Asn1UTF8String u8sCrossRefID;
		/// <summary>
		/// Optional; carried as a primitive context tag [0] in place of the INTEGER tag. Encode
		/// leaves it out when null.
		/// </summary>
		public Asn1Integer iGlobalRevision;
		/// <summary>
		/// Optional; carried as a constructed context tag [1] that wraps the list contents with no
		/// SEQUENCE tag of its own.
		/// </summary>
		public AsnClientPersistenceItemList changedItems;
		/// <summary>
		/// Optional; carried as a constructed context tag [2], laid out the same way as
		/// changedItems.
		/// </summary>
		public AsnClientPersistenceItemList deletedItems;
		public Asn1UTF8String u8sDatabaseID;
		public Asn1Integer iAvailableItemsCount;
		/// <summary>
		/// Holds components found after all known root components. Encode writes them back
		/// unchanged so they are not lost.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnClientPersistenceEventArgument () {
			// Leaves every component null. Required fields must be assigned before Encode is
			// called.
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceEventArgument (Asn1Integer iResult_, Asn1UTF8String u8sCrossRefID_, Asn1Integer iGlobalRevision_, AsnClientPersistenceItemList changedItems_, AsnClientPersistenceItemList deletedItems_, Asn1UTF8String u8sDatabaseID_, Asn1Integer iAvailableItemsCount_) {
			this.iResult = iResult_;
			this.u8sCrossRefID = u8sCrossRefID_;
			this.iGlobalRevision = iGlobalRevision_;
			this.changedItems = changedItems_;
			this.deletedItems = deletedItems_;
			this.u8sDatabaseID = u8sDatabaseID_;
			this.iAvailableItemsCount = iAvailableItemsCount_;
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Sets only the required components. The optional ones stay null and are left out of the
		/// encoding.
		/// </summary>
		public AsnClientPersistenceEventArgument (Asn1Integer iResult_, Asn1UTF8String u8sCrossRefID_) {
			this.iResult = iResult_;
			this.u8sCrossRefID = u8sCrossRefID_;
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain values into runtime types. The two item lists are stored by reference.
		/// </summary>
		public AsnClientPersistenceEventArgument (long iResult_, String u8sCrossRefID_, long iGlobalRevision_, AsnClientPersistenceItemList changedItems_, AsnClientPersistenceItemList deletedItems_, String u8sDatabaseID_, long iAvailableItemsCount_) {
			this.iResult = new Asn1Integer(iResult_);
			this.u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			this.iGlobalRevision = new Asn1Integer(iGlobalRevision_);
			this.changedItems = changedItems_;
			this.deletedItems = deletedItems_;
			this.u8sDatabaseID = new Asn1UTF8String(u8sDatabaseID_);
			this.iAvailableItemsCount = new Asn1Integer(iAvailableItemsCount_);
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceEventArgument (long iResult_, String u8sCrossRefID_) {
			this.iResult = new Asn1Integer(iResult_);
			this.u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first so that a reused instance does not keep components from an
		/// earlier decode. Any component absent from the new input then reads as null.
		/// </summary>
		public void Init () {
			this.iResult = null;
			this.u8sCrossRefID = null;
			this.iGlobalRevision = null;
			this.changedItems = null;
			this.deletedItems = null;
			this.u8sDatabaseID = null;
			this.iAvailableItemsCount = null;
			this.extElem1 = null;
		}

		/// <summary>
		/// explicitTagging true means the SEQUENCE tag is read here. False means the caller has
		/// already read an outer tag and passes its content length as implicitLength.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			bool matchResult = false;

			int seqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqlen);
			IntHolder lenHolder = new IntHolder();
			// The final false argument goes with decoding the element with explicit tagging, so
			// the INTEGER reads its own universal tag.
			matchResult = context.MatchElemTag(0, 0, 0x02, lenHolder, false);
			if (matchResult == true) {
				this.iResult = new Asn1Integer();
				this.iResult.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				// Both universal-tagged components are mandatory. A missing one ends the decode
				// with this exception before any optional component is looked at.
				throw new Asn1MissingRequiredException(buffer);
			}
			matchResult = context.MatchElemTag(0, 0, 0x0c, lenHolder, false);
			if (matchResult == true) {
				this.u8sCrossRefID = new Asn1UTF8String();
				this.u8sCrossRefID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Context-tagged components are matched with true and then decoded implicitly, using
			// the content length left in lenHolder.
			matchResult = context.MatchElemTag(128, 0, 0, lenHolder, true);
			if (matchResult == true) {
				this.iGlobalRevision = new Asn1Integer();
				this.iGlobalRevision.Decode(buffer, false, lenHolder.mValue);
			}
			// A class of 128 with a form of 32 means context-specific and constructed. A length of
			// -9999 for this element means its contents are closed by an end-of-contents tag that
			// has to be consumed next.
			matchResult = context.MatchElemTag(128, 32, 1, lenHolder, true);
			if (matchResult == true) {
				this.changedItems = new AsnClientPersistenceItemList();
				this.changedItems.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// The same handling as changedItems, but under tag [2].
			matchResult = context.MatchElemTag(128, 32, 2, lenHolder, true);
			if (matchResult == true) {
				this.deletedItems = new AsnClientPersistenceItemList();
				this.deletedItems.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// Optional components are tried in ascending tag order, and a tag that appears out of
			// that order is not matched here.
			matchResult = context.MatchElemTag(128, 0, 3, lenHolder, true);
			if (matchResult == true) {
				this.u8sDatabaseID = new Asn1UTF8String();
				this.u8sDatabaseID.Decode(buffer, false, lenHolder.mValue);
			}
			matchResult = context.MatchElemTag(128, 0, 4, lenHolder, true);
			if (matchResult == true) {
				this.iAvailableItemsCount = new Asn1Integer();
				this.iAvailableItemsCount.Decode(buffer, false, lenHolder.mValue);
			}
			// Content left over after the root components is taken as extension data. Before that,
			// the next tag is checked against every root tag.
			if (context.Expired() == false) {
				Asn1Tag tag = buffer.PeekTag();
				// A root tag here means a component arrived out of order or twice. For example,
				// with iResult, u8sCrossRefID, [3], [0], the [0] is skipped, [3] matches, [4] does
				// not, and the leftover [0] raises this exception.
				if (tag.Equals(0, 0, 0x02) || tag.Equals(0, 0, 0x0c) || tag.Equals(128, 0, 0x00) || tag.Equals(128, 32, 0x01) || tag.Equals(128, 32, 0x02) || tag.Equals(128, 0, 0x03) || tag.Equals(128, 0, 0x04)) throw new Asn1SeqOrderException();
				this.extElem1 = new Asn1OpenExt();
				// Consumes components one at a time until the sequence length runs out, storing
				// each one in extElem1.
				while (context.Expired() == false) {
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else {
				this.extElem1 = null;
			}
			// Only an explicitly tagged sequence owns its closing end-of-contents marker. In the
			// implicit case the caller consumes it.
			if (explicitTagging == true && seqlen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the number of bytes written. Because the buffer grows toward the front, the
		/// extension is written first and iResult last, so the extension ends up last in the
		/// output.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int encodeLength;

			if (this.extElem1 != null) {
				encodeLength = this.extElem1.Encode(buffer, false);
				totalCount += encodeLength;
			}
			if (this.iAvailableItemsCount != null) {
				// Encoded without its own tag and then given context tag [4]. The length returned
				// by the inner Encode is used as the content length in the tag.
				encodeLength = iAvailableItemsCount.Encode(buffer, false);
				totalCount += encodeLength;
				totalCount += buffer.EncodeTagAndLength(128, 0, 0x04, encodeLength);
			}
			if (this.u8sDatabaseID != null) {
				encodeLength = u8sDatabaseID.Encode(buffer, false);
				totalCount += encodeLength;
				totalCount += buffer.EncodeTagAndLength(128, 0, 0x03, encodeLength);
			}
			if (this.deletedItems != null) {
				// The list is encoded without its SEQUENCE tag and then wrapped in constructed tag
				// [2], the mirror of how Decode reads it.
				encodeLength = deletedItems.Encode(buffer, false);
				totalCount += encodeLength;
				totalCount += buffer.EncodeTagAndLength(128, 32, 0x02, encodeLength);
			}
			if (this.changedItems != null) {
				encodeLength = changedItems.Encode(buffer, false);
				totalCount += encodeLength;
				totalCount += buffer.EncodeTagAndLength(128, 32, 0x01, encodeLength);
			}
			if (this.iGlobalRevision != null) {
				encodeLength = iGlobalRevision.Encode(buffer, false);
				totalCount += encodeLength;
				totalCount += buffer.EncodeTagAndLength(128, 0, 0x00, encodeLength);
			}
			// Required components are encoded with their universal tags. They are not checked for
			// null.
			encodeLength = u8sCrossRefID.Encode(buffer, true);
			totalCount += encodeLength;
			encodeLength = iResult.Encode(buffer, true);
			totalCount += encodeLength;
			// With explicitTagging false, only the contents are written, and the caller supplies
			// the outer tag around totalCount bytes.
			if(explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			return totalCount;
		}

		/// <summary>
		/// Writes the name and an opening brace, then each non-null component one level deeper, in
		/// declared order, and a closing brace at the original level.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if(this.iResult != null) {
				this.iResult.Print(_out, "iResult", _level + 1);
			}
			if(this.u8sCrossRefID != null) {
				this.u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);
			}
			if(this.iGlobalRevision != null) {
				this.iGlobalRevision.Print(_out, "iGlobalRevision", _level + 1);
			}
			if(this.changedItems != null) {
				this.changedItems.Print(_out, "changedItems", _level + 1);
			}
			if(this.deletedItems != null) {
				this.deletedItems.Print(_out, "deletedItems", _level + 1);
			}
			if(this.u8sDatabaseID != null) {
				this.u8sDatabaseID.Print(_out, "u8sDatabaseID", _level + 1);
			}
			if(this.iAvailableItemsCount != null) {
				this.iAvailableItemsCount.Print(_out, "iAvailableItemsCount", _level + 1);
			}
			if(this.extElem1 != null) {
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // End of AsnClientPersistenceEventArgument class
} // End of namespace

namespace BradaZa
{
	using System;
	using System.Collections;
	using System.IO;

	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// Class declaration
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientPersistenceGetDatabaseIDArgument : Asn1Type {
		/// <summary>
		/// The only member. Any content the sequence has is kept here as extension data.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnClientPersistenceGetDatabaseIDArgument () {
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public void Init () {
			this.extElem1 = null;
		}

		/// <summary>
		/// With no root components, nothing is required, so an empty sequence decodes with extElem1
		/// left null.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqlen);
			IntHolder lenHolder = new IntHolder();
			if (context.Expired() == false) {
				this.extElem1 = new Asn1OpenExt();
				while (context.Expired() == false) {
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else {
				this.extElem1 = null;
			}
			if (explicitTagging == true && seqlen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// With extElem1 null, nothing but the SEQUENCE header is written. For explicit tagging
		/// that is an identifier byte plus a zero length, so the method returns 2.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int encodeLength;

			if (this.extElem1 != null) {
				encodeLength = this.extElem1.Encode(buffer, false);
				totalCount += encodeLength;
			}
			if(explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			return totalCount;
		}

		/// <summary>
		/// Prints only the wrapper braces unless extension data was decoded or set.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if(this.extElem1 != null) {
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // End of AsnClientPersistenceGetDatabaseIDArgument class
} // End of namespace

namespace BradaZa
{

	using System;
	using System.Collections;
	using System.IO;

	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// Class declaration
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientPersistenceGetDatabaseIDResult : Asn1Type {
		/// <summary>
		/// Required UTF8String. Encode uses it without a null check.
		/// </summary>
		public Asn1UTF8String u8sDatabaseID;
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnClientPersistenceGetDatabaseIDResult () {
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceGetDatabaseIDResult (Asn1UTF8String u8sDatabaseID_) {
			this.u8sDatabaseID = u8sDatabaseID_;
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceGetDatabaseIDResult (String u8sDatabaseID_) {
			this.u8sDatabaseID = new Asn1UTF8String(u8sDatabaseID_);
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public void Init () {
			this.u8sDatabaseID = null;
			this.extElem1 = null;
		}

		/// <summary>
		/// Reads the required database ID and then gathers anything after it as extension data.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			bool matchResult = false;

			int seqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqlen);
			IntHolder lenHolder = new IntHolder();
			matchResult = context.MatchElemTag(0, 0, 0x0c, lenHolder, false);
			if (matchResult == true) {
				this.u8sDatabaseID = new Asn1UTF8String();
				this.u8sDatabaseID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.Expired() == false) {
				Asn1Tag tag = buffer.PeekTag();
				// A second UTF8String after the required one counts as an ordering fault, not as
				// extension data.
				if (tag.Equals(0, 0, 0x0c)) throw new Asn1SeqOrderException();
				this.extElem1 = new Asn1OpenExt();
				while (context.Expired() == false) {
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else {
				this.extElem1 = null;
			}
			if (explicitTagging == true && seqlen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Writes any extension data first, then the database ID, so the ID comes first in the
		/// output.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int encodeLength;

			if (this.extElem1 != null) {
				encodeLength = this.extElem1.Encode(buffer, false);
				totalCount += encodeLength;
			}
			encodeLength = u8sDatabaseID.Encode(buffer, true);
			totalCount += encodeLength;
			if(explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			return totalCount;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if(this.u8sDatabaseID != null) {
				this.u8sDatabaseID.Print(_out, "u8sDatabaseID", _level + 1);
			}
			if(this.extElem1 != null) {
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // End of AsnClientPersistenceGetDatabaseIDResult class
} // End of namespace

namespace BradaZa
{

	using System;
	using System.Collections;
	using System.IO;

	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// Class declaration
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientPersistenceItem : Asn1Type {
		/// <summary>
		/// The first of three required UTF8Strings. All three share one universal tag, so only
		/// their position tells them apart.
		/// </summary>
		public Asn1UTF8String u8sItemStore;
		public Asn1UTF8String u8sItemStoreID;
		public Asn1UTF8String data;
		/// <summary>
		/// Optional; carried as primitive context tag [0] after the three strings.
		/// </summary>
		public Asn1Integer iRevision;
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnClientPersistenceItem () {
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceItem (Asn1UTF8String u8sItemStore_, Asn1UTF8String u8sItemStoreID_, Asn1UTF8String data_, Asn1Integer iRevision_) {
			this.u8sItemStore = u8sItemStore_;
			this.u8sItemStoreID = u8sItemStoreID_;
			this.data = data_;
			this.iRevision = iRevision_;
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Leaves iRevision null, so the encoding carries only the three strings.
		/// </summary>
		public AsnClientPersistenceItem (Asn1UTF8String u8sItemStore_, Asn1UTF8String u8sItemStoreID_, Asn1UTF8String data_) {
			this.u8sItemStore = u8sItemStore_;
			this.u8sItemStoreID = u8sItemStoreID_;
			this.data = data_;
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceItem (String u8sItemStore_, String u8sItemStoreID_, String data_, long iRevision_) {
			this.u8sItemStore = new Asn1UTF8String(u8sItemStore_);
			this.u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
			this.data = new Asn1UTF8String(data_);
			this.iRevision = new Asn1Integer(iRevision_);
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceItem (String u8sItemStore_, String u8sItemStoreID_, String data_) {
			this.u8sItemStore = new Asn1UTF8String(u8sItemStore_);
			this.u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
			this.data = new Asn1UTF8String(data_);
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public void Init () {
			this.u8sItemStore = null;
			this.u8sItemStoreID = null;
			this.data = null;
			this.iRevision = null;
			this.extElem1 = null;
		}

		/// <summary>
		/// Decodes the three strings strictly in order (store, store ID, data) and then the
		/// optional revision.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			bool matchResult = false;

			int seqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqlen);
			IntHolder lenHolder = new IntHolder();
			matchResult = context.MatchElemTag(0, 0, 0x0c, lenHolder, false);
			if (matchResult == true) {
				this.u8sItemStore = new Asn1UTF8String();
				this.u8sItemStore.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// This is the same tag test as before. If only two strings are present, this call or
			// the next one throws.
			matchResult = context.MatchElemTag(0, 0, 0x0c, lenHolder, false);
			if (matchResult == true) {
				this.u8sItemStoreID = new Asn1UTF8String();
				this.u8sItemStoreID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			matchResult = context.MatchElemTag(0, 0, 0x0c, lenHolder, false);
			if (matchResult == true) {
				this.data = new Asn1UTF8String();
				this.data.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			matchResult = context.MatchElemTag(128, 0, 0, lenHolder, true);
			if (matchResult == true) {
				this.iRevision = new Asn1Integer();
				this.iRevision.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.Expired() == false) {
				Asn1Tag tag = buffer.PeekTag();
				// A fourth UTF8String or a second [0] after the root components is rejected, not
				// kept as extension data.
				if (tag.Equals(0, 0, 0x0c) || tag.Equals(128, 0, 0x00)) throw new Asn1SeqOrderException();
				this.extElem1 = new Asn1OpenExt();
				while (context.Expired() == false) {
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else {
				this.extElem1 = null;
			}
			if (explicitTagging == true && seqlen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Writes in reverse: extension, revision under [0], data, store ID, store. The output
		/// order is therefore store, store ID, data, revision, extension.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int encodeLength;

			if (this.extElem1 != null) {
				encodeLength = this.extElem1.Encode(buffer, false);
				totalCount += encodeLength;
			}
			if (this.iRevision != null) {
				encodeLength = iRevision.Encode(buffer, false);
				totalCount += encodeLength;
				totalCount += buffer.EncodeTagAndLength(128, 0, 0x00, encodeLength);
			}
			// The three strings must all be non-null at this point, because they are encoded
			// unconditionally.
			encodeLength = data.Encode(buffer, true);
			totalCount += encodeLength;
			encodeLength = u8sItemStoreID.Encode(buffer, true);
			totalCount += encodeLength;
			encodeLength = u8sItemStore.Encode(buffer, true);
			totalCount += encodeLength;
			if(explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			return totalCount;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if(this.u8sItemStore != null) {
				this.u8sItemStore.Print(_out, "u8sItemStore", _level + 1);
			}
			if(this.u8sItemStoreID != null) {
				this.u8sItemStoreID.Print(_out, "u8sItemStoreID", _level + 1);
			}
			if(this.data != null) {
				this.data.Print(_out, "data", _level + 1);
			}
			if(this.iRevision != null) {
				this.iRevision.Print(_out, "iRevision", _level + 1);
			}
			if(this.extElem1 != null) {
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}

	} // End of AsnClientPersistenceItem class
} // End of namespace

namespace BradaZa
{

	using System;
	using System.Collections;
	using System.IO;

	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// Class declaration
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnClientPersistenceItemList : Asn1Type {
		/// <summary>
		/// Each element is a full item sequence with its own SEQUENCE tag. The array is replaced
		/// wholesale by Decode.
		/// </summary>
		public AsnClientPersistenceItem[] elements ;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnClientPersistenceItemList () {
			// Encode reads elements.Length, so this array must be assigned before encoding.
			elements = null;
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Allocates numRecords empty slots. Each slot must be filled with an item before Encode,
		/// which calls Encode on every element.
		/// </summary>
		public AsnClientPersistenceItemList (int numRecords) {
			elements = new AsnClientPersistenceItem[numRecords];
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceItemList (AsnClientPersistenceItem[] elements_) {
			elements = elements_;
			this.SetKey (BradaZa._UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Reads items until the sequence length runs out. Empty content gives a zero-length array,
		/// not null.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			System.Collections.ArrayList elementList = new System.Collections.ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqlen);
			while (context.Expired() == false) {
				AsnClientPersistenceItem temp1 = new AsnClientPersistenceItem();
				// Each item is decoded with explicit tagging, so each one reads its own SEQUENCE
				// tag. The 0 length is not used in that case.
				temp1.Decode(buffer, true, 0);
				elementList.Add(temp1);
			}
			
			// The collected items are copied into a new array sized to the count, replacing any
			// earlier contents.
			this.elements = new AsnClientPersistenceItem[elementList.Count];
			Asn1Util.ToArray(elementList, elements);
			if (explicitTagging == true && seqlen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalCount = 0;
			int encodeLength;

			// Iterates from the last element down because the buffer fills from the back. Items
			// therefore appear in array order in the output.
			for (int i = elements.Length - 1; i >= 0; i--) {
				encodeLength = elements[i].Encode(buffer, true);
				totalCount += encodeLength;
			}
			// With explicitTagging false, as when the list sits under context tag [1] or [2] in
			// the event argument, no SEQUENCE header is written.
			if(explicitTagging) {
				totalCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCount);
			}
			return totalCount;
		}

		/// <summary>
		/// Prints no braces of its own. Each element is printed as name[i] at the caller's level,
		/// and a null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level) {
			if (elements != null) {
				for (int i = 0 ; i < elements.Length; i ++)  {
					String _tempName = _varName + "[" + i.ToString() +"]";
					elements[i].Print(_out, _tempName, _level);
				}
			}
		}

	} // End of AsnClientPersistenceItemList class
} // End of namespace
