/*
 * Maps a database settings record to and from BER as an extensible ASN.1 SEQUENCE, and prints it
 * as indented text. Decode reads a required INTEGER, then thirteen required UTF8Strings in
 * declaration order, then an optional [0] string-pair list and an optional [1] boolean, and keeps
 * any trailing elements in extElem1. Encode writes the same members in reverse, because it fills
 * the buffer from the end. Init clears every member, and Decode calls it before reading. Each
 * constructor ends with the same SetKey call. The fourteen required members must all be non-null
 * before Encode is called.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {


/* AsnMgmtDatabaseManagerSettings */
public class AsnMgmtDatabaseManagerSettings : Asn1Type {
  /// <summary>
  /// Required first element, matched under universal INTEGER tag 2.
  /// </summary>
  public Asn1Integer iAuthMode;
  /// <summary>
  /// This field and the twelve after it, through u8sODBCConfiguredDriver, are required and each is
  /// matched under universal UTF8String tag 12.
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
  /// Optional, carried under context-specific constructed tag [0], which replaces the list's own
  /// tag; null means absent, and Encode then leaves it out.
  /// </summary>
  public AsnStringPairList u8sODBCAvailableDrivers;
  /// <summary>
  /// Optional, carried under context-specific primitive tag [1]; null means absent.
  /// </summary>
  public Asn1Boolean bJetDBsExist;
  /// <summary>
  /// Holds any elements that follow the known ones, so they can be encoded again unchanged; null
  /// when there were none.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every member null, so Decode or direct assignment must fill the required ones before
  /// Encode.
  /// </summary>
  public AsnMgmtDatabaseManagerSettings() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Stores the given runtime objects as they are, with no null checks.
  /// </summary>
  public AsnMgmtDatabaseManagerSettings(
    Asn1Integer iAuthMode_,

    Asn1UTF8String u8sEngine_,

    Asn1UTF8String u8sServer_,

    Asn1UTF8String u8sFilePath_,

    Asn1UTF8String u8sLoginName_,

    Asn1UTF8String u8sPassword_,

    Asn1UTF8String u8sDatabaseName_,

    Asn1UTF8String u8sOfflineTable_,

    Asn1UTF8String u8sJournalTable_,

    Asn1UTF8String u8sTrackerTable_,

    Asn1UTF8String u8sConversationTable_,

    Asn1UTF8String u8sAppointmentTable_,

    Asn1UTF8String u8sTaskTable_,

    Asn1UTF8String u8sODBCConfiguredDriver_,

    AsnStringPairList u8sODBCAvailableDrivers_,

    Asn1Boolean bJetDBsExist_
  ) {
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
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Omits both optional members, leaving them null so Encode writes neither [0] nor [1].
  /// </summary>
  public AsnMgmtDatabaseManagerSettings(
    Asn1Integer iAuthMode_,

    Asn1UTF8String u8sEngine_,

    Asn1UTF8String u8sServer_,

    Asn1UTF8String u8sFilePath_,

    Asn1UTF8String u8sLoginName_,

    Asn1UTF8String u8sPassword_,

    Asn1UTF8String u8sDatabaseName_,

    Asn1UTF8String u8sOfflineTable_,

    Asn1UTF8String u8sJournalTable_,

    Asn1UTF8String u8sTrackerTable_,

    Asn1UTF8String u8sConversationTable_,

    Asn1UTF8String u8sAppointmentTable_,

    Asn1UTF8String u8sTaskTable_,

    Asn1UTF8String u8sODBCConfiguredDriver_
  ) {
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
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Wraps each primitive value in a new runtime object, but stores the pair list as passed.
  /// </summary>
  public AsnMgmtDatabaseManagerSettings(long iAuthMode_, string u8sEngine_, string u8sServer_, string u8sFilePath_, string u8sLoginName_, string u8sPassword_, string u8sDatabaseName_, string u8sOfflineTable_, string u8sJournalTable_, string u8sTrackerTable_, string u8sConversationTable_, string u8sAppointmentTable_, string u8sTaskTable_, string u8sODBCConfiguredDriver_, AsnStringPairList u8sODBCAvailableDrivers_, bool bJetDBsExist_) {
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
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Same wrapping as the longer overload, with both optional members left null.
  /// </summary>
  public AsnMgmtDatabaseManagerSettings(long iAuthMode_, string u8sEngine_, string u8sServer_, string u8sFilePath_, string u8sLoginName_, string u8sPassword_, string u8sDatabaseName_, string u8sOfflineTable_, string u8sJournalTable_, string u8sTrackerTable_, string u8sConversationTable_, string u8sAppointmentTable_, string u8sTaskTable_, string u8sODBCConfiguredDriver_) {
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
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /* initialize element object data */
  public void Init() {
    // Decode calls this first, so an optional member missing from new input cannot keep a value
    // from an earlier decode.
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

  /* decode */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
    int implicitLength)
  {
    // With explicit tagging the outer SEQUENCE tag is read here and its length is used; otherwise
    // the caller has already read a tag and passes its length. Either way len may be
    // INDEFINITE_LENGTH.
    int len = explicitTagging ?
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();

    // The context limits matching to len bytes, and introlen receives each matched element's
    // length.
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
    IntHolder introlen = new IntHolder ();


    // A required element must come next with exactly this tag; otherwise
    // Asn1MissingRequiredException is thrown, and the members read before it stay set.
    if (context.MatchElemTag (0, 0, 2, introlen, false)) {

      iAuthMode = new Asn1Integer();
      iAuthMode.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    // All thirteen string members share tag 12, so only position tells them apart; two swapped
    // values decode without error into each other's fields.
    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sEngine = new Asn1UTF8String();
      u8sEngine.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sServer = new Asn1UTF8String();
      u8sServer.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sFilePath = new Asn1UTF8String();
      u8sFilePath.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sLoginName = new Asn1UTF8String();
      u8sLoginName.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sPassword = new Asn1UTF8String();
      u8sPassword.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sDatabaseName = new Asn1UTF8String();
      u8sDatabaseName.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sOfflineTable = new Asn1UTF8String();
      u8sOfflineTable.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sJournalTable = new Asn1UTF8String();
      u8sJournalTable.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sTrackerTable = new Asn1UTF8String();
      u8sTrackerTable.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sConversationTable = new Asn1UTF8String();
      u8sConversationTable.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sAppointmentTable = new Asn1UTF8String();
      u8sAppointmentTable.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {

      u8sTaskTable = new Asn1UTF8String();
      u8sTaskTable.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);




    if (context.MatchElemTag (0, 0, 12, introlen, false)) {
      u8sODBCConfiguredDriver = new Asn1UTF8String();
      u8sODBCConfiguredDriver.Decode (buffer, true, introlen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // The list is decoded with explicitTagging false because [0] stands in for its own tag. When
    // [0] has indefinite length, its end-of-contents marker is consumed here.
    if (context.MatchElemTag (128, 32, 0, introlen, true)) {
	 u8sODBCAvailableDrivers = new AsnStringPairList ();
u8sODBCAvailableDrivers.Decode (buffer, false, introlen.mValue);
if (introlen.mValue == Asn1Type.INDEFINITE_LENGTH) { MatchTag (buffer, Asn1Tag.EOC); }


    }

    // If [1] is absent, bJetDBsExist stays null from Init.
    if (context.MatchElemTag (128, 0, 1, introlen, true)) {
	 bJetDBsExist = new Asn1Boolean ();
bJetDBsExist.Decode (buffer, false, introlen.mValue);


    }


    // Bytes left in the sequence are extensions. A known tag here means an element came out of
    // order, which throws Asn1SeqOrderException. For example, with [1] before [0], the [0] check
    // fails, [1] matches, and then [0] is found here. Otherwise every remaining element goes into
    // extElem1.
    if (!context.Expired ()) {
      Asn1Tag tmpTag = buffer.PeekTag ();
      if (tmpTag.Equals (0, 0, 2) || tmpTag.Equals (0, 0, 12) || tmpTag.Equals (128, 32, 0) || tmpTag.Equals (128, 0, 1))
        throw new Asn1SeqOrderException ();
      extElem1 = new Asn1OpenExt ();
      while (!context.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      extElem1 = null;

    // An indefinite-length outer SEQUENCE read above must end with an end-of-contents marker.
    if (explicitTagging && (len == INDEFINITE_LENGTH)) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  } /* Decode() */

  /* encode */
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int bytecnt = 0;

    // totallen adds up every byte written, including the tags and lengths added for [1], [0] and
    // the outer SEQUENCE.
    int totallen = 0;
    // The extension is written first so that it ends up last in the output, after every known
    // member.
    if (extElem1 != null) {
      bytecnt = extElem1.Encode (buffer, false);
      totallen += bytecnt;
    }

    // The content is written before its [1] tag and length. For a one-byte boolean with a one-byte
    // tag and a one-byte length, totallen grows by 3.
    if (bJetDBsExist != null) {
	 bytecnt = bJetDBsExist.Encode (buffer, false);
totallen += bytecnt;
     totallen += buffer.EncodeTagAndLength (128, 0, 1, bytecnt);
    }

    // With implicit tagging the list writes only its contents, and the [0] constructed tag with
    // its length is written in front of it.
    if (u8sODBCAvailableDrivers != null) {
      bytecnt = u8sODBCAvailableDrivers.Encode (buffer, false);
      totallen += bytecnt;
      totallen += buffer.EncodeTagAndLength (128, 32, 0, bytecnt);
    }

    // The required members have no null check, so each must be set here. Each is encoded with its
    // own universal tag, which is why no extra tag is written.
    bytecnt = u8sODBCConfiguredDriver.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sTaskTable.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sAppointmentTable.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sConversationTable.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sTrackerTable.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sJournalTable.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sOfflineTable.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sDatabaseName.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sPassword.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sLoginName.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sFilePath.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sServer.Encode (buffer, true);
    totallen += bytecnt;

    bytecnt = u8sEngine.Encode (buffer, true);
    totallen += bytecnt;
 
    // Written last so it comes first, the order Decode expects.
    bytecnt = iAuthMode.Encode (buffer, true);
    totallen += bytecnt;


    // When the caller applies its own implicit tag, it writes that tag around the returned count
    // instead.
    if (explicitTagging) {
      totallen +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totallen);
    }
    return totallen;
  } /* Encode() */

  /* print to stream */
  public override void Print(TextWriter _out, System.String _varName, int _level) {
    // Prints a brace-delimited block, with each non-null member one level deeper; absent members
    // do not appear at all.
    Indent (_out, _level);
    _out.WriteLine(_varName + " {");

    if (iAuthMode != null) iAuthMode.Print(_out, "iAuthMode", _level + 1);
    if (u8sEngine != null) u8sEngine.Print(_out, "u8sEngine", _level + 1);
    if (u8sServer != null) u8sServer.Print(_out, "u8sServer", _level + 1);
    if (u8sFilePath != null) u8sFilePath.Print(_out, "u8sFilePath", _level + 1);
    if (u8sLoginName != null) u8sLoginName.Print(_out, "u8sLoginName", _level + 1);
    if (u8sPassword != null) u8sPassword.Print(_out, "u8sPassword", _level + 1);
    if (u8sDatabaseName != null) u8sDatabaseName.Print(_out, "u8sDatabaseName", _level + 1);
    if (u8sOfflineTable != null) u8sOfflineTable.Print(_out, "u8sOfflineTable", _level + 1);
    if (u8sJournalTable != null) u8sJournalTable.Print(_out, "u8sJournalTable", _level + 1);
    if (u8sTrackerTable != null) u8sTrackerTable.Print(_out, "u8sTrackerTable", _level + 1);
    if (u8sConversationTable != null) u8sConversationTable.Print(_out, "u8sConversationTable", _level + 1);
    if (u8sAppointmentTable != null) u8sAppointmentTable.Print(_out, "u8sAppointmentTable", _level + 1);
    if (u8sTaskTable != null) u8sTaskTable.Print(_out, "u8sTaskTable", _level + 1);
    if (u8sODBCConfiguredDriver != null) u8sODBCConfiguredDriver.Print(_out, "u8sODBCConfiguredDriver", _level + 1);
    if (u8sODBCAvailableDrivers != null) u8sODBCAvailableDrivers.Print(_out, "u8sODBCAvailableDrivers", _level + 1);
    if (bJetDBsExist != null) bJetDBsExist.Print(_out, "bJetDBsExist", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine("}");
  } /* Print() */

} /* AsnMgmtDatabaseManagerSettings */
}
