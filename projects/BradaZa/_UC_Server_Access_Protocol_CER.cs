/*
 * Defines BER encoders and decoders for four ASN.1 SEQUENCE types, one SEQUENCE OF list and one
 * ENUMERATED type, all built on the Asn1Type runtime. Decode reads components in declaration order
 * from a length-bounded context, and stops on a missing required component. Any trailing unknown
 * components are gathered into an open extension. Encode fills the buffer from its end, so it
 * writes components in reverse order and writes each tag and length after the contents it
 * measures. Print writes an indented, brace-delimited dump that nests one level per component.
 */
namespace BradaZa {

using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// SEQUENCE of two optional integers carried under context-specific primitive tags [0] and [1],
/// followed by an optional extension.
/// </summary>
[ComVisible(false)]
public class AsnCERSetClientLogDumpLevelArgument : Asn1Type {
  /// <summary>
  /// Null when absent; only then is the [0] element omitted on encode.
  /// </summary>
  public Asn1Integer iLogLevel;
  public Asn1Integer iDumpLevel;
  public Asn1OpenExt extElem1;

public AsnCERSetClientLogDumpLevelArgument() {
  // Fields stay null, so encoding a default-constructed instance yields an empty SEQUENCE.
  SetKey (_UC_Server_Access_Protocol_CERValues._rtkey);
} 

public AsnCERSetClientLogDumpLevelArgument
  (Asn1Integer iLogLevel_,
     Asn1Integer iDumpLevel_) 
{
  iLogLevel = iLogLevel_;
  iDumpLevel = iDumpLevel_;
  SetKey (_UC_Server_Access_Protocol_CERValues._rtkey);
}

public AsnCERSetClientLogDumpLevelArgument
  (long iLogLevel_,
     long iDumpLevel_) 
{
  iLogLevel = new Asn1Integer(iLogLevel_);
  iDumpLevel = new Asn1Integer(iDumpLevel_);
  SetKey (_UC_Server_Access_Protocol_CERValues._rtkey);
} 

/// <summary>
/// Clears every field so that a decode into a reused instance never keeps values from an earlier
/// message.
/// </summary>
public void Init() {
  iLogLevel = null;
  iDumpLevel = null;
  extElem1 = null;
}

//
// This type has implicit components.
//

public override void Decode (Asn1BerDecodeBuffer buffer,
  bool explicitTagging, 
  int implicitLength)
{
  int sequenceLength;
  // With explicit tagging, the universal SEQUENCE header is consumed here and its length bounds
  // the context; otherwise the caller has already read the tag and passes the length in.
  sequenceLength = explicitTagging ? 
    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  Init();

  Asn1BerDecodeContext context = 
    new Asn1BerDecodeContext (buffer, sequenceLength);

  IntHolder lenHolder = new IntHolder();

  // Class 128 is context-specific and form 0 is primitive, so this matches [0]; the integer is
  // then decoded implicitly (explicitTagging false) using the length from the [0] header.
  if (context.MatchElemTag (128, 0, 0, lenHolder, true)) {
    iLogLevel = new Asn1Integer();
    iLogLevel.Decode (buffer, false, lenHolder.mValue);
  } // if
  if (context.MatchElemTag (128, 0, 1, lenHolder, true)) {
    iDumpLevel = new Asn1Integer();
    iDumpLevel.Decode (buffer, false, lenHolder.mValue);
  } // if

  // Anything left inside the sequence after the known components is extension data. A leftover [0]
  // or [1] tag means a known component came out of order, so that case is rejected rather than
  // absorbed.
  if (!context.Expired()) {
    Asn1Tag nextTag = buffer.PeekTag();
    if (nextTag.Equals(128,0,0) || nextTag.Equals(128,0,1)) {
      throw new Asn1SeqOrderException(); 
    }
    extElem1 = new Asn1OpenExt();
    // Every remaining component is stored undecoded in extElem1 until the sequence length is used
    // up.
    while (!context.Expired()) {
      extElem1.DecodeComponent (buffer);
    } 
  }
  else extElem1 = null;

  // A length of -9999 is the case in which the sequence is closed by an end-of-contents tag, which
  // must be consumed here so the caller's position is correct.
  if (explicitTagging && (sequenceLength == -9999)) 
    MatchTag (buffer, Asn1Tag.EOC);
}

/// <summary>
/// Returns the number of bytes written. For example, with iLogLevel 3 and iDumpLevel 5, each value
/// takes one content byte plus a two-byte [n] header, giving 6, and the SEQUENCE header adds 2 for
/// a total of 8.
/// </summary>
public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
  int totalLen = 0, len;


  // The extension is written first because the buffer grows backward; it therefore ends up last in
  // the output.
  if (extElem1 != null) {
    len = extElem1.Encode (buffer, false);
    totalLen += len;
  }

  if (iDumpLevel != null) {
    len = iDumpLevel.Encode (buffer, false);
    totalLen += len;
    // The tag and length are written after the contents because they prefix them in the final byte
    // order; len is the content length just measured.
    totalLen += buffer.EncodeTagAndLength (128, 0, 1, len);
  }

  if (iLogLevel != null) {
    len = iLogLevel.Encode (buffer, false);
    totalLen += len;
    totalLen += buffer.EncodeTagAndLength (128, 0, 0, len);
  }


  if (explicitTagging) {
    totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
  } 

  return totalLen;
}

public override void Print (TextWriter _out, String _varName, int _level)
{
  Indent (_out, _level); _out.WriteLine (_varName + " {");


  if (iLogLevel != null) {
    iLogLevel.Print(_out, "iLogLevel", _level + 1);
  } // if

  if (iDumpLevel != null) {
    iDumpLevel.Print(_out, "iDumpLevel", _level + 1);
  } // if

  if (extElem1 != null) {
    extElem1.Print(_out, "extElem1", _level + 1);
  } // if

  Indent (_out, _level); _out.WriteLine ("}"); 
}

}


/// <summary>
/// SEQUENCE of two UTF8 strings, an integer and three constructed components, all required and all
/// carrying universal tags, followed by an optional extension.
/// </summary>
[ComVisible(false)]
public class AsnCERUserData4Admin : Asn1Type {
  public Asn1UTF8String u8sUserName;
  public Asn1UTF8String u8sComputerName;
  public Asn1Integer iComputerType;
  public AsnCERLogEvents events;
  public AsnCERCrashEvents crashes;
  public AsnStringPairList mapProperties;
  public Asn1OpenExt extElem1;

public AsnCERUserData4Admin() {
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} 

public AsnCERUserData4Admin
  (Asn1UTF8String u8sUserName_,
     Asn1UTF8String u8sComputerName_,
     Asn1Integer iComputerType_,
     AsnCERLogEvents events_,
     AsnCERCrashEvents crashes_,
     AsnStringPairList mapProperties_) 
{
  u8sUserName = u8sUserName_;
  u8sComputerName = u8sComputerName_;
  iComputerType = iComputerType_;
  events = events_;
  crashes = crashes_;
  mapProperties = mapProperties_;
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public AsnCERUserData4Admin
  (String u8sUserName_,
     String u8sComputerName_,
     long iComputerType_,
     AsnCERLogEvents events_,
     AsnCERCrashEvents crashes_,
     AsnStringPairList mapProperties_) 
{
  u8sUserName = new Asn1UTF8String(u8sUserName_);
  u8sComputerName = new Asn1UTF8String(u8sComputerName_);
  iComputerType = new Asn1Integer(iComputerType_);
  events = events_;
  crashes = crashes_;
  mapProperties = mapProperties_;
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} 

public void Init() {
  u8sUserName = null;
  u8sComputerName = null;
  iComputerType = null;
  events = null;
  crashes = null;
  mapProperties = null;
  extElem1 = null;
}

public override void Decode (Asn1BerDecodeBuffer buffer,
  bool explicitTagging, 
  int implicitLength)
{
  int sequenceLength;
  sequenceLength = explicitTagging ? 
    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  Init();

  Asn1BerDecodeContext context = 
    new Asn1BerDecodeContext (buffer, sequenceLength);

  IntHolder lenHolder = new IntHolder();

  // Class 0, form 0, number 12 is the universal UTF8String tag. Each component is decoded with
  // explicit tagging because its own universal tag is part of its encoding.
  if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
    u8sUserName = new Asn1UTF8String();
    u8sUserName.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 
  if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
    u8sComputerName = new Asn1UTF8String();
    u8sComputerName.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 
  if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
    iComputerType = new Asn1Integer();
    iComputerType.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 
  // events, crashes and mapProperties all share the universal constructed SEQUENCE tag (form 32,
  // number 16), so only their position tells them apart, and they must appear in this order.
  if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
    events = new AsnCERLogEvents();
    events.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 
  if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
    crashes = new AsnCERCrashEvents();
    crashes.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 
  if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
    mapProperties = new AsnStringPairList();
    mapProperties.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 

  if (!context.Expired()) {
    Asn1Tag nextTag = buffer.PeekTag();
    // A trailing universal UTF8String, INTEGER or SEQUENCE tag would look like a repeated required
    // component, so it is reported as an ordering error instead of being taken as extension data.
    if (nextTag.Equals(0,0,12) || nextTag.Equals(0,0,2) || nextTag.Equals(0,32,16)) {
      throw new Asn1SeqOrderException(); 
    }
    extElem1 = new Asn1OpenExt();
    while (!context.Expired()) {
      extElem1.DecodeComponent (buffer);
    } 
  }
  else extElem1 = null;

  if (explicitTagging && (sequenceLength == -9999)) 
    MatchTag (buffer, Asn1Tag.EOC);
}

public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
  int totalLen = 0, len;


  if (extElem1 != null) {
    len = extElem1.Encode (buffer, false);
    totalLen += len;
  }

  // Required components are encoded without null checks, so every one of the six fields must be
  // set before Encode is called. They are written in reverse to match the backward-filled buffer.
  len = mapProperties.Encode (buffer, true);
  totalLen += len;

  len = crashes.Encode (buffer, true);
  totalLen += len;

  len = events.Encode (buffer, true);
  totalLen += len;

  len = iComputerType.Encode (buffer, true);
  totalLen += len;

  len = u8sComputerName.Encode (buffer, true);
  totalLen += len;

  len = u8sUserName.Encode (buffer, true);
  totalLen += len;


  if (explicitTagging) {
    totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
  } 

  return totalLen;
}

public override void Print (TextWriter _out, String _varName, int _level)
{
  Indent (_out, _level); _out.WriteLine (_varName + " {");


  if (u8sUserName != null) {
    u8sUserName.Print(_out, "u8sUserName", _level + 1);
  } // if

  if (u8sComputerName != null) {
    u8sComputerName.Print(_out, "u8sComputerName", _level + 1);
  } // if

  if (iComputerType != null) {
    iComputerType.Print(_out, "iComputerType", _level + 1);
  } // if

  if (events != null) {
    events.Print(_out, "events", _level + 1);
  } // if

  if (crashes != null) {
    crashes.Print(_out, "crashes", _level + 1);
  } // if

  if (mapProperties != null) {
    mapProperties.Print(_out, "mapProperties", _level + 1);
  } // if

  if (extElem1 != null) {
    extElem1.Print(_out, "extElem1", _level + 1);
  } // if

  Indent (_out, _level); _out.WriteLine ("}"); 
}

}


/// <summary>
/// SEQUENCE OF AsnCERUserData4Admin, held as a plain array.
/// </summary>
[ComVisible(false)]
public class AsnCERUserData4AdminList : Asn1Type {
  public AsnCERUserData4Admin[] elements;


public AsnCERUserData4AdminList() {
  elements = null;
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} 

/// <summary>
/// Creates an array of numRecords null slots, each of which must be filled before Encode.
/// </summary>
public AsnCERUserData4AdminList(int numRecords) {
  elements = new AsnCERUserData4Admin[numRecords];
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} 

public AsnCERUserData4AdminList
  (AsnCERUserData4Admin[] elements_) 
{
  elements = elements_;
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public override void Decode (Asn1BerDecodeBuffer buffer,
  bool explicitTagging, 
  int implicitLength)
{
  int sequenceLength;
  sequenceLength = explicitTagging ? 
    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

  // The element count is unknown until the context expires, so elements are collected in a list
  // first and then copied into a right-sized array; an empty sequence gives a zero-length array.
  System.Collections.ArrayList list = new System.Collections.ArrayList();
  Asn1BerDecodeContext context = 
    new Asn1BerDecodeContext (buffer, sequenceLength);

  while (!context.Expired()) {
    AsnCERUserData4Admin val = new AsnCERUserData4Admin();
    // Each element brings its own SEQUENCE header, so explicitTagging is true and the implicit
    // length of 0 goes unused.
    val.Decode (buffer, true, 0); list.Add(val); 
  } 
  
  elements = new AsnCERUserData4Admin[list.Count];
  Asn1Util.ToArray (list, elements);


  if (explicitTagging && (sequenceLength == -9999)) 
    MatchTag (buffer, Asn1Tag.EOC);
}

public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
  int totalLen = 0;

  // Iterates from the last element to the first so the backward-filled buffer ends up holding the
  // elements in array order.
  for (int i = elements.Length-1; i >= 0; i--) {
    int totalLen_ = elements[i].Encode (buffer, true);
    totalLen += totalLen_;
  } // for


  if (explicitTagging) {
    totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
  } 

  return totalLen;
}

/// <summary>
/// Prints each element as name[i] at the caller's level, with no enclosing braces. A null array
/// prints nothing.
/// </summary>
public override void Print (TextWriter _out, String _varName, int _level)
{

  if (elements != null) {
    for (int i = 0; i < elements.Length; i++) {
      string __elemStr = _varName + "[" + i.ToString() + "]";
      elements[i].Print (_out, __elemStr, _level);
    } // for
  } 

}

}


/// <summary>
/// SEQUENCE with required integer, UTF8 string and integer fields, four optional lists under
/// context-specific constructed tags [0] to [3], a required trailing integer, and an optional
/// extension.
/// </summary>
[ComVisible(false)]
public class AsnChangeClientContentArgument : Asn1Type {
  public Asn1Integer iRevision;
  public Asn1UTF8String u8sVersion;
  public Asn1Integer iIsEditable;
  public AsnNetDatabaseContactList addedOrChangedContacts;
  public AsnNetDatabaseContactIDList removedContacts;
  public AsnClientContentGroupClusterList listContentstructure;
  public AsnStructureAttributeList listStructureAttributes;
  public Asn1Integer iFlags;
  public Asn1OpenExt extElem1;

public AsnChangeClientContentArgument() {
  SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
} 

public AsnChangeClientContentArgument
  (Asn1Integer iRevision_,
     Asn1UTF8String u8sVersion_,
     Asn1Integer iIsEditable_,
     AsnNetDatabaseContactList addedOrChangedContacts_,
     AsnNetDatabaseContactIDList removedContacts_,
     AsnClientContentGroupClusterList listContentstructure_,
     AsnStructureAttributeList listStructureAttributes_,
     Asn1Integer iFlags_) 
{
  iRevision = iRevision_;
  u8sVersion = u8sVersion_;
  iIsEditable = iIsEditable_;
  addedOrChangedContacts = addedOrChangedContacts_;
  removedContacts = removedContacts_;
  listContentstructure = listContentstructure_;
  listStructureAttributes = listStructureAttributes_;
  iFlags = iFlags_;
  SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
}

/// <summary>
/// Leaves the four list fields null, so they are omitted on encode.
/// </summary>
public AsnChangeClientContentArgument
  (Asn1Integer iRevision_,
     Asn1UTF8String u8sVersion_,
     Asn1Integer iIsEditable_,
     Asn1Integer iFlags_) 
{
  iRevision = iRevision_;
  u8sVersion = u8sVersion_;
  iIsEditable = iIsEditable_;
  iFlags = iFlags_;
  SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
}

public AsnChangeClientContentArgument
  (long iRevision_,
     String u8sVersion_,
     long iIsEditable_,
     AsnNetDatabaseContactList addedOrChangedContacts_,
     AsnNetDatabaseContactIDList removedContacts_,
     AsnClientContentGroupClusterList listContentstructure_,
     AsnStructureAttributeList listStructureAttributes_,
     long iFlags_) 
{
  iRevision = new Asn1Integer(iRevision_);
  u8sVersion = new Asn1UTF8String(u8sVersion_);
  iIsEditable = new Asn1Integer(iIsEditable_);
  addedOrChangedContacts = addedOrChangedContacts_;
  removedContacts = removedContacts_;
  listContentstructure = listContentstructure_;
  listStructureAttributes = listStructureAttributes_;
  iFlags = new Asn1Integer(iFlags_);
  SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
} 

public AsnChangeClientContentArgument
  (long iRevision_,
     String u8sVersion_,
     long iIsEditable_,
     long iFlags_) 
{
  iRevision = new Asn1Integer(iRevision_);
  u8sVersion = new Asn1UTF8String(u8sVersion_);
  iIsEditable = new Asn1Integer(iIsEditable_);
  iFlags = new Asn1Integer(iFlags_);
  SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
} 

public void Init() {
  iRevision = null;
  u8sVersion = null;
  iIsEditable = null;
  addedOrChangedContacts = null;
  removedContacts = null;
  listContentstructure = null;
  listStructureAttributes = null;
  iFlags = null;
  extElem1 = null;
}

//
// This type has implicit components.
//

public override void Decode (Asn1BerDecodeBuffer buffer,
  bool explicitTagging, 
  int implicitLength)
{
  int sequenceLength;
  sequenceLength = explicitTagging ? 
    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  Init();

  Asn1BerDecodeContext context = 
    new Asn1BerDecodeContext (buffer, sequenceLength);

  IntHolder lenHolder = new IntHolder();

  if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
    iRevision = new Asn1Integer();
    iRevision.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 
  if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
    u8sVersion = new Asn1UTF8String();
    u8sVersion.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 
  if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
    iIsEditable = new Asn1Integer();
    iIsEditable.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 
  // Class 128 with form 32 is a constructed context tag. The list is decoded with explicitTagging
  // false, so the [0] header takes the place of the list's own SEQUENCE header and supplies its
  // length.
  if (context.MatchElemTag (128, 32, 0, lenHolder, true)) {
    addedOrChangedContacts = new AsnNetDatabaseContactList();
    addedOrChangedContacts.Decode (buffer, false, lenHolder.mValue);
    // When the [0] header used an indefinite length, the list decoder has stopped at the end of
    // its contents, so the end-of-contents tag closing [0] is consumed here.
    if (lenHolder.mValue == -9999)
      MatchTag (buffer, Asn1Tag.EOC);
  } // if
  if (context.MatchElemTag (128, 32, 1, lenHolder, true)) {
    removedContacts = new AsnNetDatabaseContactIDList();
    removedContacts.Decode (buffer, false, lenHolder.mValue);
    if (lenHolder.mValue == -9999)
      MatchTag (buffer, Asn1Tag.EOC);
  } // if
  if (context.MatchElemTag (128, 32, 2, lenHolder, true)) {
    listContentstructure = new AsnClientContentGroupClusterList();
    listContentstructure.Decode (buffer, false, lenHolder.mValue);
    if (lenHolder.mValue == -9999)
      MatchTag (buffer, Asn1Tag.EOC);
  } // if
  if (context.MatchElemTag (128, 32, 3, lenHolder, true)) {
    listStructureAttributes = new AsnStructureAttributeList();
    listStructureAttributes.Decode (buffer, false, lenHolder.mValue);
    if (lenHolder.mValue == -9999)
      MatchTag (buffer, Asn1Tag.EOC);
  } // if
  // iFlags follows the optional lists and shares the INTEGER tag with iRevision and iIsEditable.
  // Only its position after them identifies it, and if it is absent the whole decode fails.
  if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
    iFlags = new Asn1Integer();
    iFlags.Decode (buffer, true, lenHolder.mValue);
  }
  else throw new Asn1MissingRequiredException(buffer); 

  if (!context.Expired()) {
    Asn1Tag nextTag = buffer.PeekTag();
    // Any tag that one of the known components could carry is treated as an ordering error rather
    // than extension data.
    if (nextTag.Equals(0,0,2) || nextTag.Equals(0,0,12) || nextTag.Equals(128,32,0) || nextTag.Equals(128,32,1) || nextTag.Equals(128,32,2) || nextTag.Equals(128,32,3)) {
      throw new Asn1SeqOrderException(); 
    }
    extElem1 = new Asn1OpenExt();
    while (!context.Expired()) {
      extElem1.DecodeComponent (buffer);
    } 
  }
  else extElem1 = null;

  if (explicitTagging && (sequenceLength == -9999)) 
    MatchTag (buffer, Asn1Tag.EOC);
}

public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
  int totalLen = 0, len;


  if (extElem1 != null) {
    len = extElem1.Encode (buffer, false);
    totalLen += len;
  }

  // iFlags, iIsEditable, u8sVersion and iRevision are required and must be non-null before Encode.
  // The optional lists are written only when set, each wrapped in its context tag.
  len = iFlags.Encode (buffer, true);
  totalLen += len;

  if (listStructureAttributes != null) {
    len = listStructureAttributes.Encode (buffer, false);
    totalLen += len;
    // Form 32 marks the [3] header as constructed, which matches what Decode expects for these
    // list components.
    totalLen += buffer.EncodeTagAndLength (128, 32, 3, len);
  }

  if (listContentstructure != null) {
    len = listContentstructure.Encode (buffer, false);
    totalLen += len;
    totalLen += buffer.EncodeTagAndLength (128, 32, 2, len);
  }

  if (removedContacts != null) {
    len = removedContacts.Encode (buffer, false);
    totalLen += len;
    totalLen += buffer.EncodeTagAndLength (128, 32, 1, len);
  }

  if (addedOrChangedContacts != null) {
    len = addedOrChangedContacts.Encode (buffer, false);
    totalLen += len;
    totalLen += buffer.EncodeTagAndLength (128, 32, 0, len);
  }

  len = iIsEditable.Encode (buffer, true);
  totalLen += len;

  len = u8sVersion.Encode (buffer, true);
  totalLen += len;

  len = iRevision.Encode (buffer, true);
  totalLen += len;


  if (explicitTagging) {
    totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
  } 

  return totalLen;
}

public override void Print (TextWriter _out, String _varName, int _level)
{
  Indent (_out, _level); _out.WriteLine (_varName + " {");


  if (iRevision != null) {
    iRevision.Print(_out, "iRevision", _level + 1);
  } // if

  if (u8sVersion != null) {
    u8sVersion.Print(_out, "u8sVersion", _level + 1);
  } // if

  if (iIsEditable != null) {
    iIsEditable.Print(_out, "iIsEditable", _level + 1);
  } // if

  if (addedOrChangedContacts != null) {
    addedOrChangedContacts.Print(_out, "addedOrChangedContacts", _level + 1);
  } // if

  if (removedContacts != null) {
    removedContacts.Print(_out, "removedContacts", _level + 1);
  } // if

  if (listContentstructure != null) {
    listContentstructure.Print(_out, "listContentstructure", _level + 1);
  } // if

  if (listStructureAttributes != null) {
    listStructureAttributes.Print(_out, "listStructureAttributes", _level + 1);
  } // if

  if (iFlags != null) {
    iFlags.Print(_out, "iFlags", _level + 1);
  } // if

  if (extElem1 != null) {
    extElem1.Print(_out, "extElem1", _level + 1);
  } // if

  Indent (_out, _level); _out.WriteLine ("}"); 
}

}


/// <summary>
/// ENUMERATED type with two named values, 0 and 1, that relies on the base Asn1Enumerated for its
/// value storage and its content encoding.
/// </summary>
[ComVisible(false)]
public class AsnChangeClientContentFlags : Asn1Enumerated {
  public const int eUPDATEORIGINATOR = 0;
  public const int eFULLUPDATE = 1;

public AsnChangeClientContentFlags() {
  SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
}

public AsnChangeClientContentFlags (int value_) : base (value_) {
  SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
}

public override void Decode (Asn1BerDecodeBuffer buffer, 
  bool explicitTagging, int implicitLength)
{
  base.Decode (buffer, explicitTagging, implicitLength);
}

public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
  // The base writes only the enumerated contents; the type's own tag is added below only when
  // explicit tagging is requested, which lets an enclosing type apply an implicit tag instead.
  int totalLen = base.Encode (buffer, false);

  if (explicitTagging) {
    totalLen += buffer.EncodeTagAndLength (_TAG, totalLen);
  } 

  return totalLen;
}

/// <summary>
/// Maps the stored value to its constant name; any other value, such as 2, yields "UNDEFINED".
/// </summary>
public override String ToString ()
{
  switch (mValue) {
    case eUPDATEORIGINATOR:
      return "eUPDATEORIGINATOR"; 
    case eFULLUPDATE:
      return "eFULLUPDATE"; 
    default:
      return "UNDEFINED";
  } // switch
}

public override void Print (TextWriter _out, String _varName, int _level)
{
  Indent (_out, _level);  _out.WriteLine (_varName + " = " + ToString());
}

} // AsnChangeClientContentFlags

} // namespace BradaZa
