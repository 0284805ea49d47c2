/*
 * Provides BER encoding, decoding and printing for the replicator's remove-user result, the
 * rollback-transaction argument and result, and the set-computer argument and result. It also
 * defines three enumerations with the same error codes, 0 to 12. Every constructor sets the same
 * runtime key from the values class. Decode clears the fields through Init, reads the known
 * members in the order they are declared, and then gathers any trailing elements into an open
 * extension holder. Encode writes the members in reverse order, because the tag and length of the
 * enclosing SEQUENCE are written only after its content has been counted. Print writes a nested
 * text dump, indented one level deeper for each member.
 */
namespace BradaZa
{
	using System;
	using Com.Garlabex.Asn1.Runtime;
	using System.IO;

	/// <summary>
	/// Enumerated error code for remove-user. The constants below name values 0 through 12; any
	/// other integer still decodes, but ToString and Print show it as UNDEFINED.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorRemoveUserErrorEnum : Asn1Enumerated {
		public AsnUMReplicatorRemoveUserErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		public AsnUMReplicatorRemoveUserErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Delegates entirely to the base enumerated decoder, which handles the tag when
		/// explicitTagging is true.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The value is encoded without a tag first, and the base type's _TAG with the length
			// is added only for explicit tagging. With implicit tagging the caller must supply the
			// tag itself.
			int totalBytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
				totalBytesEncoded += buffer.EncodeTagAndLength(_TAG, totalBytesEncoded);

			// Returns content plus header bytes. For example, value 3 takes one content octet,
			// plus one tag octet and one short-form length octet when explicit, for a total of 3.
			return totalBytesEncoded;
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
		public override string ToString() {
			// Maps mValue to its constant's name. For example, 4 gives "databaseerror", while 13
			// or -1 falls through to "UNDEFINED".
			int value_ = mValue;
				switch (value_) {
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
				}
			return "UNDEFINED";
		}

		/// <summary>
		/// Prints a single line "name = text" at the given indent, using ToString, so unknown
		/// values show as UNDEFINED.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}



	/// <summary>
	/// Remove-user result: a SEQUENCE with no declared members, so any content it carries is kept
	/// only as extension elements.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorRemoveUserResult : Asn1Type {
		public AsnUMReplicatorRemoveUserResult() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		/// <summary>
		/// Holds every element found inside the SEQUENCE, or null when the content is empty.
		/// </summary>
		public Asn1OpenExt extElem1 ;

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength) {

			// With explicit tagging, the SEQUENCE tag is checked here and the length it carries
			// replaces implicitLength. Otherwise the caller has already consumed the tag and
			// passes the length in.
			if (explicitTagging)
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);

			// Init runs before reading so that a reused instance keeps nothing from a previous
			// decode.
			Init();
			Asn1BerDecodeContext container = 
				new Asn1BerDecodeContext(buffer, implicitLength);

			IntHolder lenHolder = new IntHolder();
	
			// Every element left in the container is collected regardless of its tag. An empty
			// body leaves extElem1 null, so a later Encode writes no content.
			if (!container.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!container.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// A length of -9999 means the content ends with an end-of-contents marker rather than
			// a byte count. The marker is consumed here so the buffer is positioned after this
			// value.
			if (explicitTagging && implicitLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytesEncoded = 0;
			int encodedBytes;
	
			// Only the extension elements are encoded, and they are skipped when null.
			if (extElem1 != null) {
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
			}

			// The SEQUENCE header covers the bytes counted so far. For example, an empty result
			// with explicit tagging encodes as just a tag octet and a zero length octet, returning
			// 2.
			if (explicitTagging)
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);

			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}



	/// <summary>
	/// Rollback-transaction argument: a required UTF8String transaction ID followed by optional
	/// extension elements.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorRollbackTransactionArgument : Asn1Type {
		public AsnUMReplicatorRollbackTransactionArgument() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		/// <summary>
		/// The string overload wraps the text in a new Asn1UTF8String, so both constructors end
		/// with the same field state.
		/// </summary>
		public AsnUMReplicatorRollbackTransactionArgument(Asn1UTF8String u8sTransactionID_) {
			u8sTransactionID = u8sTransactionID_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorRollbackTransactionArgument(string u8sTransactionID_) {
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		
		public Asn1UTF8String u8sTransactionID ;
		public Asn1OpenExt extElem1 ;

		public void Init() {
			u8sTransactionID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength) {

			if (explicitTagging)
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);

			Init();
			Asn1BerDecodeContext container = 
				new Asn1BerDecodeContext(buffer, implicitLength);

			IntHolder lenHolder = new IntHolder();
	
			// Matches universal class, primitive form, tag number 12, the standard UTF8String tag.
			// If the ID is absent, Asn1MissingRequiredException is thrown instead of leaving the
			// field null.
			if (container.MatchElemTag((short)0x00, (short)0x00, 0x0C, lenHolder, false)) {
				u8sTransactionID = new Asn1UTF8String();
				u8sTransactionID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!container.Expired()) {
				Asn1Tag tag = buffer.PeekTag();

	
				// A second UTF8String here would mean the ID appears again out of place. The
				// decoder rejects it with Asn1SeqOrderException rather than taking it as an
				// extension.
				if (tag.Equals((short)0x00, (short)0x00, 0x0C)) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!container.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && implicitLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytesEncoded = 0;
			int encodedBytes;
	
			// Members are encoded last to first, so the extension bytes come before the ID in this
			// code but after it in the output.
			if (extElem1 != null) {
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
			}

			// The ID must be set before Encode, because unlike extElem1 it is not checked for
			// null.
			encodedBytes = u8sTransactionID.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;

			if (explicitTagging)
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);

			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Print skips null members, so an instance that was only partly filled or partly
			// decoded can still be dumped.
			if (u8sTransactionID != null) {
				u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}



	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorRollbackTransactionErrorEnum : Asn1Enumerated {
		public AsnUMReplicatorRollbackTransactionErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		public AsnUMReplicatorRollbackTransactionErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
				totalBytesEncoded += buffer.EncodeTagAndLength(_TAG, totalBytesEncoded);

			return totalBytesEncoded;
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
		public override string ToString() {
			int value_ = mValue;
				switch (value_) {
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
				}
			return "UNDEFINED";
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}



	/// <summary>
	/// Rollback-transaction result: like the remove-user result, a SEQUENCE whose content, if any,
	/// is held only as extension elements.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorRollbackTransactionResult : Asn1Type {
		public AsnUMReplicatorRollbackTransactionResult() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		public Asn1OpenExt extElem1 ;

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength) {

			if (explicitTagging)
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);

			Init();
			Asn1BerDecodeContext container = 
				new Asn1BerDecodeContext(buffer, implicitLength);

			IntHolder lenHolder = new IntHolder();
	
			if (!container.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!container.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && implicitLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytesEncoded = 0;
			int encodedBytes;
	
			if (extElem1 != null) {
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
			}

			if (explicitTagging)
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);

			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}



	/// <summary>
	/// Set-computer argument: a transaction ID and a computer profile, both required, then an
	/// optional default profile tagged [0], then extension elements.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorSetComputerArgument : Asn1Type {
		public AsnUMReplicatorSetComputerArgument() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		public AsnUMReplicatorSetComputerArgument(Asn1UTF8String u8sTransactionID_, AsnComputerReplicate computerProfile_, AsnComputerReplicate computerDefaultProfile_) {
			u8sTransactionID = u8sTransactionID_;
			computerProfile = computerProfile_;
			computerDefaultProfile = computerDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// The overloads without a default profile leave computerDefaultProfile null, so Encode
		/// omits the [0] element.
		/// </summary>
		public AsnUMReplicatorSetComputerArgument(Asn1UTF8String u8sTransactionID_, AsnComputerReplicate computerProfile_) {
			u8sTransactionID = u8sTransactionID_;
			computerProfile = computerProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorSetComputerArgument(string u8sTransactionID_, AsnComputerReplicate computerProfile_, AsnComputerReplicate computerDefaultProfile_) {
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			computerProfile = computerProfile_;
			computerDefaultProfile = computerDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public AsnUMReplicatorSetComputerArgument(string u8sTransactionID_, AsnComputerReplicate computerProfile_) {
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			computerProfile = computerProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		
		public Asn1UTF8String u8sTransactionID ;
		public AsnComputerReplicate computerProfile ;
		public AsnComputerReplicate computerDefaultProfile ;
		public Asn1OpenExt extElem1 ;

		public void Init() {
			u8sTransactionID = null;
			computerProfile = null;
			computerDefaultProfile = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength) {

			if (explicitTagging)
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);

			Init();
			Asn1BerDecodeContext container = 
				new Asn1BerDecodeContext(buffer, implicitLength);

			IntHolder lenHolder = new IntHolder();
	
			// The transaction ID must come first, with the UTF8String tag; otherwise the decoder
			// throws a missing-required error before it looks at any other member.
			if (container.MatchElemTag((short)0x00, (short)0x00, 0x0C, lenHolder, false)) {
				u8sTransactionID = new Asn1UTF8String();
				u8sTransactionID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The profile is expected with universal constructed tag number 16, the SEQUENCE tag,
			// and is decoded with that tag already matched.
			if (container.MatchElemTag((short)0x00, (short)0x20, 0x10, lenHolder, false)) {
				computerProfile = new AsnComputerReplicate();
				computerProfile.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The default profile carries context-specific constructed tag [0] in place of its own
			// SEQUENCE tag. For that reason it is decoded with explicitTagging false and the
			// length taken from lenHolder. If the tag is absent, the field stays null and nothing
			// is thrown.
			if (container.MatchElemTag((short)0x80, (short)0x20, 0x00, lenHolder, true)) {
				computerDefaultProfile = new AsnComputerReplicate();
				computerDefaultProfile.Decode(buffer, false, lenHolder.mValue);
				// When the [0] element used an end-of-contents terminated length, its closing
				// marker is read here before the next member.
				if (lenHolder.mValue == -9999)
					MatchTag(buffer, Asn1Tag.EOC);
			}

			if (!container.Expired()) {
				Asn1Tag tag = buffer.PeekTag();

	
				// Any of the three known member tags showing up after them means the members are
				// out of order or repeated, and this is rejected rather than stored as an
				// extension.
				if (tag.Equals((short)0x00, (short)0x00, 0x0C) ||tag.Equals((short)0x00, (short)0x20, 0x10) ||tag.Equals((short)0x80, (short)0x20, 0x00)) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!container.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && implicitLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytesEncoded = 0;
			int encodedBytes;
	
			if (extElem1 != null) {
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
			}

			// The default profile is written without its own tag. Then the [0] constructed header
			// is added, whose length counts only the profile bytes. Both parts are added to the
			// total.
			if (computerDefaultProfile != null) {
				encodedBytes = computerDefaultProfile.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;

				encodedBytes = buffer.EncodeTagAndLength((short)0x80, (short)0x20, 0x00, encodedBytes);
				totalBytesEncoded += encodedBytes;
			}

			// The required profile keeps its own SEQUENCE tag. Like the ID, it must be non-null
			// before Encode is called.
			encodedBytes = computerProfile.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;

			encodedBytes = u8sTransactionID.Encode(buffer, true);
			totalBytesEncoded += encodedBytes;

			// The outer header spans everything written above. For example, a 10-byte ID, a
			// 20-byte profile and no other members give a length of 30.
			if (explicitTagging)
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);

			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sTransactionID != null) {
				u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
			}

			if (computerProfile != null) {
				computerProfile.Print(_out, "computerProfile", _level + 1);
			}

			if (computerDefaultProfile != null) {
				computerDefaultProfile.Print(_out, "computerDefaultProfile", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}



	/// <summary>
	/// Enumerated error code for set-computer, with the same 0 to 12 names and UNDEFINED fallback
	/// as the other two error enumerations in this namespace.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorSetComputerErrorEnum : Asn1Enumerated {
		public AsnUMReplicatorSetComputerErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		public AsnUMReplicatorSetComputerErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// Encodes the value untagged, then adds the tag and length only when explicit tagging
			// is requested.
			int totalBytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
				totalBytesEncoded += buffer.EncodeTagAndLength(_TAG, totalBytesEncoded);

			return totalBytesEncoded;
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
		public override string ToString() {
			int value_ = mValue;
				switch (value_) {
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
				}
			return "UNDEFINED";
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}



	/// <summary>
	/// Set-computer result: a SEQUENCE with no declared members. Decode stores any content as
	/// extensions, and an empty one leaves extElem1 null.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorSetComputerResult : Asn1Type {
		public AsnUMReplicatorSetComputerResult() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		public Asn1OpenExt extElem1 ;

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging, int implicitLength) {

			if (explicitTagging)
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);

			Init();
			Asn1BerDecodeContext container = 
				new Asn1BerDecodeContext(buffer, implicitLength);

			IntHolder lenHolder = new IntHolder();
	
			if (!container.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!container.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && implicitLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytesEncoded = 0;
			int encodedBytes;
	
			if (extElem1 != null) {
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytesEncoded += encodedBytes;
			}

			// Without explicit tagging an empty result encodes to zero bytes, so the caller's own
			// tag and length must account for it.
			if (explicitTagging)
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);

			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

}
