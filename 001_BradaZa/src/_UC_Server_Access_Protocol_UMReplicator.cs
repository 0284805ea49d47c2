using System;

using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLog;

namespace BradaZa
{
#region ========================================  AsnUMReplicatorRollbackTransactionArgument  ==============================================================
	/*
	UMReplicatorRollbackTransaction::= SEQUENCE
	{
	    u8sTransactionID            UTF8String (SIZE(1..8))
	    ,...
	}

	GenConstr: Path(^,seq_0),Type(#842,#843),SEQUENCE,DEFINED
	*/
	/** <summary>
	 * <p>The ASN.1 type UMReplicatorRollbackTransaction is defined in 
	 * _UC_Server_Access_Protocol_UMReplicator.asn at line 69, column 1, as</p>
	 * <pre>
	 * _UC_Server_Access_Protocol_UMReplicator.asn:69:1
	 *   -- ;...;...
	 *   UMReplicatorRollbackTransaction ::= SEQUENCE
	 *   {    -- 1 UTF8STRING(1..8)
	 *       u8sTransactionID UTF8String (SIZE(1..8))
	 *                                                   -- ;...;...;...;... 
	 *       --
	 *       -- Default case if no extension is defined
	 *       ,...
	 *   }
	 * </pre></summary>
	 */
	public class AsnUMReplicatorRollbackTransactionArgument : Asn1Type {
		public Asn1UTF8String u8sTransactionID;
		public Asn1OpenExt extElem1;

		/// <summary>
		/// <p>Constructor for AsnUMReplicatorRollbackTransactionArgument</p>
		/// </summary>
		public AsnUMReplicatorRollbackTransactionArgument() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p>Constructor for AsnUMReplicatorRollbackTransactionArgument</p>
		/// </summary>
		public AsnUMReplicatorRollbackTransactionArgument(Asn1UTF8String u8sTransactionID_) {
			u8sTransactionID = u8sTransactionID_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Constructor for AsnUMReplicatorRollbackTransactionArgument</p>
		/// </summary>
		public AsnUMReplicatorRollbackTransactionArgument(String u8sTransactionID_) {
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Initialize all members to null</p>
		/// </summary>
		public void Init() {
			u8sTransactionID = null;
			extElem1 = null;
		} // Init


		/// <summary>
		/// <p> BER/DER decoding method for AsnUMReplicatorRollbackTransactionArgument</p>
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Decode clears every field first, so a reused instance never keeps values left over
			// from an earlier message.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder length = new IntHolder();
			// Decode SEQUENCE component -- 2 UTF8STRING(1..8)
			if (context.MatchElemTag(0,0,12,length, false)) {
				u8sTransactionID = new Asn1UTF8String();
				u8sTransactionID.Decode(buffer, true, length.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// Decode SEQUENCE extensions -- 4 
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Anything left after the transaction ID is treated as an extension. A second
				// UTF8String (tag 0C) here is a repeated or misplaced known element, so it is
				// rejected rather than absorbed as an extension.
				if (tag.Equals(0,0,12)) {
					// not in canonical order 
					throw new Asn1SeqOrderException();
				} 
				// Every remaining element up to the end of the SEQUENCE is kept in extElem1, so
				// unknown trailing elements survive a decode/encode round trip.
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}// if !expired
			else extElem1 = null;

			// A total of -9999 means the outer SEQUENCE used the indefinite-length form, so its
			// end-of-contents marker is still in the buffer and must be consumed here. Otherwise
			// the next read by the caller would start on the stray 00 00.
			if (explicitTagging && total == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode


		/// <summary>
		/// <p> BER/DER encoding method for AsnUMReplicatorRollbackTransactionArgument</p>
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The BER encode buffer is filled from the end toward the front, so components are
			// written in reverse schema order: extensions first, transaction ID last, then the
			// SEQUENCE header in front of them all.
			int totalBytes_ = 0;
			int encodedBytes;
			// extElem1 -- 5
			if (extElem1 != null) {
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes_ += encodedBytes;
			}
			// u8sTransactionID -- 3 UTF8STRING(1..8)
			encodedBytes = u8sTransactionID.Encode(buffer, true);
			totalBytes_ += encodedBytes;

			if (explicitTagging) {
				// The header length covers everything written so far. For example, the ID "AB"
				// encodes as 0C 02 41 42 (4 bytes), and 30 04 in front makes 6 bytes returned.
				totalBytes_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes_);
			}

			return totalBytes_;
		} // Encode


		/// <summary>
		/// <p> print method for AsnUMReplicatorRollbackTransactionArgument</p>
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Null members are skipped, so a partly filled or freshly constructed object still
			// prints without throwing.
			if (u8sTransactionID != null) u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

	} // AsnUMReplicatorRollbackTransactionArgument
#endregion != AsnUMReplicatorRollbackTransactionArgument
#region ========================================  AsnUMReplicatorRollbackTransactionErrorEnum  =============================================================
	/*
	UMReplicatorRollbackTransactionErrorEnum ::= ENUMERATED
	{
	    success                (0)
	    ,notloggedin            (1)
	    ,wrongtransactionid            (2)
	    ,toomanyobjectsfortransaction            (3)
	    ,databaseerror            (4)
	    ,objectidunknown            (5)
	    ,wrongparameter            (6)
	    ,accessdenied            (7)
	    ,wrongusermanagement            (8)
	    ,wrongversion            (9)
	    ,wrongmode            (10)
	    ,wrongsourcetype            (11)
	    ,unknown            (12)
	}

	GenConstr: Type(#208),#210,ENUMERATED,#106,INTEGER
	*/
	/** <summary>
	 * <p>The ASN.1 type UMReplicatorRollbackTransactionErrorEnum is defined in 
	 * _UC_Server_Access_Protocol_UMReplicator.asn at line 76, column 1, as</p>
	 * <pre>
	 * _UC_Server_Access_Protocol_UMReplicator.asn:77:5
	 *   UMReplicatorRollbackTransactionErrorEnum ::= ENUMERATED {
	 *       success(0)                              -- 1 INTEGER(0..MAX)
	 *       ,notloggedin(1)                         -- 1 INTEGER(0..MAX)
	 *       ,wrongtransactionid(2)                  -- 1 INTEGER(0..MAX)
	 *       ,toomanyobjectsfortransaction(3)        -- 1 INTEGER(0..MAX)
	 *       ,databaseerror(4)                       -- 1 INTEGER(0..MAX)
	 *       ,objectidunknown(5)                     -- 1 INTEGER(0..MAX)
	 *       ,wrongparameter(6)                      -- 1 INTEGER(0..MAX)
	 *       ,accessdenied(7)                        -- 1 INTEGER(0..MAX)
	 *       ,wrongusermanagement(8)                 -- 1 INTEGER(0..MAX)
	 *       ,wrongversion(9)                        -- 1 INTEGER(0..MAX)
	 *       ,wrongmode(10)                          -- 1 INTEGER(0..MAX)
	 *       ,wrongsourcetype(11)                    -- 1 INTEGER(0..MAX)
	 *       ,unknown(12)                            -- 1 INTEGER(0..MAX)
	 *   }
	 * </pre></summary>
	 */
	public class AsnUMReplicatorRollbackTransactionErrorEnum : Asn1Enumerated {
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

		/// <summary>
		/// <p>Constructor for AsnUMReplicatorRollbackTransactionErrorEnum</p>
		/// </summary>
		public AsnUMReplicatorRollbackTransactionErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Constructor for AsnUMReplicatorRollbackTransactionErrorEnum</p>
		/// </summary>
		public AsnUMReplicatorRollbackTransactionErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> BER/DER decoding method for AsnUMReplicatorRollbackTransactionErrorEnum</p>
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		} // Decode


		/// <summary>
		/// <p> BER/DER encoding method for AsnUMReplicatorRollbackTransactionErrorEnum</p>
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The value is encoded untagged, and the ENUMERATED tag is added only when explicit
			// tagging is requested, so an implicitly tagged enum writes just its contents.
			int totalBytes_ = base.Encode(buffer, false);

			if (explicitTagging) {
				totalBytes_ += buffer.EncodeTagAndLength(_TAG, totalBytes_);
			}

			return totalBytes_;
		} // Encode


		/// <summary>
		/// <p> Return string representation of AsnUMReplicatorRollbackTransactionErrorEnum</p>
		/// </summary>
		public override String ToString() {
			// The cases must stay in step with the constants above; any value added to one list
			// without the other prints as UNDEFINED.
			switch (mValue) {
			case 0:
				return "success";
			case 1:
				return "notloggedin";
			case 2:
				return "wrongtransactionid";
			case 3:
				return "toomanyobjectsfortransaction";
			case 4:
				return "databaseerror";
			case 5:
				return "objectidunknown";
			case 6:
				return "wrongparameter";
			case 7:
				return "accessdenied";
			case 8:
				return "wrongusermanagement";
			case 9:
				return "wrongversion";
			case 10:
				return "wrongmode";
			case 11:
				return "wrongsourcetype";
			case 12:
				return "unknown";
			}

			// A value outside 0..12 still decodes, but it prints as UNDEFINED rather than as its
			// number.
			return "UNDEFINED";
		} // ToString


		/// <summary>
		/// <p> print method for AsnUMReplicatorRollbackTransactionErrorEnum</p>
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString()) ;
		}
	} // AsnUMReplicatorRollbackTransactionErrorEnum
#endregion != AsnUMReplicatorRollbackTransactionErrorEnum
#region ========================================  AsnUMReplicatorRollbackTransactionResult  ================================================================
	/*
	UMReplicatorRollbackTransactionResult::= SEQUENCE
	{
	    ,...
	}

	GenConstr: Path(^,seq_0),Type(#853,#855),SEQUENCE,DEFINED
	*/
	/** <summary>
	 * <p>The ASN.1 type UMReplicatorRollbackTransactionResult is defined in 
	 * _UC_Server_Access_Protocol_UMReplicator.asn at line 91, column 1, as</p>
	 * <pre>
	 * _UC_Server_Access_Protocol_UMReplicator.asn:91:1
	 *   -- ;...;...
	 *   UMReplicatorRollbackTransactionResult ::= SEQUENCE
	 *   {
	 *       --
	 *       -- Default case if no extension is defined
	 *       ,...
	 *   }
	 * </pre></summary>
	 */
	public class AsnUMReplicatorRollbackTransactionResult : Asn1Type {
		public Asn1OpenExt extElem1;

		/// <summary>
		/// <p>Constructor for AsnUMReplicatorRollbackTransactionResult</p>
		/// </summary>
		public AsnUMReplicatorRollbackTransactionResult() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Initialize all members to null</p>
		/// </summary>
		public void Init() {
			extElem1 = null;
		} // Init


		/// <summary>
		/// <p> BER/DER decoding method for AsnUMReplicatorRollbackTransactionResult</p>
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Decode clears extElem1 first, so a reused instance never keeps extensions from an
			// earlier message.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder length = new IntHolder();

			// Decode SEQUENCE extensions -- 12 
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}// if !expired
			else extElem1 = null;

			if (explicitTagging && total == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode


		/// <summary>
		/// <p> BER/DER encoding method for AsnUMReplicatorRollbackTransactionResult</p>
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// With no extensions, an explicitly tagged encode returns 2 bytes (30 00). An implicit
			// encode returns 0 bytes.
			int totalBytes_ = 0;
			// extElem1 -- 13
			if (extElem1 != null) {
				int encodedBytes = extElem1.Encode(buffer, false);
				totalBytes_ += encodedBytes;
			}

			if (explicitTagging) {
				totalBytes_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes_);
			}

			return totalBytes_;
		} // Encode


		/// <summary>
		/// <p> print method for AsnUMReplicatorRollbackTransactionResult</p>
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

	} // AsnUMReplicatorRollbackTransactionResult
#endregion != AsnUMReplicatorRollbackTransactionResult
#region ========================================  AsnUMReplicatorSetComputerArgument  ======================================================================
	/*
	UMReplicatorSetComputerArgument::= SEQUENCE
	{
	    u8sTransactionID            UTF8String (SIZE(1..8))
	    ,computerProfile            ComputerReplicate
	    ,computerDefaultProfile     [0] ComputerReplicate OPTIONAL
	    ,...
	}

	GenConstr: Path(^,seq_0),Type(#864,#865),SEQUENCE,DEFINED
	*/
	/** <summary>
	 * <p>The ASN.1 type UMReplicatorSetComputerArgument is defined in 
	 * _UC_Server_Access_Protocol_UMReplicator.asn at line 95, column 1, as</p>
	 * <pre>
	 * _UC_Server_Access_Protocol_UMReplicator.asn:95:1
	 *   -- ;...;...
	 *   UMReplicatorSetComputerArgument ::= SEQUENCE
	 *   {    -- 6 UTF8STRING(1..8)
	 *       u8sTransactionID UTF8String (SIZE(1..8))
	 *                                                   -- ;...;...;...;...
	 *       ,computerProfile              -- 7 SEQUENCE(...)
	 *           AsnComputerReplicate       
	 *                                   -- ;...;...;...;...
	 *       ,computerDefaultProfile       -- 8 [0] SEQUENCE(...) OPTIONAL
	 *           AsnComputerReplicate       OPTIONAL
	 *                                                   -- ;...;...;...;...
	 *       --
	 *       -- Default case if no extension is defined
	 *       ,...
	 *   }
	 * </pre></summary>
	 */
	public class AsnUMReplicatorSetComputerArgument : Asn1Type {
		public Asn1UTF8String u8sTransactionID;
		public AsnComputerReplicate computerProfile;
		public AsnComputerReplicate computerDefaultProfile;
		public Asn1OpenExt extElem1;

		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetComputerArgument</p>
		/// </summary>
		public AsnUMReplicatorSetComputerArgument() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetComputerArgument</p>
		/// </summary>
		public AsnUMReplicatorSetComputerArgument(Asn1UTF8String u8sTransactionID_, AsnComputerReplicate computerProfile_, AsnComputerReplicate computerDefaultProfile_) {
			u8sTransactionID = u8sTransactionID_;
			computerProfile = computerProfile_;
			computerDefaultProfile = computerDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetComputerArgument</p>
		/// </summary>
		public AsnUMReplicatorSetComputerArgument(Asn1UTF8String u8sTransactionID_, AsnComputerReplicate computerProfile_) {
			u8sTransactionID = u8sTransactionID_;
			computerProfile = computerProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Constructor for AsnUMReplicatorSetComputerArgument</p>
		/// </summary>
		public AsnUMReplicatorSetComputerArgument(String u8sTransactionID_, AsnComputerReplicate computerProfile_, AsnComputerReplicate computerDefaultProfile_) {
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			computerProfile = computerProfile_;
			computerDefaultProfile = computerDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Constructor for AsnUMReplicatorSetComputerArgument</p>
		/// </summary>
		public AsnUMReplicatorSetComputerArgument(String u8sTransactionID_, AsnComputerReplicate computerProfile_) {
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			computerProfile = computerProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Initialize all members to null</p>
		/// </summary>
		public void Init() {
			u8sTransactionID = null;
			computerProfile = null;
			computerDefaultProfile = null;
			extElem1 = null;
		} // Init


		/// <summary>
		/// <p> BER/DER decoding method for AsnUMReplicatorSetComputerArgument</p>
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Decode clears every field first, so a reused instance never keeps an optional
			// default profile or extensions left over from an earlier message.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder length = new IntHolder();
			// Decode SEQUENCE component -- 9 UTF8STRING(1..8)
			if (context.MatchElemTag(0,0,12,length, false)) {
				u8sTransactionID = new Asn1UTF8String();
				u8sTransactionID.Decode(buffer, true, length.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);


			// Decode SEQUENCE component -- 10 SEQUENCE (( 11 ))
			if (context.MatchElemTag((short)0,(short)0x20,16,length, false)) {
				computerProfile = new AsnComputerReplicate();
				computerProfile.Decode(buffer, true, length.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);


			// Decode optional SEQUENCE component -- 13 
			if (context.MatchElemTag(0x80,0x20,0,length, true)) {
				computerDefaultProfile = new AsnComputerReplicate();
				// Passing false makes the [0] tag stand in for the SEQUENCE tag (implicit
				// tagging), and length is the content length of [0]. Encode mirrors this by
				// writing the contents untagged and then adding A0 (0x80 | 0x20 | 0) with that
				// length.
				computerDefaultProfile.Decode(buffer, false, length.mValue);
				// The [0] element is decoded with implicit tagging, so the inner decoder does not
				// consume its own end-of-contents marker. When the [0] length was indefinite
				// (-9999), the marker is matched here, before any later element is read.
				if (length.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			} // if MatchElemTag()


			// Decode SEQUENCE extensions -- 17 
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Anything left after the known components is treated as an extension. A repeated
				// or misplaced UTF8String (0C), SEQUENCE (30) or [0] (A0) element is rejected here
				// instead of being silently absorbed as an unknown extension.
				if (tag.Equals(0,0,12) || tag.Equals(0,0x20,16) || tag.Equals(0x80,0x20,0)) {
					// not in canonical order 
					throw new Asn1SeqOrderException();
				} 
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}// if !expired
			else extElem1 = null;

			if (explicitTagging && total == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode


		/// <summary>
		/// <p> BER/DER encoding method for AsnUMReplicatorSetComputerArgument</p>
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The BER encode buffer is filled from the end toward the front, so components are
			// written in reverse order: extensions, [0] default profile, profile, transaction ID,
			// and finally the SEQUENCE header. Reordering these calls would reorder the bytes on
			// the wire.
			int totalBytes_ = 0;
			int encodedBytes;
			// extElem1 -- 18
			if (extElem1 != null) {
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes_ += encodedBytes;
			}
			// computerDefaultProfile -- 14 [0]
			if (computerDefaultProfile != null) {
				encodedBytes = computerDefaultProfile.Encode(buffer, false);
				totalBytes_ += encodedBytes;
				// The [0] header length counts only the profile contents. For example, 10 content
				// bytes get A0 0A in front, adding 2 to totalBytes_ for a total of 12.
				totalBytes_ += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 0, encodedBytes);
			}
			// computerProfile -- ;...;...;...;...
			encodedBytes = computerProfile.Encode(buffer, true);
			totalBytes_ += encodedBytes;
			// u8sTransactionID -- 15 UTF8STRING(1..8)
			encodedBytes = u8sTransactionID.Encode(buffer, true);
			totalBytes_ += encodedBytes;

			if (explicitTagging) {
				totalBytes_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes_);
			}

			return totalBytes_;
		} // Encode


		/// <summary>
		/// <p> print method for AsnUMReplicatorSetComputerArgument</p>
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Null members are skipped, so a partly filled or freshly constructed object still
			// prints without throwing.
			if (u8sTransactionID != null) u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
			if (computerProfile != null) computerProfile.Print(_out, "computerProfile", _level + 1);
			if (computerDefaultProfile != null) computerDefaultProfile.Print(_out, "computerDefaultProfile", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

	} // AsnUMReplicatorSetComputerArgument
#endregion != AsnUMReplicatorSetComputerArgument
#region ========================================  AsnUMReplicatorSetComputerErrorEnum  =====================================================================
	/*
	UMReplicatorSetComputerErrorEnum ::= ENUMERATED
	{
	    success                (0)
	    ,notloggedin            (1)
	    ,wrongtransactionid            (2)
	    ,toomanyobjectsfortransaction            (3)
	    ,databaseerror            (4)
	    ,objectidunknown            (5)
	    ,wrongparameter            (6)
	    ,accessdenied            (7)
	    ,wrongusermanagement            (8)
	    ,wrongversion            (9)
	    ,wrongmode            (10)
	    ,wrongsourcetype            (11)
	    ,unknown            (12)
	}

	GenConstr: Type(#221),#223,ENUMERATED,#106,INTEGER
	*/
	/** <summary>
	 * <p>The ASN.1 type UMReplicatorSetComputerErrorEnum is defined in 
	 * _UC_Server_Access_Protocol_UMReplicator.asn at line 23, column 9, as</p>
	 * <pre>
	 * _UC_Server_Access_Protocol_UMReplicator.asn:23:9
	 *   ,UMReplicatorSetComputerErrorEnum ::= ENUMERATED {
	 *       success(0)                              -- 3 INTEGER(0..MAX)
	 *       ,notloggedin(1)                         -- 3 INTEGER(0..MAX)
	 *       ,wrongtransactionid(2)                  -- 3 INTEGER(0..MAX)
	 *       ,toomanyobjectsfortransaction(3)        -- 3 INTEGER(0..MAX)
	 *       ,databaseerror(4)                       -- 3 INTEGER(0..MAX)
	 *       ,objectidunknown(5)                     -- 3 INTEGER(0..MAX)
	 *       ,wrongparameter(6)                      -- 3 INTEGER(0..MAX)
	 *       ,accessdenied(7)                        -- 3 INTEGER(0..MAX)
	 *       ,wrongusermanagement(8)                 -- 3 INTEGER(0..MAX)
	 *       ,wrongversion(9)                        -- 3 INTEGER(0..MAX)
	 *       ,wrongmode(10)                          -- 3 INTEGER(0..MAX)
	 *       ,wrongsourcetype(11)                    -- 3 INTEGER(0..MAX)
	 *       ,unknown(12)                            -- 3 INTEGER(0..MAX)
	 *   }
	 * </pre></summary>
	 */
	public class AsnUMReplicatorSetComputerErrorEnum : Asn1Enumerated {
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

		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetComputerErrorEnum</p>
		/// </summary>
		public AsnUMReplicatorSetComputerErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Constructor for AsnUMReplicatorSetComputerErrorEnum</p>
		/// </summary>
		public AsnUMReplicatorSetComputerErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> BER/DER decoding method for AsnUMReplicatorSetComputerErrorEnum</p>
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		} // Decode


		/// <summary>
		/// <p> BER/DER encoding method for AsnUMReplicatorSetComputerErrorEnum</p>
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The value is encoded untagged, and the ENUMERATED tag is added only when explicit
			// tagging is requested, so an implicitly tagged enum writes just its contents.
			int totalBytes_ = base.Encode(buffer, false);

			if (explicitTagging) {
				totalBytes_ += buffer.EncodeTagAndLength(_TAG, totalBytes_);
			}

			return totalBytes_;
		} // Encode


		/// <summary>
		/// <p> Return string representation of AsnUMReplicatorSetComputerErrorEnum</p>
		/// </summary>
		public override String ToString() {
			// The cases must stay in step with the constants above; any value added to one list
			// without the other prints as UNDEFINED.
			switch (mValue) {
			case 0:
				return "success";
			case 1:
				return "notloggedin";
			case 2:
				return "wrongtransactionid";
			case 3:
				return "toomanyobjectsfortransaction";
			case 4:
				return "databaseerror";
			case 5:
				return "objectidunknown";
			case 6:
				return "wrongparameter";
			case 7:
				return "accessdenied";
			case 8:
				return "wrongusermanagement";
			case 9:
				return "wrongversion";
			case 10:
				return "wrongmode";
			case 11:
				return "wrongsourcetype";
			case 12:
				return "unknown";
			}

			// A value outside 0..12 still decodes, but it prints as UNDEFINED rather than as its
			// number.
			return "UNDEFINED";
		} // ToString


		/// <summary>
		/// <p> print method for AsnUMReplicatorSetComputerErrorEnum</p>
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString()) ;
		}
	} // AsnUMReplicatorSetComputerErrorEnum
#endregion != AsnUMReplicatorSetComputerErrorEnum
#region ========================================  AsnUMReplicatorSetComputerResult  ========================================================================
	/*
	UMReplicatorSetComputerResult::= SEQUENCE
	{
	    ,...
	}

	GenConstr: Path(^,seq_0),Type(#875,#876),SEQUENCE,DEFINED
	*/
	/** <summary>
	 * <p>The ASN.1 type UMReplicatorSetComputerResult is defined in 
	 * _UC_Server_Access_Protocol_UMReplicator.asn at line 55, column 9, as</p>
	 * <pre>
	 * _UC_Server_Access_Protocol_UMReplicator.asn:55:9
	 *   ,UMReplicatorSetComputerResult ::= SEQUENCE
	 *   {
	 *       --
	 *       -- Default case if no extension is defined
	 *       ,...
	 *   }
	 * </pre></summary>
	 */
	public class AsnUMReplicatorSetComputerResult : Asn1Type {
		public Asn1OpenExt extElem1;

		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetComputerResult</p>
		/// </summary>
		public AsnUMReplicatorSetComputerResult() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Initialize all members to null</p>
		/// </summary>
		public void Init() {
			extElem1 = null;
		} // Init


		/// <summary>
		/// <p> BER/DER decoding method for AsnUMReplicatorSetComputerResult</p>
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Decode clears extElem1 first, so a reused instance never keeps extensions from an
			// earlier message.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder length = new IntHolder();

			// Decode SEQUENCE extensions -- 26 
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}// if !expired
			else extElem1 = null;

			if (explicitTagging && total == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode


		/// <summary>
		/// <p> BER/DER encoding method for AsnUMReplicatorSetComputerResult</p>
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// With no extensions, an explicitly tagged encode returns 2 bytes (30 00). An implicit
			// encode returns 0 bytes.
			int totalBytes_ = 0;
			// extElem1 -- 27
			if (extElem1 != null) {
				int encodedBytes = extElem1.Encode(buffer, false);
				totalBytes_ += encodedBytes;
			}

			if (explicitTagging) {
				totalBytes_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes_);
			}

			return totalBytes_;
		} // Encode


		/// <summary>
		/// <p> print method for AsnUMReplicatorSetComputerResult</p>
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

	} // AsnUMReplicatorSetComputerResult
#endregion != AsnUMReplicatorSetComputerResult
#region ========================================  AsnUMReplicatorSetGroupArgument  =========================================================================
	/*
	UMReplicatorSetGroupArgument ::= SEQUENCE
	{
	    u8sTransactionID            UTF8String (SIZE(1..8))
	    ,groupProfile               GroupReplicate
	    ,groupDefaultProfile        [0] GroupReplicate OPTIONAL
	    ,...
	}

	GenConstr: Path(^,seq_0),Type(#888,#889),SEQUENCE,DEFINED
	*/
	/** <summary>
	 * <p>The ASN.1 type UMReplicatorSetGroupArgument is defined in 
	 * _UC_Server_Access_Protocol_UMReplicator.asn at line 114, column 1, as</p>
	 * <pre>
	 * _UC_Server_Access_Protocol_UMReplicator.asn:114:1
	 *   -- ;...;...
	 *   UMReplicatorSetGroupArgument ::= SEQUENCE
	 *   {    -- 18 UTF8STRING(1..8)
	 *       u8sTransactionID UTF8String (SIZE(1..8))
	 *                                                   -- ;...;...;...;...
	 *       ,groupProfile                 -- 19 SEQUENCE(...)
	 *           AsnGroupReplicate          
	 *                                   -- ;...;...;...;...
	 *       ,groupDefaultProfile          -- 20 [0] SEQUENCE(...) OPTIONAL
	 *           AsnGroupReplicate          OPTIONAL
	 *                                                   -- ;...;...;...;...
	 *       --
	 *       -- Default case if no extension is defined
	 *       ,...
	 *   }
	 * </pre></summary>
	 */
	public class AsnUMReplicatorSetGroupArgument : Asn1Type {
		public Asn1UTF8String u8sTransactionID;
		public AsnGroupReplicate groupProfile;
		public AsnGroupReplicate groupDefaultProfile;
		public Asn1OpenExt extElem1;

		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetGroupArgument</p>
		/// </summary>
		public AsnUMReplicatorSetGroupArgument() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetGroupArgument</p>
		/// </summary>
		public AsnUMReplicatorSetGroupArgument(Asn1UTF8String u8sTransactionID_, AsnGroupReplicate groupProfile_, AsnGroupReplicate groupDefaultProfile_) {
			u8sTransactionID = u8sTransactionID_;
			groupProfile = groupProfile_;
			groupDefaultProfile = groupDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetGroupArgument</p>
		/// </summary>
		public AsnUMReplicatorSetGroupArgument(Asn1UTF8String u8sTransactionID_, AsnGroupReplicate groupProfile_) {
			u8sTransactionID = u8sTransactionID_;
			groupProfile = groupProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Constructor for AsnUMReplicatorSetGroupArgument</p>
		/// </summary>
		public AsnUMReplicatorSetGroupArgument(String u8sTransactionID_, AsnGroupReplicate groupProfile_, AsnGroupReplicate groupDefaultProfile_) {
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			groupProfile = groupProfile_;
			groupDefaultProfile = groupDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Constructor for AsnUMReplicatorSetGroupArgument</p>
		/// </summary>
		public AsnUMReplicatorSetGroupArgument(String u8sTransactionID_, AsnGroupReplicate groupProfile_) {
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			groupProfile = groupProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Initialize all members to null</p>
		/// </summary>
		public void Init() {
			u8sTransactionID = null;
			groupProfile = null;
			groupDefaultProfile = null;
			extElem1 = null;
		} // Init


		/// <summary>
		/// <p> BER/DER decoding method for AsnUMReplicatorSetGroupArgument</p>
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Decode clears every field first, so a reused instance never keeps an optional
			// default profile or extensions left over from an earlier message.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder length = new IntHolder();
			// Decode SEQUENCE component -- 21 UTF8STRING(1..8)
			if (context.MatchElemTag(0,0,12,length, false)) {
				u8sTransactionID = new Asn1UTF8String();
				u8sTransactionID.Decode(buffer, true, length.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);


			// Decode SEQUENCE component -- 22 SEQUENCE (( 23 ))
			if (context.MatchElemTag((short)0,(short)0x20,16,length, false)) {
				groupProfile = new AsnGroupReplicate();
				groupProfile.Decode(buffer, true, length.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);


			// Decode optional SEQUENCE component -- 27 
			if (context.MatchElemTag(0x80,0x20,0,length, true)) {
				groupDefaultProfile = new AsnGroupReplicate();
				// Passing false makes the [0] tag stand in for the SEQUENCE tag (implicit
				// tagging), and length is the content length of [0]. Encode mirrors this by
				// writing the contents untagged and then adding A0 (0x80 | 0x20 | 0) with that
				// length.
				groupDefaultProfile.Decode(buffer, false, length.mValue);
				// The [0] element is decoded with implicit tagging, so the inner decoder does not
				// consume its own end-of-contents marker. When the [0] length was indefinite
				// (-9999), the marker is matched here, before any later element is read.
				if (length.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			} // if MatchElemTag()


			// Decode SEQUENCE extensions -- 31 
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Anything left after the known components is treated as an extension. A repeated
				// or misplaced UTF8String (0C), SEQUENCE (30) or [0] (A0) element is rejected here
				// instead of being silently absorbed as an unknown extension.
				if (tag.Equals(0,0,12) || tag.Equals(0,0x20,16) || tag.Equals(0x80,0x20,0)) {
					// not in canonical order 
					throw new Asn1SeqOrderException();
				} 
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}// if !expired
			else extElem1 = null;

			if (explicitTagging && total == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode


		/// <summary>
		/// <p> BER/DER encoding method for AsnUMReplicatorSetGroupArgument</p>
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The BER encode buffer is filled from the end toward the front, so components are
			// written in reverse order: extensions, [0] default profile, profile, transaction ID,
			// and finally the SEQUENCE header. Reordering these calls would reorder the bytes on
			// the wire.
			int totalBytes_ = 0;
			int encodedBytes;
			// extElem1 -- 32
			if (extElem1 != null) {
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes_ += encodedBytes;
			}
			// groupDefaultProfile -- 28 [0]
			if (groupDefaultProfile != null) {
				encodedBytes = groupDefaultProfile.Encode(buffer, false);
				totalBytes_ += encodedBytes;
				// The [0] header length counts only the profile contents. For example, 10 content
				// bytes get A0 0A in front, adding 2 to totalBytes_ for a total of 12.
				totalBytes_ += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 0, encodedBytes);
			}
			// groupProfile -- ;...;...;...;...
			encodedBytes = groupProfile.Encode(buffer, true);
			totalBytes_ += encodedBytes;
			// u8sTransactionID -- 29 UTF8STRING(1..8)
			encodedBytes = u8sTransactionID.Encode(buffer, true);
			totalBytes_ += encodedBytes;

			if (explicitTagging) {
				totalBytes_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes_);
			}

			return totalBytes_;
		} // Encode


		/// <summary>
		/// <p> print method for AsnUMReplicatorSetGroupArgument</p>
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Null members are skipped, so a partly filled or freshly constructed object still
			// prints without throwing.
			if (u8sTransactionID != null) u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
			if (groupProfile != null) groupProfile.Print(_out, "groupProfile", _level + 1);
			if (groupDefaultProfile != null) groupDefaultProfile.Print(_out, "groupDefaultProfile", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

	} // AsnUMReplicatorSetGroupArgument
#endregion != AsnUMReplicatorSetGroupArgument
#region ========================================  AsnUMReplicatorSetGroupErrorEnum  ========================================================================
	/*
	UMReplicatorSetGroupErrorEnum ::= ENUMERATED
	{
	    success                (0)
	    ,notloggedin            (1)
	    ,wrongtransactionid            (2)
	    ,toomanyobjectsfortransaction            (3)
	    ,databaseerror            (4)
	    ,objectidunknown            (5)
	    ,wrongparameter            (6)
	    ,accessdenied            (7)
	    ,wrongusermanagement            (8)
	    ,wrongversion            (9)
	    ,wrongmode            (10)
	    ,wrongsourcetype            (11)
	    ,unknown            (12)
	}

	GenConstr: Type(#244),#246,ENUMERATED,#106,INTEGER
	*/
	/** <summary>
	 * <p>The ASN.1 type UMReplicatorSetGroupErrorEnum is defined in 
	 * _UC_Server_Access_Protocol_UMReplicator.asn at line 35, column 9, as</p>
	 * <pre>
	 * _UC_Server_Access_Protocol_UMReplicator.asn:35:9
	 *   ,UMReplicatorSetGroupErrorEnum ::= ENUMERATED {
	 *       success(0)                              -- 3 INTEGER(0..MAX)
	 *       ,notloggedin(1)                         -- 3 INTEGER(0..MAX)
	 *       ,wrongtransactionid(2)                  -- 3 INTEGER(0..MAX)
	 *       ,toomanyobjectsfortransaction(3)        -- 3 INTEGER(0..MAX)
	 *       ,databaseerror(4)                       -- 3 INTEGER(0..MAX)
	 *       ,objectidunknown(5)                     -- 3 INTEGER(0..MAX)
	 *       ,wrongparameter(6)                      -- 3 INTEGER(0..MAX)
	 *       ,accessdenied(7)                        -- 3 INTEGER(0..MAX)
	 *       ,wrongusermanagement(8)                 -- 3 INTEGER(0..MAX)
	 *       ,wrongversion(9)                        -- 3 INTEGER(0..MAX)
	 *       ,wrongmode(10)                          -- 3 INTEGER(0..MAX)
	 *       ,wrongsourcetype(11)                    -- 3 INTEGER(0..MAX)
	 *       ,unknown(12)                            -- 3 INTEGER(0..MAX)
	 *   }
	 * </pre></summary>
	 */
	public class AsnUMReplicatorSetGroupErrorEnum : Asn1Enumerated {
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

		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetGroupErrorEnum</p>
		/// </summary>
		public AsnUMReplicatorSetGroupErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Constructor for AsnUMReplicatorSetGroupErrorEnum</p>
		/// </summary>
		public AsnUMReplicatorSetGroupErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> BER/DER decoding method for AsnUMReplicatorSetGroupErrorEnum</p>
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		} // Decode


		/// <summary>
		/// <p> BER/DER encoding method for AsnUMReplicatorSetGroupErrorEnum</p>
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The value is encoded untagged, and the ENUMERATED tag is added only when explicit
			// tagging is requested, so an implicitly tagged enum writes just its contents.
			int totalBytes_ = base.Encode(buffer, false);

			if (explicitTagging) {
				totalBytes_ += buffer.EncodeTagAndLength(_TAG, totalBytes_);
			}

			return totalBytes_;
		} // Encode


		/// <summary>
		/// <p> Return string representation of AsnUMReplicatorSetGroupErrorEnum</p>
		/// </summary>
		public override String ToString() {
			// The cases must stay in step with the constants above; any value added to one list
			// without the other prints as UNDEFINED.
			switch (mValue) {
			case 0:
				return "success";
			case 1:
				return "notloggedin";
			case 2:
				return "wrongtransactionid";
			case 3:
				return "toomanyobjectsfortransaction";
			case 4:
				return "databaseerror";
			case 5:
				return "objectidunknown";
			case 6:
				return "wrongparameter";
			case 7:
				return "accessdenied";
			case 8:
				return "wrongusermanagement";
			case 9:
				return "wrongversion";
			case 10:
				return "wrongmode";
			case 11:
				return "wrongsourcetype";
			case 12:
				return "unknown";
			}

			// A value outside 0..12 still decodes, but it prints as UNDEFINED rather than as its
			// number.
			return "UNDEFINED";
		} // ToString


		/// <summary>
		/// <p> print method for AsnUMReplicatorSetGroupErrorEnum</p>
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString()) ;
		}
	} // AsnUMReplicatorSetGroupErrorEnum
#endregion != AsnUMReplicatorSetGroupErrorEnum
#region ========================================  AsnUMReplicatorSetGroupResult  ===========================================================================
	/*
	UMReplicatorSetGroupResult::= SEQUENCE
	{
	    ,...
	}

	GenConstr: Path(^,seq_0),Type(#898,#900),SEQUENCE,DEFINED
	*/
	/** <summary>
	 * <p>The ASN.1 type UMReplicatorSetGroupResult is defined in 
	 * _UC_Server_Access_Protocol_UMReplicator.asn at line 51, column 9, as</p>
	 * <pre>
	 * _UC_Server_Access_Protocol_UMReplicator.asn:51:9
	 *   ,UMReplicatorSetGroupResult ::= SEQUENCE
	 *   {
	 *       --
	 *       -- Default case if no extension is defined
	 *       ,...
	 *   }
	 * </pre></summary>
	 */
	public class AsnUMReplicatorSetGroupResult : Asn1Type {
		public Asn1OpenExt extElem1;

		/// <summary>
		/// <p>Constructor for AsnUMReplicatorSetGroupResult</p>
		/// </summary>
		public AsnUMReplicatorSetGroupResult() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}


		/// <summary>
		/// <p> Initialize all members to null</p>
		/// </summary>
		public void Init() {
			extElem1 = null;
		} // Init


		/// <summary>
		/// <p> BER/DER decoding method for AsnUMReplicatorSetGroupResult</p>
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Decode clears extElem1 first, so a reused instance never keeps extensions from an
			// earlier message.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder length = new IntHolder();

			// Decode SEQUENCE extensions -- 37 
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}// if !expired
			else extElem1 = null;

			if (explicitTagging && total == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode


		/// <summary>
		/// <p> BER/DER encoding method for AsnUMReplicatorSetGroupResult</p>
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// With no extensions, an explicitly tagged encode returns 2 bytes (30 00). An implicit
			// encode returns 0 bytes.
			int totalBytes_ = 0;
			// extElem1 -- 38
			if (extElem1 != null) {
				int encodedBytes = extElem1.Encode(buffer, false);
				totalBytes_ += encodedBytes;
			}

			if (explicitTagging) {
				totalBytes_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes_);
			}

			return totalBytes_;
		} // Encode


		/// <summary>
		/// <p> print method for AsnUMReplicatorSetGroupResult</p>
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

	} // AsnUMReplicatorSetGroupResult
#endregion != AsnUMReplicatorSetGroupResult
} // BradaZa
