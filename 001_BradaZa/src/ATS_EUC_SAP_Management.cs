/*
 * Encodes and decodes six management-protocol SEQUENCE messages in BER: a line-state event
 * argument, a listening-interface result, an interface-status result, a web-service-config result,
 * and a location-information argument and result. Each class works the same way. Its constructors
 * fill the root fields and call SetKey with the shared _rtkey. Decode clears the object with Init,
 * then reads each required root component in declared order. Encode writes the components back in
 * reverse, with the SEQUENCE header last. Unknown trailing components are kept in extElem1 so they
 * survive a decode and re-encode, and Print renders the non-null fields as an indented tree.
 */
namespace BradaZa {
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

// ---------------------------------------------------------
//
// Asn1_MgmtGetLineStates_EventArgument  SEQUENCE
//
// ---------------------------------------------------------

public class AsnMgmtGetLineStatesEventArgument : Asn1Type {

  /// <summary>
  /// Root components, all required: Decode throws Asn1MissingRequiredException if any is absent,
  /// and Encode dereferences each one without a null check, so all seven must be set before
  /// encoding.
  /// </summary>
  public Asn1Integer iDumpMessage;
  public Asn1Integer iDumpType;
  public Asn1UTF8String u8sLineID;
  public Asn1Integer iOpenState;
  public Asn1Integer iNumCalls;
  public Asn1Integer iSipResponseCode;
  public Asn1UTF8String u8sReasonPhrase;

  /// <summary>
  /// Holds components found after the seven root fields whose tags are neither INTEGER nor
  /// UTF8String; it stays null when the content ends right after the root, and Encode writes it
  /// back unchanged.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null; callers must assign all root fields, or run Decode, before calling
  /// Encode.
  /// </summary>
  public AsnMgmtGetLineStatesEventArgument () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtGetLineStatesEventArgument (Asn1Integer iDumpMessage_, Asn1Integer iDumpType_, Asn1UTF8String u8sLineID_, Asn1Integer iOpenState_, Asn1Integer iNumCalls_, Asn1Integer iSipResponseCode_, Asn1UTF8String u8sReasonPhrase_) {
    iDumpMessage = iDumpMessage_;
    iDumpType = iDumpType_;
    u8sLineID = u8sLineID_;
    iOpenState = iOpenState_;
    iNumCalls = iNumCalls_;
    iSipResponseCode = iSipResponseCode_;
    u8sReasonPhrase = u8sReasonPhrase_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Overload that wraps plain long and string values in new ASN.1 objects, so callers need not
  /// build each wrapper themselves.
  /// </summary>
  public AsnMgmtGetLineStatesEventArgument (long iDumpMessage_, long iDumpType_, string u8sLineID_, long iOpenState_, long iNumCalls_, long iSipResponseCode_, string u8sReasonPhrase_) {
      iDumpMessage = new Asn1Integer (iDumpMessage_);
      iDumpType = new Asn1Integer (iDumpType_);
      u8sLineID = new Asn1UTF8String (u8sLineID_);
      iOpenState = new Asn1Integer (iOpenState_);
      iNumCalls = new Asn1Integer (iNumCalls_);
      iSipResponseCode = new Asn1Integer (iSipResponseCode_);
      u8sReasonPhrase = new Asn1UTF8String (u8sReasonPhrase_);
      SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Clears every field, extElem1 included, so that Decode on a reused instance cannot keep an
  /// extension or value from an earlier message.
  /// </summary>
  public void Init () {
    iDumpMessage = null;
    iDumpType = null;
    u8sLineID = null;
    iOpenState = null;
    iNumCalls = null;
    iSipResponseCode = null;
    u8sReasonPhrase = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging, the outer SEQUENCE tag is matched here and its content length
    // returned; otherwise the caller has already handled the tag and passes the content length in.
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();
    // The context bounds the component reads to totalLength, which lets Expired report when this
    // SEQUENCE's content is used up.
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    IntHolder l = new IntHolder ();

    // The triple is class 0 (universal), primitive form and number 2, the standard INTEGER tag; l
    // receives the element length, which is handed on to the element's Decode.
    if (context.MatchElemTag (0, 0x0000, 2, l, false)) {
      iDumpMessage = new Asn1Integer ();
      iDumpMessage.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0x0000, 2, l, false)) {
      iDumpType = new Asn1Integer ();
      iDumpType.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    // Number 12 is the universal UTF8String tag; these checks must run in declared field order,
    // because a component out of place fails its match and raises Asn1MissingRequiredException.
    if (context.MatchElemTag (0, 0x0000, 12, l, false)) {
      u8sLineID = new Asn1UTF8String ();
      u8sLineID.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0x0000, 2, l, false)) {
      iOpenState = new Asn1Integer ();
      iOpenState.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0x0000, 2, l, false)) {
      iNumCalls = new Asn1Integer ();
      iNumCalls.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0x0000, 2, l, false)) {
      iSipResponseCode = new Asn1Integer ();
      iSipResponseCode.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0x0000, 12, l, false)) {
      u8sReasonPhrase = new Asn1UTF8String ();
      u8sReasonPhrase.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // Content left after the root means either extension data or a misplaced root component.
    if (!context.Expired ()) {
      Asn1Tag t = buffer.PeekTag ();
      // A further INTEGER or UTF8String here cannot be an extension, since every root field of
      // those types has already been read, so it is rejected as out of order.
      if (t.Equals (0, 0x0000, 2) || t.Equals (0, 0x0000, 12)) {
        throw new Asn1SeqOrderException ();
      }
      else {
        extElem1 = new Asn1OpenExt ();
        // Every remaining component up to the end of the content is collected, whatever its tag.
        while (!context.Expired ()) {
          extElem1.DecodeComponent (buffer);
        }
      }
    }
    else
      extElem1 = null;
    if (explicitTagging) {
      // When MatchTag returned -9999, the decoder must also consume a closing end-of-contents tag
      // after the components.
      if (totalLength == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Returns the number of bytes written, including the SEQUENCE header only when explicitTagging
  /// is true.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0, encodeLength;

    // The extension goes in first and the root fields in reverse declared order, and the header
    // comes last because it needs the summed content length. For the bytes to come out in declared
    // order, each write must land ahead of the previous one.
    if (extElem1 != null) {
      encodeLength = extElem1.Encode (buffer, false);
      totalLength += encodeLength;
    }

    // Each root field is encoded with its own tag and length (explicitTagging true), mirroring
    // Decode, which matches a tag for every root component.
    encodeLength = u8sReasonPhrase.Encode (buffer, true);
    totalLength += encodeLength;
    encodeLength = iSipResponseCode.Encode (buffer, true);
    totalLength += encodeLength;
    encodeLength = iNumCalls.Encode (buffer, true);
    totalLength += encodeLength;
    encodeLength = iOpenState.Encode (buffer, true);
    totalLength += encodeLength;
    encodeLength = u8sLineID.Encode (buffer, true);
    totalLength += encodeLength;
    encodeLength = iDumpType.Encode (buffer, true);
    totalLength += encodeLength;
    encodeLength = iDumpMessage.Encode (buffer, true);
    totalLength += encodeLength;

    if (explicitTagging) {
      // Example: content totalling 30 bytes gets a two-byte header (tag 0x30, short-form length
      // 30), so 32 is returned.
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  /// <summary>
  /// Writes _varName and an opening brace at _level, each non-null field one level deeper, then the
  /// closing brace; unset fields are skipped, so a partly filled object still prints.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (iDumpMessage != null)
      iDumpMessage.Print (_out, "iDumpMessage", _level + 1);
    if (iDumpType != null)
      iDumpType.Print (_out, "iDumpType", _level + 1);
    if (u8sLineID != null)
      u8sLineID.Print (_out, "u8sLineID", _level + 1);
    if (iOpenState != null)
      iOpenState.Print (_out, "iOpenState", _level + 1);
    if (iNumCalls != null)
      iNumCalls.Print (_out, "iNumCalls", _level + 1);
    if (iSipResponseCode != null)
      iSipResponseCode.Print (_out, "iSipResponseCode", _level + 1);
    if (u8sReasonPhrase != null)
      u8sReasonPhrase.Print (_out, "u8sReasonPhrase", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

// ---------------------------------------------------------
//
// Asn1_MgmtGetListeningInterfaces_Result  SEQUENCE
//
// ---------------------------------------------------------

public class AsnMgmtGetListeningInterfacesResult : Asn1Type {

  /// <summary>
  /// A constructed SEQUENCE element decoded by AsnListeningInterfaceList; like the other two root
  /// fields, it is required.
  /// </summary>
  public AsnListeningInterfaceList listeningInterfaces;
  public Asn1UTF8String u8sServerNameFQDN;
  public Asn1Integer iSupportedListenInterfaceTypes;

  /// <summary>
  /// Collects trailing components whose tags match none of the three root fields; null when there
  /// are none.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnMgmtGetListeningInterfacesResult () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtGetListeningInterfacesResult (AsnListeningInterfaceList listeningInterfaces_, Asn1UTF8String u8sServerNameFQDN_, Asn1Integer iSupportedListenInterfaceTypes_) {
    listeningInterfaces = listeningInterfaces_;
    u8sServerNameFQDN = u8sServerNameFQDN_;
    iSupportedListenInterfaceTypes = iSupportedListenInterfaceTypes_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// The list is stored as the same reference that was passed in; only the string and the integer
  /// are wrapped in new objects.
  /// </summary>
  public AsnMgmtGetListeningInterfacesResult (AsnListeningInterfaceList listeningInterfaces_, string u8sServerNameFQDN_, long iSupportedListenInterfaceTypes_) {
      listeningInterfaces = listeningInterfaces_;
      u8sServerNameFQDN = new Asn1UTF8String (u8sServerNameFQDN_);
      iSupportedListenInterfaceTypes = new Asn1Integer (iSupportedListenInterfaceTypes_);
      SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Resets all four fields so that Decode starts from a blank object.
  /// </summary>
  public void Init () {
    listeningInterfaces = null;
    u8sServerNameFQDN = null;
    iSupportedListenInterfaceTypes = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    IntHolder l = new IntHolder ();

    // Flag 0x0020 marks constructed form and 16 is the universal SEQUENCE number; the list must
    // come first, or decoding stops with Asn1MissingRequiredException.
    if (context.MatchElemTag (0, 0x0020, 16, l, false)) {
      listeningInterfaces = new BradaZa.AsnListeningInterfaceList ();
      listeningInterfaces.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0x0000, 12, l, false)) {
      u8sServerNameFQDN = new Asn1UTF8String ();
      u8sServerNameFQDN.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0x0000, 2, l, false)) {
      iSupportedListenInterfaceTypes = new Asn1Integer ();
      iSupportedListenInterfaceTypes.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (!context.Expired ()) {
      Asn1Tag t = buffer.PeekTag ();
      // A repeat of any of the three root tags is a sequence-order error; any other tag starts the
      // extension.
      if (t.Equals (0, 0x0020, 16) || t.Equals (0, 0x0000, 12) || t.Equals (0, 0x0000, 2)) {
        throw new Asn1SeqOrderException ();
      }
      else {
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired ()) {
          extElem1.DecodeComponent (buffer);
        }
      }
    }
    else
      extElem1 = null;
    if (explicitTagging) {
      if (totalLength == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0, encodeLength;

    if (extElem1 != null) {
      encodeLength = extElem1.Encode (buffer, false);
      totalLength += encodeLength;
    }

    // Written in reverse, so the integer goes in first and the list, written last, leads the
    // output.
    encodeLength = iSupportedListenInterfaceTypes.Encode (buffer, true);
    totalLength += encodeLength;
    encodeLength = u8sServerNameFQDN.Encode (buffer, true);
    totalLength += encodeLength;
    // listeningInterfaces must be non-null here, as it is dereferenced without a check.
    encodeLength = listeningInterfaces.Encode (buffer, true);
    totalLength += encodeLength;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    // Nested values print through their own Print one level deeper, so the list's entries appear
    // inside this block.
    if (listeningInterfaces != null)
      listeningInterfaces.Print (_out, "listeningInterfaces", _level + 1);
    if (u8sServerNameFQDN != null)
      u8sServerNameFQDN.Print (_out, "u8sServerNameFQDN", _level + 1);
    if (iSupportedListenInterfaceTypes != null)
      iSupportedListenInterfaceTypes.Print (_out, "iSupportedListenInterfaceTypes", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

// ---------------------------------------------------------
//
// Asn1_MgmtGetListeningInterfaceStatuses_Result  SEQUENCE
//
// ---------------------------------------------------------

public class AsnMgmtGetListeningInterfaceStatusesResult : Asn1Type {

  /// <summary>
  /// Sole root component; a constructed SEQUENCE element must be present at the start of the
  /// content.
  /// </summary>
  public AsnListeningInterfaceStatusList listeningInterfaceStatuses;

  public Asn1OpenExt extElem1;

  public AsnMgmtGetListeningInterfaceStatusesResult () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// There is no plain-value overload, because the only field is already a list type.
  /// </summary>
  public AsnMgmtGetListeningInterfaceStatusesResult (AsnListeningInterfaceStatusList listeningInterfaceStatuses_) {
    listeningInterfaceStatuses = listeningInterfaceStatuses_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void Init () {
    listeningInterfaceStatuses = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    IntHolder l = new IntHolder ();

    // Same constructed-SEQUENCE tag check as the other list results; its absence raises
    // Asn1MissingRequiredException.
    if (context.MatchElemTag (0, 0x0020, 16, l, false)) {
      listeningInterfaceStatuses = new BradaZa.AsnListeningInterfaceStatusList ();
      listeningInterfaceStatuses.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (!context.Expired ()) {
      Asn1Tag t = buffer.PeekTag ();
      // Only a second constructed SEQUENCE is rejected; anything else after the list is extension
      // data.
      if (t.Equals (0, 0x0020, 16)) {
        throw new Asn1SeqOrderException ();
      }
      else {
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired ()) {
          extElem1.DecodeComponent (buffer);
        }
      }
    }
    else
      extElem1 = null;
    if (explicitTagging) {
      if (totalLength == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0, encodeLength;

    if (extElem1 != null) {
      encodeLength = extElem1.Encode (buffer, false);
      totalLength += encodeLength;
    }

    // Throws if the list was never set, because there is no null check before the call.
    encodeLength = listeningInterfaceStatuses.Encode (buffer, true);
    totalLength += encodeLength;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    // Prints the status list and any extension inside one brace block at _level.
    if (listeningInterfaceStatuses != null)
      listeningInterfaceStatuses.Print (_out, "listeningInterfaceStatuses", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

// ---------------------------------------------------------
//
// Asn1_MgmtGetLocalWebServiceConfig_4Admin_Result  SEQUENCE
//
// ---------------------------------------------------------

public class AsnMgmtGetLocalWebServiceConfig4AdminResult : Asn1Type {

  /// <summary>
  /// Required list of web-service configurations; this is the only root component.
  /// </summary>
  public AsnMgmtEUCWebServiceConfigList configs;

  /// <summary>
  /// Trailing components after configs; kept so that re-encoding reproduces them.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnMgmtGetLocalWebServiceConfig4AdminResult () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtGetLocalWebServiceConfig4AdminResult (AsnMgmtEUCWebServiceConfigList configs_) {
    configs = configs_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void Init () {
    configs = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    IntHolder l = new IntHolder ();

    // The first element must carry the constructed SEQUENCE tag; it is decoded into a new
    // AsnMgmtEUCWebServiceConfigList.
    if (context.MatchElemTag (0, 0x0020, 16, l, false)) {
      configs = new BradaZa.AsnMgmtEUCWebServiceConfigList ();
      configs.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (!context.Expired ()) {
      Asn1Tag t = buffer.PeekTag ();
      // A SEQUENCE tag after configs counts as misplaced root data rather than an extension, so
      // decoding fails with Asn1SeqOrderException.
      if (t.Equals (0, 0x0020, 16)) {
        throw new Asn1SeqOrderException ();
      }
      else {
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired ()) {
          extElem1.DecodeComponent (buffer);
        }
      }
    }
    else
      extElem1 = null;
    if (explicitTagging) {
      if (totalLength == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0, encodeLength;

    if (extElem1 != null) {
      encodeLength = extElem1.Encode (buffer, false);
      totalLength += encodeLength;
    }

    // The list is written after the extension, so it precedes it in the output; configs must be
    // set or this call throws.
    encodeLength = configs.Encode (buffer, true);
    totalLength += encodeLength;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    // Skips configs when null, so an empty object prints as just the two brace lines.
    if (configs != null)
      configs.Print (_out, "configs", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

// ---------------------------------------------------------
//
// Asn1_MgmtGetLocationInformationMgmt_Argument  SEQUENCE
//
// ---------------------------------------------------------

public class AsnMgmtGetLocationInformationMgmtArgument : Asn1Type {

  /// <summary>
  /// Required UTF8String identifying the location; the only root component.
  /// </summary>
  public Asn1UTF8String u8sLocationID;

  public Asn1OpenExt extElem1;

  public AsnMgmtGetLocationInformationMgmtArgument () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtGetLocationInformationMgmtArgument (Asn1UTF8String u8sLocationID_) {
    u8sLocationID = u8sLocationID_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Wraps the plain string in a new Asn1UTF8String.
  /// </summary>
  public AsnMgmtGetLocationInformationMgmtArgument (string u8sLocationID_) {
    u8sLocationID = new Asn1UTF8String (u8sLocationID_);
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void Init () {
    u8sLocationID = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    IntHolder l = new IntHolder ();

    // Expects the universal UTF8String tag (number 12) as the first component.
    if (context.MatchElemTag (0, 0x0000, 12, l, false)) {
      u8sLocationID = new Asn1UTF8String ();
      u8sLocationID.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (!context.Expired ()) {
      Asn1Tag t = buffer.PeekTag ();
      // A second UTF8String after the identifier is treated as out of order, not as an extension.
      if (t.Equals (0, 0x0000, 12)) {
        throw new Asn1SeqOrderException ();
      }
      else {
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired ()) {
          extElem1.DecodeComponent (buffer);
        }
      }
    }
    else
      extElem1 = null;
    if (explicitTagging) {
      if (totalLength == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0, encodeLength;

    if (extElem1 != null) {
      encodeLength = extElem1.Encode (buffer, false);
      totalLength += encodeLength;
    }

    // Example: u8sLocationID "ab" encodes as tag 0x0C, length 2 and two content bytes, which is 4
    // bytes. With explicitTagging, the header 0x30 0x04 adds 2, so 6 is returned.
    encodeLength = u8sLocationID.Encode (buffer, true);
    totalLength += encodeLength;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    // Prints the identifier, if set, one indentation level deeper than the braces.
    if (u8sLocationID != null)
      u8sLocationID.Print (_out, "u8sLocationID", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

// ---------------------------------------------------------
//
// AsnMgmtGetLocationInformationMgmtResult  SEQUENCE
//
// ---------------------------------------------------------

public class AsnMgmtGetLocationInformationMgmtResult : Asn1Type {

  /// <summary>
  /// Required constructed element decoded by AsnLocationInformationMgmt.
  /// </summary>
  public AsnLocationInformationMgmt asnLocationData;

  /// <summary>
  /// Trailing components whose tag is not a constructed SEQUENCE; null when none follow.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnMgmtGetLocationInformationMgmtResult () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Stores the given object by reference; later changes to it also change what Encode writes.
  /// </summary>
  public AsnMgmtGetLocationInformationMgmtResult (AsnLocationInformationMgmt asnLocationData_) {
    asnLocationData = asnLocationData_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void Init () {
    asnLocationData = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
    IntHolder l = new IntHolder ();

    // The location data must be the first component and carry the constructed SEQUENCE tag
    // (0x0020, 16).
    if (context.MatchElemTag (0, 0x0020, 16, l, false)) {
      asnLocationData = new BradaZa.AsnLocationInformationMgmt ();
      asnLocationData.Decode (buffer, true, l.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (!context.Expired ()) {
      Asn1Tag t = buffer.PeekTag ();
      // A further constructed SEQUENCE here is rejected as out of order.
      if (t.Equals (0, 0x0020, 16)) {
        throw new Asn1SeqOrderException ();
      }
      else {
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired ()) {
          extElem1.DecodeComponent (buffer);
        }
      }
    }
    else
      extElem1 = null;
    if (explicitTagging) {
      if (totalLength == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0, encodeLength;

    if (extElem1 != null) {
      encodeLength = extElem1.Encode (buffer, false);
      totalLength += encodeLength;
    }

    // Dereferenced without a null check, so asnLocationData must be assigned before encoding.
    encodeLength = asnLocationData.Encode (buffer, true);
    totalLength += encodeLength;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    // Delegates the nested printing to AsnLocationInformationMgmt at the next indentation level.
    if (asnLocationData != null)
      asnLocationData.Print (_out, "asnLocationData", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

}
