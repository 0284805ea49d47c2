/*
 * Represents BER-encoded ASN.1 messages for a replicator protocol: a GUID query's argument and
 * result, a login argument and result, a logout argument and result, and three matching error
 * enumerations. Each sequence class follows the same cycle. Decode clears the fields with Init,
 * reads the required UTF8String or SEQUENCE components in their fixed order, and collects any
 * trailing elements into an open extension. Encode writes the same components in reverse order and
 * returns the number of bytes added. Print writes an indented text dump, and every constructor
 * calls SetKey with the same _rtkey value.
 */
namespace BradaZa
{
	using System;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// A sequence of three required UTF8String components followed by an optional open extension;
	/// the component order here must match both Decode and the reversed order in Encode.
	/// </summary>
	public class AsnUMReplicatorGetCurrentGUIDsArgument : Asn1Type {
		public Asn1UTF8String u8sSourceDB;
		public Asn1UTF8String u8sSourceDBID;
		public Asn1UTF8String u8sSourceDBStore;
		/// <summary>
		/// Holds any elements found after the three known components during Decode; it stays null
		/// when nothing follows them, and Encode writes it only when it is non-null.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves all four fields null, so the caller must assign the three strings (or call
		/// Decode) before Encode.
		/// </summary>
		public AsnUMReplicatorGetCurrentGUIDsArgument () {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorGetCurrentGUIDsArgument (
			Asn1UTF8String u8sSourceDB_, 
			Asn1UTF8String u8sSourceDBID_, 
			Asn1UTF8String u8sSourceDBStore_) {
			u8sSourceDB = u8sSourceDB_;
			u8sSourceDBID = u8sSourceDBID_;
			u8sSourceDBStore = u8sSourceDBStore_;
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain string in a new Asn1UTF8String, so callers can build the argument
		/// without creating the ASN.1 wrappers themselves.
		/// </summary>
		public AsnUMReplicatorGetCurrentGUIDsArgument (
			string u8sSourceDB_, 
			string u8sSourceDBID_, 
			string u8sSourceDBStore_) {
			u8sSourceDB = new Asn1UTF8String (u8sSourceDB_);
			u8sSourceDBID = new Asn1UTF8String (u8sSourceDBID_);
			u8sSourceDBStore = new Asn1UTF8String (u8sSourceDBStore_);
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Resets every field so a reused instance does not carry values from an earlier decode.
		/// </summary>
		public void Init ()
		{
			u8sSourceDB = null;
			u8sSourceDBID = null;
			u8sSourceDBStore = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is matched here and its content length
			// is read; otherwise the caller passes the length of an already matched implicit tag.
			int totalLength =
				explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) :
				implicitLength;
			// Clearing first means a decode that throws part way leaves the earlier components set
			// and the later ones null, never stale values from a previous message.
			Init ();
			Asn1BerDecodeContext e__1 = new Asn1BerDecodeContext (buffer, totalLength);
			// One holder is reused for every component, and each successful MatchElemTag call
			// overwrites it with that component's length.
			IntHolder elemLen__1 = new IntHolder ();
			// The triple (0, 0, 12) is the BER universal, primitive tag number 12, UTF8String;
			// each of the three components is required, so a missing or different tag throws
			// instead of leaving the field null.
			if (e__1.MatchElemTag (0, 0, 12, (elemLen__1), false)) {
				u8sSourceDB = new Asn1UTF8String ();
				u8sSourceDB.Decode (buffer, true, elemLen__1.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (e__1.MatchElemTag (0, 0, 12, (elemLen__1), false)) {
				u8sSourceDBID = new Asn1UTF8String ();
				u8sSourceDBID.Decode (buffer, true, elemLen__1.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (e__1.MatchElemTag (0, 0, 12, (elemLen__1), false)) {
				u8sSourceDBStore = new Asn1UTF8String ();
				u8sSourceDBStore.Decode (buffer, true, elemLen__1.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			// Anything left inside the sequence after the required components is treated as
			// extension content.
			if (!e__1.Expired ()) {
				Asn1Tag nextTag__1;
				nextTag__1 = buffer.PeekTag ();
				// Another UTF8String here would look like a repeated root component rather than an
				// extension, so it is rejected as out of order.
				if (nextTag__1.Equals (0,0,12)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				// Reads components until the decode context reports that the sequence's length, or
				// its end-of-contents marker, has been consumed.
				while (!e__1.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;
			// Only an explicitly tagged, indefinite-length sequence has its own end-of-contents
			// octets to consume; with a definite length, the context's length check alone ends the
			// sequence.
			if (explicitTagging && totalLength == Asn1Type.INDEFLEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer,
			bool explicitTagging)
		{
			// The buffer is filled back to front: the fields are written last to first, and the
			// SEQUENCE header is written after its content, so it ends up in front of that
			// content.
			int totalLength = 0;
			{
				int codeLength;
				if (extElem1 != null) {
					codeLength = extElem1.Encode (buffer, false);
					totalLength += codeLength;
				}
				// Only extElem1 is checked for null; the three strings are dereferenced directly
				// and must all be set.
				codeLength = u8sSourceDBStore.Encode (buffer, true);
				totalLength += codeLength;
				codeLength = u8sSourceDBID.Encode (buffer, true);
				totalLength += codeLength;
				codeLength = u8sSourceDB.Encode (buffer, true);
				totalLength += codeLength;
				// Example: if the strings encode to 5, 7 and 9 bytes with no extension, the
				// content is 21 bytes; a one-byte tag and one-byte length add 2, so the method
				// returns 23.
				if (explicitTagging) {
					totalLength += buffer.EncodeTagAndLength
						(Asn1Tag.SEQUENCE, totalLength);
				}
				
			}
			
			return totalLength;
		}
		/// <summary>
		/// Writes the variable name and a brace, then one entry per non-null field at the next
		/// level; null fields are skipped rather than printed as empty.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (u8sSourceDB != null)
				u8sSourceDB.Print (_out, "u8sSourceDB", _level + 1);
			if (u8sSourceDBID != null)
				u8sSourceDBID.Print (_out, "u8sSourceDBID", _level + 1);
			if (u8sSourceDBStore != null)
				u8sSourceDBStore.Print (_out, "u8sSourceDBStore", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

	/// <summary>
	/// Error codes 0 to 12 for the GUID query; encoding and decoding are left to Asn1Enumerated,
	/// and this class only adds names.
	/// </summary>
	public class AsnUMReplicatorGetCurrentGUIDsErrorEnum : Asn1Enumerated {
		public AsnUMReplicatorGetCurrentGUIDsErrorEnum () {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorGetCurrentGUIDsErrorEnum (int value_) : base (value_) {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// These values are the ones ToString maps; any other integer is still accepted by the
		/// value constructor and decodes without complaint.
		/// </summary>
		public const int success = 0;
		public const int notloggedin = 1;
		public const int wrongtransactionid = 2;
		public const int toomanyobjectsfortransaction = 3;
		public const int databaseerror = 4;
		public const int objectidunknown = 5;
		public const int wrongparameter = 6;
		public const int accessdenied = 7;
		public const int wrongusermanagement = 8;
		public const int wrongversion = 9;
		public const int wrongmode = 10;
		public const int wrongsourcetype = 11;
		public const int unknown = 12;

		public override void Decode (Asn1BerDecodeBuffer buffer,
			bool explicitTagging,
			int implicitLength)
		{
			base.Decode (buffer, explicitTagging, implicitLength);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base call writes only the value; when explicit tagging is requested, the
			// enumeration's own tag and length are added in front, and their size is included in
			// the returned count.
			int totalLength = base.Encode (buffer, false);
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
			}
			return totalLength;
		}

		public override string ToString ()
		{
			// For example, a value of 13 or -1 prints as UNDEFINED rather than throwing.
			switch (mValue) {
			case 0: return "success";
			case 1: return "notloggedin";
			case 2: return "wrongtransactionid";
			case 3: return "toomanyobjectsfortransaction";
			case 4: return "databaseerror";
			case 5: return "objectidunknown";
			case 6: return "wrongparameter";
			case 7: return "accessdenied";
			case 8: return "wrongusermanagement";
			case 9: return "wrongversion";
			case 10: return "wrongmode";
			case 11: return "wrongsourcetype";
			case 12: return "unknown";
			default: return "UNDEFINED";
			}
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			this.Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString());
		}

	}

	/// <summary>
	/// The GUID query's result: three required UTF8StringList components in a fixed order, followed
	/// by an optional open extension.
	/// </summary>
	public class AsnUMReplicatorGetCurrentGUIDsResult : Asn1Type {
		public UTF8StringList listUserGUIDs;
		public UTF8StringList listGroupGUIDs;
		public UTF8StringList listComputerGUIDs;
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorGetCurrentGUIDsResult () {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorGetCurrentGUIDsResult
			(UTF8StringList listUserGUIDs_, 
				UTF8StringList listGroupGUIDs_, 
				UTF8StringList listComputerGUIDs_) {
			listUserGUIDs = listUserGUIDs_;
			listGroupGUIDs = listGroupGUIDs_;
			listComputerGUIDs = listComputerGUIDs_;
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public void Init ()
		{
			listUserGUIDs = null;
			listGroupGUIDs = null;
			listComputerGUIDs = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int totalLength =
				explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) :
				implicitLength;
			Init ();
			Asn1BerDecodeContext e__1 = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen__1 = new IntHolder ();
			// The triple (0, 32, 16) is the BER universal, constructed SEQUENCE tag; all three
			// lists carry this same tag, so they are told apart only by their position.
			if (e__1.MatchElemTag (0, 32, 16, (elemLen__1), false)) {
				listUserGUIDs = new UTF8StringList ();
				listUserGUIDs.Decode (buffer, true, elemLen__1.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (e__1.MatchElemTag (0, 32, 16, (elemLen__1), false)) {
				listGroupGUIDs = new UTF8StringList ();
				listGroupGUIDs.Decode (buffer, true, elemLen__1.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (e__1.MatchElemTag (0, 32, 16, (elemLen__1), false)) {
				listComputerGUIDs = new UTF8StringList ();
				listComputerGUIDs.Decode (buffer, true, elemLen__1.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (!e__1.Expired ()) {
				Asn1Tag nextTag__1;
				nextTag__1 = buffer.PeekTag ();
				// A fourth SEQUENCE at this point is treated as a misplaced root list rather than
				// the start of the extension, so decoding stops with an order error.
				if (nextTag__1.Equals (0,32,16)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!e__1.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && totalLength == Asn1Type.INDEFLEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer,
			bool explicitTagging)
		{
			int totalLength = 0;
			{
				int codeLength;
				if (extElem1 != null) {
					codeLength = extElem1.Encode (buffer, false);
					totalLength += codeLength;
				}
				// All three lists must be non-null before Encode; they are written in reverse
				// order so that the user list comes first on the wire.
				codeLength = listComputerGUIDs.Encode (buffer, true);
				totalLength += codeLength;
				codeLength = listGroupGUIDs.Encode (buffer, true);
				totalLength += codeLength;
				codeLength = listUserGUIDs.Encode (buffer, true);
				totalLength += codeLength;
				if (explicitTagging) {
					totalLength += buffer.EncodeTagAndLength
						(Asn1Tag.SEQUENCE, totalLength);
				}
				
			}
			
			return totalLength;
		}
		/// <summary>
		/// Prints the three lists and any extension at one level deeper; an absent list prints
		/// nothing.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (listUserGUIDs != null)
				listUserGUIDs.Print (_out, "listUserGUIDs", _level + 1);
			if (listGroupGUIDs != null)
				listGroupGUIDs.Print (_out, "listGroupGUIDs", _level + 1);
			if (listComputerGUIDs != null)
				listComputerGUIDs.Print (_out, "listComputerGUIDs", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

	/// <summary>
	/// A login request made of three required UTF8String components in a fixed order; the decode
	/// and encode rules match the GUID query argument.
	/// </summary>
	public class AsnUMReplicatorLoginArgument : Asn1Type {
		public Asn1UTF8String u8sUsername;
		public Asn1UTF8String u8sPassword;
		public Asn1UTF8String u8sVersionInterface;
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorLoginArgument () {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorLoginArgument (
			Asn1UTF8String u8sUsername_, 
			Asn1UTF8String u8sPassword_, 
			Asn1UTF8String u8sVersionInterface_) {
			u8sUsername = u8sUsername_;
			u8sPassword = u8sPassword_;
			u8sVersionInterface = u8sVersionInterface_;
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorLoginArgument (
			string u8sUsername_, 
			string u8sPassword_, 
			string u8sVersionInterface_) {
			u8sUsername = new Asn1UTF8String (u8sUsername_);
			u8sPassword = new Asn1UTF8String (u8sPassword_);
			u8sVersionInterface = new Asn1UTF8String (u8sVersionInterface_);
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public void Init ()
		{
			u8sUsername = null;
			u8sPassword = null;
			u8sVersionInterface = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int totalLength =
				explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) :
				implicitLength;
			Init ();
			Asn1BerDecodeContext e__1 = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen__1 = new IntHolder ();
			// The three components share the UTF8String tag, so only their position decides which
			// one is the user name, the password and the version.
			if (e__1.MatchElemTag (0, 0, 12, (elemLen__1), false)) {
				u8sUsername = new Asn1UTF8String ();
				u8sUsername.Decode (buffer, true, elemLen__1.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (e__1.MatchElemTag (0, 0, 12, (elemLen__1), false)) {
				u8sPassword = new Asn1UTF8String ();
				u8sPassword.Decode (buffer, true, elemLen__1.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (e__1.MatchElemTag (0, 0, 12, (elemLen__1), false)) {
				u8sVersionInterface = new Asn1UTF8String ();
				u8sVersionInterface.Decode (buffer, true, elemLen__1.mValue);
			}
			else
				throw new Asn1MissingRequiredException (buffer);
			if (!e__1.Expired ()) {
				Asn1Tag nextTag__1;
				nextTag__1 = buffer.PeekTag ();
				// A fourth UTF8String after the version component is rejected as out of order
				// instead of being taken as extension content.
				if (nextTag__1.Equals (0,0,12)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!e__1.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && totalLength == Asn1Type.INDEFLEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer,
			bool explicitTagging)
		{
			int totalLength = 0;
			{
				int codeLength;
				if (extElem1 != null) {
					codeLength = extElem1.Encode (buffer, false);
					totalLength += codeLength;
				}
				// Written in reverse so that, with the buffer filled from the end, the version
				// precedes nothing and the user name comes first.
				codeLength = u8sVersionInterface.Encode (buffer, true);
				totalLength += codeLength;
				codeLength = u8sPassword.Encode (buffer, true);
				totalLength += codeLength;
				codeLength = u8sUsername.Encode (buffer, true);
				totalLength += codeLength;
				if (explicitTagging) {
					totalLength += buffer.EncodeTagAndLength
						(Asn1Tag.SEQUENCE, totalLength);
				}
				
			}
			
			return totalLength;
		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (u8sUsername != null)
				u8sUsername.Print (_out, "u8sUsername", _level + 1);
			if (u8sPassword != null)
				u8sPassword.Print (_out, "u8sPassword", _level + 1);
			if (u8sVersionInterface != null)
				u8sVersionInterface.Print (_out, "u8sVersionInterface", _level + 1);
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

	/// <summary>
	/// The same thirteen codes and names as the GUID query errors, in a separate type for the login
	/// operation.
	/// </summary>
	public class AsnUMReplicatorLoginErrorEnum : Asn1Enumerated {
		public AsnUMReplicatorLoginErrorEnum () {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorLoginErrorEnum (int value_) : base (value_) {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public const int success = 0;
		public const int notloggedin = 1;
		public const int wrongtransactionid = 2;
		public const int toomanyobjectsfortransaction = 3;
		public const int databaseerror = 4;
		public const int objectidunknown = 5;
		public const int wrongparameter = 6;
		public const int accessdenied = 7;
		public const int wrongusermanagement = 8;
		public const int wrongversion = 9;
		public const int wrongmode = 10;
		public const int wrongsourcetype = 11;
		public const int unknown = 12;

		public override void Decode (Asn1BerDecodeBuffer buffer,
			bool explicitTagging,
			int implicitLength)
		{
			base.Decode (buffer, explicitTagging, implicitLength);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = base.Encode (buffer, false);
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
			}
			return totalLength;
		}

		public override string ToString ()
		{
			// Maps each known code to its name; unknown values fall through to UNDEFINED.
			switch (mValue) {
			case 0: return "success";
			case 1: return "notloggedin";
			case 2: return "wrongtransactionid";
			case 3: return "toomanyobjectsfortransaction";
			case 4: return "databaseerror";
			case 5: return "objectidunknown";
			case 6: return "wrongparameter";
			case 7: return "accessdenied";
			case 8: return "wrongusermanagement";
			case 9: return "wrongversion";
			case 10: return "wrongmode";
			case 11: return "wrongsourcetype";
			case 12: return "unknown";
			default: return "UNDEFINED";
			}
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			this.Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString());
		}

	}

	/// <summary>
	/// A login result with no components of its own; only extension content can appear inside its
	/// sequence.
	/// </summary>
	public class AsnUMReplicatorLoginResult : Asn1Type {
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorLoginResult () {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public void Init ()
		{
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int totalLength =
				explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) :
				implicitLength;
			Init ();
			Asn1BerDecodeContext e__1 = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen__1 = new IntHolder ();
			// An empty sequence leaves extElem1 null; any content at all is read into the
			// extension, and no order check is needed because there are no root components.
			if (!e__1.Expired ()) {
				extElem1 = new Asn1OpenExt ();
				while (!e__1.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && totalLength == Asn1Type.INDEFLEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer,
			bool explicitTagging)
		{
			int totalLength = 0;
			{
				int codeLength;
				// With extElem1 null, the content length is 0, so explicit tagging yields just the
				// SEQUENCE header, typically 2 bytes, and implicit tagging returns 0.
				if (extElem1 != null) {
					codeLength = extElem1.Encode (buffer, false);
					totalLength += codeLength;
				}
				if (explicitTagging) {
					totalLength += buffer.EncodeTagAndLength
						(Asn1Tag.SEQUENCE, totalLength);
				}
				
			}
			
			return totalLength;
		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

	/// <summary>
	/// A logout request with no components of its own; its decode and encode behave like the login
	/// result's.
	/// </summary>
	public class AsnUMReplicatorLogoutArgument : Asn1Type {
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorLogoutArgument () {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public void Init ()
		{
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int totalLength =
				explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) :
				implicitLength;
			Init ();
			Asn1BerDecodeContext e__1 = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen__1 = new IntHolder ();
			// Every element inside the sequence goes to the extension, since no required component
			// comes before it.
			if (!e__1.Expired ()) {
				extElem1 = new Asn1OpenExt ();
				while (!e__1.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && totalLength == Asn1Type.INDEFLEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer,
			bool explicitTagging)
		{
			int totalLength = 0;
			{
				int codeLength;
				if (extElem1 != null) {
					codeLength = extElem1.Encode (buffer, false);
					totalLength += codeLength;
				}
				// The header is computed from whatever length the extension contributed, which is
				// zero when extElem1 is null.
				if (explicitTagging) {
					totalLength += buffer.EncodeTagAndLength
						(Asn1Tag.SEQUENCE, totalLength);
				}
				
			}
			
			return totalLength;
		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

	/// <summary>
	/// The same thirteen codes and names again, kept as a separate type for the logout operation.
	/// </summary>
	public class AsnUMReplicatorLogoutErrorEnum : Asn1Enumerated {
		public AsnUMReplicatorLogoutErrorEnum () {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorLogoutErrorEnum (int value_) : base (value_) {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public const int success = 0;
		public const int notloggedin = 1;
		public const int wrongtransactionid = 2;
		public const int toomanyobjectsfortransaction = 3;
		public const int databaseerror = 4;
		public const int objectidunknown = 5;
		public const int wrongparameter = 6;
		public const int accessdenied = 7;
		public const int wrongusermanagement = 8;
		public const int wrongversion = 9;
		public const int wrongmode = 10;
		public const int wrongsourcetype = 11;
		public const int unknown = 12;

		public override void Decode (Asn1BerDecodeBuffer buffer,
			bool explicitTagging,
			int implicitLength)
		{
			base.Decode (buffer, explicitTagging, implicitLength);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = base.Encode (buffer, false);
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
			}
			return totalLength;
		}

		public override string ToString ()
		{
			// Values outside 0 to 12 print as UNDEFINED.
			switch (mValue) {
			case 0: return "success";
			case 1: return "notloggedin";
			case 2: return "wrongtransactionid";
			case 3: return "toomanyobjectsfortransaction";
			case 4: return "databaseerror";
			case 5: return "objectidunknown";
			case 6: return "wrongparameter";
			case 7: return "accessdenied";
			case 8: return "wrongusermanagement";
			case 9: return "wrongversion";
			case 10: return "wrongmode";
			case 11: return "wrongsourcetype";
			case 12: return "unknown";
			default: return "UNDEFINED";
			}
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			this.Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString());
		}

	}

	/// <summary>
	/// A logout result that, like the login result, carries only optional extension content.
	/// </summary>
	public class AsnUMReplicatorLogoutResult : Asn1Type {
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorLogoutResult () {
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public void Init ()
		{
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int totalLength =
				explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) :
				implicitLength;
			Init ();
			Asn1BerDecodeContext e__1 = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen__1 = new IntHolder ();
			// Leaves extElem1 null for an empty sequence and otherwise gathers all remaining
			// elements until the context expires.
			if (!e__1.Expired ()) {
				extElem1 = new Asn1OpenExt ();
				while (!e__1.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && totalLength == Asn1Type.INDEFLEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer,
			bool explicitTagging)
		{
			int totalLength = 0;
			{
				int codeLength;
				if (extElem1 != null) {
					codeLength = extElem1.Encode (buffer, false);
					totalLength += codeLength;
				}
				// When extElem1 is null, explicit tagging produces a SEQUENCE header with a zero
				// length and no content.
				if (explicitTagging) {
					totalLength += buffer.EncodeTagAndLength
						(Asn1Tag.SEQUENCE, totalLength);
				}
				
			}
			
			return totalLength;
		}
		/// <summary>
		/// Prints braces around the extension, or around nothing when no extension was decoded or
		/// set.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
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
