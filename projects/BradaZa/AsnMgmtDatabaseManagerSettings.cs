/*
 * Holds a set of database manager settings and converts them to and from BER as an extensible
 * ASN.1 SEQUENCE. The sequence starts with fourteen required elements: one INTEGER and thirteen
 * UTF8Strings. An optional context-tagged [0] string pair list and an optional [1] boolean follow,
 * and any unknown trailing components are kept in extElem1. Decode clears the fields through Init
 * and then reads elements strictly in declaration order. Encode writes them last to first, each
 * tag and length after its content, so the buffer fills from the back; Print dumps whichever
 * fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	// Server Access Protocol Management values: modify database manager settings arguments
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnMgmtDatabaseManagerSettings : Asn1Type 
	{
		/// <summary>
		/// Required; matched on the universal INTEGER tag 2 and always the first element of the
		/// sequence.
		/// </summary>
		public Asn1Integer iAuthMode;
		/// <summary>
		/// This field and the twelve UTF8String fields after it are required and all share
		/// universal tag 12, so on the wire they are told apart only by position; changing their
		/// order in Decode or Encode silently swaps their meanings.
		/// </summary>
		public Asn1UTF8String u8sEngine;
		public Asn1UTF8String u8sServer;
		public Asn1UTF8String u8sFilePath;
		public Asn1UTF8String u8sLoginName;
		public Asn1UTF8String u8sPassword;
		public Asn1UTF8String u8sDatabaseName;
		public Asn1UTF8String u8sOfflineTable;
		public Asn1UTF8String u8sJournalTable;
		public Asn1UTF8String u8sTrackerTable;
		public Asn1UTF8String u8sConversationTable;
		public Asn1UTF8String u8sAppointmentTable;
		public Asn1UTF8String u8sTaskTable;
		public Asn1UTF8String u8sODBCConfiguredDriver;
		/// <summary>
		/// Optional; carried under context-specific constructed tag [0], which replaces the list's
		/// own tag, and left null when absent.
		/// </summary>
		public AsnStringPairList u8sODBCAvailableDrivers;
		/// <summary>
		/// Optional; carried under context-specific primitive tag [1] in place of the BOOLEAN tag,
		/// and null when absent.
		/// </summary>
		public Asn1Boolean bJetDBsExist;
		/// <summary>
		/// Collects components that follow the known elements so they survive a decode and
		/// re-encode; null when there are none.
		/// </summary>
		public Asn1OpenExt extElem1;


		/// <summary>
		/// Leaves every field null, so all fourteen required fields must be assigned before Encode,
		/// which calls Encode on each of them with no null check.
		/// </summary>
		public AsnMgmtDatabaseManagerSettings()
		{
			// Every constructor ends with this same SetKey call, so instances built any way carry
			// the same runtime key.
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Assigns the given wrapper references directly, so the caller's objects become the
		/// fields.
		/// </summary>
		public AsnMgmtDatabaseManagerSettings(Asn1Integer iAuthMode_, Asn1UTF8String u8sEngine_, 
			Asn1UTF8String u8sServer_, Asn1UTF8String u8sFilePath_, 
			Asn1UTF8String u8sLoginName_, Asn1UTF8String u8sPassword_, 
			Asn1UTF8String u8sDatabaseName_, Asn1UTF8String u8sOfflineTable_, 
			Asn1UTF8String u8sJournalTable_, Asn1UTF8String u8sTrackerTable_, 
			Asn1UTF8String u8sConversationTable_, Asn1UTF8String u8sAppointmentTable_, 
			Asn1UTF8String u8sTaskTable_, Asn1UTF8String u8sODBCConfiguredDriver_, 
			AsnStringPairList u8sODBCAvailableDrivers_, Asn1Boolean bJetDBsExist_)
		{
			iAuthMode = iAuthMode_;
			u8sEngine = u8sEngine_;
			u8sServer = u8sServer_;
			u8sFilePath = u8sFilePath_;
			u8sLoginName = u8sLoginName_;
			u8sPassword = u8sPassword_;
			u8sDatabaseName = u8sDatabaseName_;
			u8sOfflineTable = u8sOfflineTable_;
			u8sJournalTable = u8sJournalTable_;
			u8sTrackerTable = u8sTrackerTable_;
			u8sConversationTable = u8sConversationTable_;
			u8sAppointmentTable = u8sAppointmentTable_;
			u8sTaskTable = u8sTaskTable_;
			u8sODBCConfiguredDriver = u8sODBCConfiguredDriver_;
			u8sODBCAvailableDrivers = u8sODBCAvailableDrivers_;
			bJetDBsExist = bJetDBsExist_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Same as the full wrapper constructor but leaves u8sODBCAvailableDrivers and bJetDBsExist
		/// null, so Encode leaves out both optional elements.
		/// </summary>
		public AsnMgmtDatabaseManagerSettings(Asn1Integer iAuthMode_, Asn1UTF8String u8sEngine_, 
			Asn1UTF8String u8sServer_, Asn1UTF8String u8sFilePath_, 
			Asn1UTF8String u8sLoginName_, Asn1UTF8String u8sPassword_, 
			Asn1UTF8String u8sDatabaseName_, Asn1UTF8String u8sOfflineTable_, 
			Asn1UTF8String u8sJournalTable_, Asn1UTF8String u8sTrackerTable_, 
			Asn1UTF8String u8sConversationTable_, Asn1UTF8String u8sAppointmentTable_, 
			Asn1UTF8String u8sTaskTable_, Asn1UTF8String u8sODBCConfiguredDriver_)
		{
			iAuthMode = iAuthMode_;
			u8sEngine = u8sEngine_;
			u8sServer = u8sServer_;
			u8sFilePath = u8sFilePath_;
			u8sLoginName = u8sLoginName_;
			u8sPassword = u8sPassword_;
			u8sDatabaseName = u8sDatabaseName_;
			u8sOfflineTable = u8sOfflineTable_;
			u8sJournalTable = u8sJournalTable_;
			u8sTrackerTable = u8sTrackerTable_;
			u8sConversationTable = u8sConversationTable_;
			u8sAppointmentTable = u8sAppointmentTable_;
			u8sTaskTable = u8sTaskTable_;
			u8sODBCConfiguredDriver = u8sODBCConfiguredDriver_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps each plain value in a new ASN.1 wrapper; the driver list is taken as given and, if
		/// null, is simply not encoded.
		/// </summary>
		public AsnMgmtDatabaseManagerSettings(Int64 iAuthMode_, string u8sEngine_, 
			string u8sServer_, string u8sFilePath_, string u8sLoginName_, 
			string u8sPassword_, string u8sDatabaseName_, string u8sOfflineTable_, 
			string u8sJournalTable_, string u8sTrackerTable_, string u8sConversationTable_, 
			string u8sAppointmentTable_, string u8sTaskTable_, string u8sODBCConfiguredDriver_, 
			AsnStringPairList u8sODBCAvailableDrivers_, bool bJetDBsExist_)
		{
			iAuthMode = new Asn1Integer(iAuthMode_);
			u8sEngine = new Asn1UTF8String(u8sEngine_);
			u8sServer = new Asn1UTF8String(u8sServer_);
			u8sFilePath = new Asn1UTF8String(u8sFilePath_);
			u8sLoginName = new Asn1UTF8String(u8sLoginName_);
			u8sPassword = new Asn1UTF8String(u8sPassword_);
			u8sDatabaseName = new Asn1UTF8String(u8sDatabaseName_);
			u8sOfflineTable = new Asn1UTF8String(u8sOfflineTable_);
			u8sJournalTable = new Asn1UTF8String(u8sJournalTable_);
			u8sTrackerTable = new Asn1UTF8String(u8sTrackerTable_);
			u8sConversationTable = new Asn1UTF8String(u8sConversationTable_);
			u8sAppointmentTable = new Asn1UTF8String(u8sAppointmentTable_);
			u8sTaskTable = new Asn1UTF8String(u8sTaskTable_);
			u8sODBCConfiguredDriver = new Asn1UTF8String(u8sODBCConfiguredDriver_);
			u8sODBCAvailableDrivers = u8sODBCAvailableDrivers_;
			bJetDBsExist = new Asn1Boolean(bJetDBsExist_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Plain-value form that leaves both optional fields and the extension null.
		/// </summary>
		public AsnMgmtDatabaseManagerSettings(Int64 iAuthMode_, string u8sEngine_, 
			string u8sServer_, string u8sFilePath_, string u8sLoginName_, 
			string u8sPassword_, string u8sDatabaseName_, string u8sOfflineTable_, 
			string u8sJournalTable_, string u8sTrackerTable_, string u8sConversationTable_, 
			string u8sAppointmentTable_, string u8sTaskTable_, string u8sODBCConfiguredDriver_)
		{
			iAuthMode = new Asn1Integer(iAuthMode_);
			u8sEngine = new Asn1UTF8String(u8sEngine_);
			u8sServer = new Asn1UTF8String(u8sServer_);
			u8sFilePath = new Asn1UTF8String(u8sFilePath_);
			u8sLoginName = new Asn1UTF8String(u8sLoginName_);
			u8sPassword = new Asn1UTF8String(u8sPassword_);
			u8sDatabaseName = new Asn1UTF8String(u8sDatabaseName_);
			u8sOfflineTable = new Asn1UTF8String(u8sOfflineTable_);
			u8sJournalTable = new Asn1UTF8String(u8sJournalTable_);
			u8sTrackerTable = new Asn1UTF8String(u8sTrackerTable_);
			u8sConversationTable = new Asn1UTF8String(u8sConversationTable_);
			u8sAppointmentTable = new Asn1UTF8String(u8sAppointmentTable_);
			u8sTaskTable = new Asn1UTF8String(u8sTaskTable_);
			u8sODBCConfiguredDriver = new Asn1UTF8String(u8sODBCConfiguredDriver_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		/// <summary>
		/// Decode calls this first, so a reused instance cannot keep an optional field or extension
		/// from an earlier message.
		/// </summary>
		public void Init()
		{
			iAuthMode = null;
			u8sEngine = null;
			u8sServer = null;
			u8sFilePath = null;
			u8sLoginName = null;
			u8sPassword = null;
			u8sDatabaseName = null;
			u8sOfflineTable = null;
			u8sJournalTable = null;
			u8sTrackerTable = null;
			u8sConversationTable = null;
			u8sAppointmentTable = null;
			u8sTaskTable = null;
			u8sODBCConfiguredDriver = null;
			u8sODBCAvailableDrivers = null;
			bJetDBsExist = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, 
			Int32 implicitLength)
		{
			Int32 content_length;
			// With explicit tagging the outer SEQUENCE tag is read here and its length is used;
			// otherwise the caller has already read an implicit tag and passes the content length
			// in.
			content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			// The context limits element matching to content_length bytes, so Expired can later
			// tell whether content is left over for extensions.
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();

			// Each required element is matched by universal class (0), primitive form (0) and tag
			// number; a mismatch throws Asn1MissingRequiredException instead of skipping ahead.
			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 2, lenHolder))
			{
				iAuthMode = new Asn1Integer();
				iAuthMode.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// Because all thirteen strings match tag 12, a message that leaves one out shifts the
			// later values up a slot until a string check meets a non-string element. For example,
			// with no task table, the driver name lands in u8sTaskTable and the check for
			// u8sODBCConfiguredDriver throws.
			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sEngine = new Asn1UTF8String();
				u8sEngine.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sServer = new Asn1UTF8String();
				u8sServer.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sFilePath = new Asn1UTF8String();
				u8sFilePath.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sLoginName = new Asn1UTF8String();
				u8sLoginName.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sPassword = new Asn1UTF8String();
				u8sPassword.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sDatabaseName = new Asn1UTF8String();
				u8sDatabaseName.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sOfflineTable = new Asn1UTF8String();
				u8sOfflineTable.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sJournalTable = new Asn1UTF8String();
				u8sJournalTable.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sTrackerTable = new Asn1UTF8String();
				u8sTrackerTable.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sConversationTable = new Asn1UTF8String();
				u8sConversationTable.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sAppointmentTable = new Asn1UTF8String();
				u8sAppointmentTable.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sTaskTable = new Asn1UTF8String();
				u8sTaskTable.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context.MatchElemTag ((Int16)(0), (Int16)(0), 12, lenHolder))
			{
				u8sODBCConfiguredDriver = new Asn1UTF8String();
				u8sODBCConfiguredDriver.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// Optional [0] element in context class (128) and constructed form (32). The list is
			// decoded with explicitTagging false because the [0] tag took the place of its own
			// tag.
			if (_context.MatchElemTag ((Int16)(128), (Int16)(32), 0, lenHolder, true))
			{
				u8sODBCAvailableDrivers = new AsnStringPairList();
				u8sODBCAvailableDrivers.Decode(buffer, false, lenHolder.mValue);
				// When the [0] wrapper used indefinite length, its end-of-contents marker follows
				// the list content and is consumed here so the next match starts at the following
				// element.
				if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			// Optional [1] element in primitive form; when it is absent, bJetDBsExist stays null
			// from Init.
			if (_context.MatchElemTag ((Int16)(128), (Int16)(0), 1, lenHolder, true))
			{
				bJetDBsExist = new Asn1Boolean();
				bJetDBsExist.Decode(buffer, false, lenHolder.mValue);
			}


			// Leftover content counts as extension data unless it starts with a tag the known
			// elements use, which means elements arrived out of order. For example, if [1] is sent
			// before [0], the [0] check fails, [1] is consumed, and the [0] left behind raises
			// Asn1SeqOrderException.
			if (!_context.Expired ())
			{
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals ((Int16)(0), (Int16)(0), 2) || tag.Equals ((Int16)(0), (Int16)(0), 12) || 
					tag.Equals ((Int16)(128), (Int16)(32), 0) || tag.Equals ((Int16)(128), (Int16)(0), 1))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Every remaining component up to the end of the content is gathered into extElem1
				// as opaque data.
				while (false == _context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			// An explicitly tagged indefinite-length SEQUENCE ends with end-of-contents octets,
			// which must be consumed so the caller's buffer is left past this value.
			if (explicitTagging && (content_length == INDEFINITE_LENGTH))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		
		/// <summary>
		/// Returns the number of bytes written; this includes the SEQUENCE tag and length only when
		/// explicitTagging is true.
		/// </summary>
		public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			Int32 encodedLength = 0;
			Int32 implicitLength;

			// Elements are written in reverse, so the extension goes in first and iAuthMode last,
			// which makes them come out in wire order.
			if (extElem1 != null)
			{
				implicitLength = extElem1.Encode(buffer, false);
				encodedLength += implicitLength;
			}

			if (bJetDBsExist != null)
			{
				// Encoded without its BOOLEAN tag and then wrapped in [1] using the content
				// length, with the header bytes added to the total; a one-byte value plus a
				// one-byte tag and a one-byte length adds 3.
				implicitLength = bJetDBsExist.Encode(buffer, false);
				encodedLength += implicitLength;
				encodedLength += buffer.EncodeTagAndLength ((Int16)(128), (Int16)(0), 1, implicitLength);
			}

			if (u8sODBCAvailableDrivers != null)
			{
				// Same pattern with constructed [0], matching how Decode reads the list
				// implicitly.
				implicitLength = u8sODBCAvailableDrivers.Encode(buffer, false);
				encodedLength += implicitLength;
				encodedLength += buffer.EncodeTagAndLength ((Int16)(128), (Int16)(32), 0, implicitLength);
			}

			// Required fields carry their own universal tags (explicitTagging true), so each
			// returned length already includes tag and length; any of these fields left null makes
			// the call throw NullReferenceException.
			implicitLength = u8sODBCConfiguredDriver.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sTaskTable.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sAppointmentTable.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sConversationTable.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sTrackerTable.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sJournalTable.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sOfflineTable.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sDatabaseName.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sPassword.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sLoginName.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sFilePath.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sServer.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = u8sEngine.Encode(buffer, true);
			encodedLength += implicitLength;

			implicitLength = iAuthMode.Encode(buffer, true);
			encodedLength += implicitLength;

			if (explicitTagging)
			{
				// At this point encodedLength is the content length, which becomes the SEQUENCE
				// length before the header bytes are added to the total.
				encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
			}

			return encodedLength;
		}

		/// <summary>
		/// Writes an indented block with each set field one level deeper and skips null fields, so
		/// a partly filled instance still prints.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, Int32 _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (iAuthMode != null)
				iAuthMode.Print (_out, "iAuthMode", _level + 1);

			if (u8sEngine != null)
				u8sEngine.Print (_out, "u8sEngine", _level + 1);

			if (u8sServer != null)
				u8sServer.Print (_out, "u8sServer", _level + 1);

			if (u8sFilePath != null)
				u8sFilePath.Print (_out, "u8sFilePath", _level + 1);

			if (u8sLoginName != null)
				u8sLoginName.Print (_out, "u8sLoginName", _level + 1);

			if (u8sPassword != null)
				u8sPassword.Print (_out, "u8sPassword", _level + 1);

			if (u8sDatabaseName != null)
				u8sDatabaseName.Print (_out, "u8sDatabaseName", _level + 1);

			if (u8sOfflineTable != null)
				u8sOfflineTable.Print (_out, "u8sOfflineTable", _level + 1);

			if (u8sJournalTable != null)
				u8sJournalTable.Print (_out, "u8sJournalTable", _level + 1);

			if (u8sTrackerTable != null)
				u8sTrackerTable.Print (_out, "u8sTrackerTable", _level + 1);

			if (u8sConversationTable != null)
				u8sConversationTable.Print (_out, "u8sConversationTable", _level + 1);

			if (u8sAppointmentTable != null)
				u8sAppointmentTable.Print (_out, "u8sAppointmentTable", _level + 1);

			if (u8sTaskTable != null)
				u8sTaskTable.Print (_out, "u8sTaskTable", _level + 1);

			if (u8sODBCConfiguredDriver != null)
				u8sODBCConfiguredDriver.Print (_out, "u8sODBCConfiguredDriver", _level + 1);

			if (u8sODBCAvailableDrivers != null)
				u8sODBCAvailableDrivers.Print (_out, "u8sODBCAvailableDrivers", _level + 1);

			if (bJetDBsExist != null)
				bJetDBsExist.Print (_out, "bJetDBsExist", _level + 1);

			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	}

}
