/*
 * Five ASN.1 types are converted to and from BER here: a list of AsnClientInfo records, and the
 * argument and result sequences of a create request and a delete request. Each class extends
 * Asn1Type and overrides Decode, Encode and Print. Decode reads members in declared order from an
 * Asn1BerDecodeBuffer. Encode writes them last to first and adds the SEQUENCE header only once the
 * content length is known. In the four request and result types, Decode first calls Init so no
 * value survives from an earlier decode, and trailing unknown components are kept in extElem1 so
 * they can be re-encoded.
 */
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/* AsnClientInfoList */
	public class AsnClientInfoList : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/* Constructors */
		public AsnClientInfoList()
		{
			// The parameterless form leaves elements null. Print tolerates that, but Encode reads
			// elements.Length, so an array must be assigned first.
			this.elements = null;
			// Every constructor of this list passes the key from the Main values class, while the
			// other four classes pass the one from the ClientPersistence values class.
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Allocates numRecords slots that all start null. Every slot must be filled before Encode,
		/// because Encode calls Encode on each entry.
		/// </summary>
		public AsnClientInfoList (int numRecords)
		{
			this.elements = new AsnClientInfo[numRecords];
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnClientInfoList (AsnClientInfo[] elements_)
		{
			this.elements = elements_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Records in wire order. Decode replaces the whole array, so a reference taken before
		/// decoding still sees the old records.
		/// </summary>
		public AsnClientInfo[] elements;

		/* Asn1Type methods */
		/* decode */
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is consumed here and MatchTag returns its
			// length. Otherwise the caller has already read the tag and supplies the length.
			int reclen = (explicitTagging) ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// The record count is unknown until the content ends, so records gather in an
			// ArrayList and are copied into a sized array afterwards. An empty SEQUENCE yields a
			// zero-length array, not null.
			ArrayList list = new ArrayList ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, reclen);
			AsnClientInfo rec;
			int implicitLen = 0;

			// Loops until the context built from reclen reports the content used up. Each record
			// carries its own tag, so it is decoded with explicit tagging and implicitLen stays 0.
			while (!context.Expired ()) {
				/* Element: ClientInfo */
				rec = new AsnClientInfo ();
				rec.Decode (buffer, true, implicitLen);
				list.Add (rec);
			}

			elements = new AsnClientInfo[list.Count];
			Asn1Util.ToArray (list, elements);

			// When MatchTag returned -9999, the list is closed by an end-of-contents tag instead,
			// and it is consumed here so the buffer is left after this list.
			if (explicitTagging && reclen == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		/* encode */
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;
			int i;

			// Records are written from last to first and the header after them, so the buffer
			// builds its output from the end toward the start. The returned total counts every
			// byte written, header included.
			for (i = elements.Length - 1; i >= 0; i--) {
				/* Element: ClientInfo */
				len = elements[i].Encode (buffer, true);
				totalLen += len;
			}

			if (explicitTagging) {
				// Example: two records of 10 and 12 bytes give totalLen 22. The SEQUENCE header
				// then adds a tag byte and a short-form length byte, so 24 is returned.
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		/* print */
		public override void Print (TextWriter _out, String _varName, int _level)
		{
			if (elements != null) {
				int count = elements.Length;
				for (int idx = 0; idx < count; idx++) {
					// Each element is printed under the list name plus its index, such as list[0],
					// at the caller's level. No braces are written around the list.
					String _elemVarName = _varName + "[" + idx.ToString () + "]";
					elements [idx].Print (_out, _elemVarName, _level);
				}
			}

		}
	}

	/* AsnClientPersistenceCreateArgument */
	public class AsnClientPersistenceCreateArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/* Constructors */
		public AsnClientPersistenceCreateArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceCreateArgument (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCrossRefID_,
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sItemStore_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sItemStoreID_,
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String data_)
		{
			this.u8sCrossRefID = u8sCrossRefID_;
			this.u8sItemStore = u8sItemStore_;
			this.u8sItemStoreID = u8sItemStoreID_;
			this.data = data_;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// u8sItemStoreID is the only optional member. The three-argument forms leave it null, so
		/// Encode omits its [0] field.
		/// </summary>
		public AsnClientPersistenceCreateArgument (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCrossRefID_,
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sItemStore_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String data_)
		{
			this.u8sCrossRefID = u8sCrossRefID_;
			this.u8sItemStore = u8sItemStore_;
			this.data = data_;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceCreateArgument (String u8sCrossRefID_,
			String u8sItemStore_, String u8sItemStoreID_,
			String data_)
		{
			this.u8sCrossRefID = new Asn1UTF8String (u8sCrossRefID_);
			this.u8sItemStore = new Asn1UTF8String (u8sItemStore_);
			this.u8sItemStoreID = new Asn1UTF8String (u8sItemStoreID_);
			this.data = new Asn1UTF8String (data_);
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceCreateArgument (String u8sCrossRefID_,
			String u8sItemStore_,
			String data_)
		{
			this.u8sCrossRefID = new Asn1UTF8String (u8sCrossRefID_);
			this.u8sItemStore = new Asn1UTF8String (u8sItemStore_);
			this.data = new Asn1UTF8String (data_);
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Members in wire order. u8sCrossRefID, u8sItemStore and data are required, and Encode
		/// dereferences them without a null check, so they must be set before encoding.
		/// </summary>
		public Asn1UTF8String u8sCrossRefID;
		public Asn1UTF8String u8sItemStore;
		public Asn1UTF8String u8sItemStoreID;
		public Asn1UTF8String data;
		/// <summary>
		/// Holds any components found after data during decoding, so unknown additions to the
		/// sequence pass through a decode and re-encode.
		/// </summary>
		public Asn1OpenExt extElem1;

		/* Asn1Type methods */
		public void Init ()
		{
			// Decode calls this first, so an optional member absent from the new input reads as
			// null instead of keeping its earlier value.
			this.u8sCrossRefID = null;
			this.u8sItemStore = null;
			this.u8sItemStoreID = null;
			this.data = null;
			this.extElem1 = null;
		}

		/* decode */
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int reclen = (explicitTagging) ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, reclen);
			IntHolder lenHolder = new IntHolder ();

			/* Element: u8sCrossRefID */
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				this.u8sCrossRefID = new Asn1UTF8String ();
				u8sCrossRefID.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			/* Element: u8sItemStore */
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				this.u8sItemStore = new Asn1UTF8String ();
				u8sItemStore.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			/* Element: u8sItemStoreID */
			if (context.MatchElemTag (128, 0, 0, lenHolder, true)) {
				this.u8sItemStoreID = new Asn1UTF8String ();
				u8sItemStoreID.Decode (buffer, false, lenHolder.mValue);
			}

			/* Element: data */
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				this.data = new Asn1UTF8String ();
				data.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			/* Element: extElem1 */
			if (!context.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals (0, 0, 12)
					|| tag.Equals (128, 0, 0)) {
					/* it must be one of the elements we already checked */
					throw new Asn1SeqOrderException ();
				}

				this.extElem1 = new Asn1OpenExt ();
				// All remaining components up to the end of the content go into the single
				// Asn1OpenExt.
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			if (explicitTagging && reclen == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}


		}

		/* encode */
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;

			/* Element: extElem1 */
			if (extElem1 != null) {
				// Encoding runs in reverse member order, so the extension bytes are written first
				// here and end up last in the output.
				len = extElem1.Encode (buffer, false);
				totalLen += len;
			}

			/* Element: data */
			len = data.Encode (buffer, true);
			totalLen += len;

			/* Element: u8sItemStoreID */
			if (u8sItemStoreID != null) {
				// The value is encoded without its own tag, then wrapped in the [0] header. For a
				// 3-byte value, Encode returns 3 and the header adds a tag byte and a short-form
				// length byte, so totalLen rises by 5.
				len = u8sItemStoreID.Encode (buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength (128, 0, 0, len);
			}

			/* Element: u8sItemStore */
			len = u8sItemStore.Encode (buffer, true);
			totalLen += len;

			/* Element: u8sCrossRefID */
			len = u8sCrossRefID.Encode (buffer, true);
			totalLen += len;

			/* encode the sequence tag */
			if (explicitTagging) {
				// Example: crossRefID "ab", item store "cd" and data "ef", with no ID and no
				// extension, encode as 4 bytes each (tag, length, two characters). That gives
				// totalLen 12, and the header makes it 14.
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		/* print */
		public override void Print (TextWriter _out, String _varName, int _level)
		{
			// Writes the name and an opening brace at _level, each non-null member one level
			// deeper, then the closing brace at _level. Null members are skipped without output.
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sCrossRefID != null)
				u8sCrossRefID.Print (_out, "u8sCrossRefID", _level + 1);

			if (u8sItemStore != null)
				u8sItemStore.Print (_out, "u8sItemStore", _level + 1);

			if (u8sItemStoreID != null)
				u8sItemStoreID.Print (_out, "u8sItemStoreID", _level + 1);


			if (data != null)
				data.Print (_out, "data", _level + 1);


			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");


		}
	}

	/* AsnClientPersistenceCreateResult */
	public class AsnClientPersistenceCreateResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/* Constructors */
		public AsnClientPersistenceCreateResult ()
		{
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// The result has no members of its own, so this field only keeps components that arrive as
		/// extensions.
		/// </summary>
		public Asn1OpenExt extElem1;

		/* Asn1Type methods */
		public void Init ()
		{
			this.extElem1 = null;
		}

		/* decode */
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int reclen = (explicitTagging) ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, reclen);
			IntHolder lenHolder = new IntHolder ();


			/* Element: extElem1 */
			if (!context.Expired ()) {
				this.extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			if (explicitTagging && reclen == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}


		}

		/* encode */
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;

			/* Element: extElem1 */
			if (extElem1 != null) {
				len = extElem1.Encode (buffer, false);
				totalLen += len;
			}

			/* encode the sequence tag */
			if (explicitTagging) {
				// Without an extension, totalLen is 0 here, and explicit tagging yields an empty
				// SEQUENCE of 2 bytes: the tag and a zero length.
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		/* print */
		public override void Print (TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");


			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");


		}
	}

	/* AsnClientPersistenceDeleteArgument */
	public class AsnClientPersistenceDeleteArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/* Constructors */
		public AsnClientPersistenceDeleteArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// All three members are required. Unlike the create argument, the item store ID here is a
		/// plain UTF8String, not an optional [0] field.
		/// </summary>
		public AsnClientPersistenceDeleteArgument (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCrossRefID_,
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sItemStore_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sItemStoreID_)
		{
			this.u8sCrossRefID = u8sCrossRefID_;
			this.u8sItemStore = u8sItemStore_;
			this.u8sItemStoreID = u8sItemStoreID_;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceDeleteArgument (String u8sCrossRefID_,
			String u8sItemStore_, String u8sItemStoreID_)
		{
			this.u8sCrossRefID = new Asn1UTF8String (u8sCrossRefID_);
			this.u8sItemStore = new Asn1UTF8String (u8sItemStore_);
			this.u8sItemStoreID = new Asn1UTF8String (u8sItemStoreID_);
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public Asn1UTF8String u8sCrossRefID;
		public Asn1UTF8String u8sItemStore;
		public Asn1UTF8String u8sItemStoreID;
		public Asn1OpenExt extElem1;

		/* Asn1Type methods */
		public void Init ()
		{
			this.u8sCrossRefID = null;
			this.u8sItemStore = null;
			this.u8sItemStoreID = null;
			this.extElem1 = null;
		}

		/* decode */
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int reclen = (explicitTagging) ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, reclen);
			IntHolder lenHolder = new IntHolder ();

			/* Element: u8sCrossRefID */
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				this.u8sCrossRefID = new Asn1UTF8String ();
				u8sCrossRefID.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			/* Element: u8sItemStore */
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				this.u8sItemStore = new Asn1UTF8String ();
				u8sItemStore.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			/* Element: u8sItemStoreID */
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				this.u8sItemStoreID = new Asn1UTF8String ();
				u8sItemStoreID.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			/* Element: extElem1 */
			if (!context.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				// A UTF8String after the third member is an extra or misplaced member, so it is
				// rejected rather than kept as an extension.
				if (tag.Equals (0, 0, 12)) {
					/* it must be one of the elements we already checked */
					throw new Asn1SeqOrderException ();
				}

				this.extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			if (explicitTagging && reclen == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}


		}

		/* encode */
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;

			/* Element: extElem1 */
			if (extElem1 != null) {
				len = extElem1.Encode (buffer, false);
				totalLen += len;
			}

			/* Element: u8sItemStoreID */
			len = u8sItemStoreID.Encode (buffer, true);
			totalLen += len;

			/* Element: u8sItemStore */
			len = u8sItemStore.Encode (buffer, true);
			totalLen += len;

			/* Element: u8sCrossRefID */
			len = u8sCrossRefID.Encode (buffer, true);
			totalLen += len;

			/* encode the sequence tag */
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		/* print */
		public override void Print (TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sCrossRefID != null)
				u8sCrossRefID.Print (_out, "u8sCrossRefID", _level + 1);

			if (u8sItemStore != null)
				u8sItemStore.Print (_out, "u8sItemStore", _level + 1);

			if (u8sItemStoreID != null)
				u8sItemStoreID.Print (_out, "u8sItemStoreID", _level + 1);


			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");


		}
	}

	/* AsnClientPersistenceDeleteResult */
	public class AsnClientPersistenceDeleteResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/* Constructors */
		public AsnClientPersistenceDeleteResult ()
		{
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Same layout as the create result: only extension components, left null when the sequence
		/// is empty.
		/// </summary>
		public Asn1OpenExt extElem1;

		/* Asn1Type methods */
		public void Init ()
		{
			this.extElem1 = null;
		}

		/* decode */
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int reclen = (explicitTagging) ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, reclen);
			IntHolder lenHolder = new IntHolder ();


			/* Element: extElem1 */
			if (!context.Expired ()) {
				this.extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			// As in the other types, when MatchTag returned -9999 the closing end-of-contents tag
			// is consumed here.
			if (explicitTagging && reclen == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}


		}

		/* encode */
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;

			/* Element: extElem1 */
			if (extElem1 != null) {
				len = extElem1.Encode (buffer, false);
				totalLen += len;
			}

			/* encode the sequence tag */
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}

		/* print */
		public override void Print (TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");


			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");


		}
	}
}
