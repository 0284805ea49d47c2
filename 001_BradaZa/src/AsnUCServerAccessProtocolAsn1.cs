/*
 * Maps a handful of protocol messages onto BER encoding and decoding through the Asn1 runtime.
 * Each sequence class holds its elements as public fields. Decode clears them with Init, reads the
 * known elements in declared order, and gathers anything left inside the sequence into an
 * Asn1OpenExt. Encode walks the same elements in reverse, extension data first, because each tag
 * and length is written after its content, which only works when the buffer fills from its end.
 * Print writes an indented tree of the non-null fields, and the last class is an enumeration with
 * two named values.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/// <summary>
/// A sequence in which all four elements are optional and carry context tags [0] to [3]. Decoding
/// never throws for a missing one, and encoding skips any field left null.
/// </summary>
public class AsnDeletedItem : Asn1Type {

    /// <summary>
    /// Tagged as context [0] with 32 as the second tag argument, where the three string fields use
    /// 0. Decode, the extension check and Encode must all use the same pair, or the element will
    /// not match.
    /// </summary>
    public AsnNetDatabaseContactID contactID;
    public Asn1UTF8String u8sItemID;
    public Asn1UTF8String u8sGroupID;
    public Asn1UTF8String u8sGroupclusterID;
    /// <summary>
    /// Filled during decoding with every component left after the known elements. It stays null
    /// when none remain, and Encode then writes nothing for it.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnDeletedItem () {
    SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Stores the element references as passed, and leaves extElem1 null.
    /// </summary>
    public AsnDeletedItem (AsnNetDatabaseContactID contactID_,
                           Asn1UTF8String u8sItemID_,
                           Asn1UTF8String u8sGroupID_,
                           Asn1UTF8String u8sGroupclusterID_) {
        contactID = contactID_;
        u8sItemID = u8sItemID_;
        u8sGroupID = u8sGroupID_;
        u8sGroupclusterID = u8sGroupclusterID_;
        SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Wraps each string in a new Asn1UTF8String, while contactID is stored as passed.
    /// </summary>
    public AsnDeletedItem (AsnNetDatabaseContactID contactID_,
                           String u8sItemID_,
                           String u8sGroupID_,
                           String u8sGroupclusterID_) {
        contactID = contactID_;
        u8sItemID = new Asn1UTF8String(u8sItemID_);
        u8sGroupID = new Asn1UTF8String(u8sGroupID_);
        u8sGroupclusterID = new Asn1UTF8String(u8sGroupclusterID_);
        SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Resets every field to null so a reused instance keeps nothing from an earlier decode. Decode
    /// calls it first, so after decoding a field is null exactly when its element was absent.
    /// </summary>
    public void Init () {
    contactID = null;
    u8sItemID = null;
    u8sGroupID = null;
    u8sGroupclusterID = null;
    extElem1 = null;
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging the outer SEQUENCE tag is matched here and its length becomes the
    // content length. Otherwise the caller has already read the tag and passes that length in.
    int total = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    // The context knows the total content length, which Expired later uses to tell whether
    // anything of the sequence is left.
    Asn1BerDecodeContext context =
            new Asn1BerDecodeContext (buffer, total);
    // Each successful MatchElemTag stores the matched element's length here, and that value is
    // handed to the element's Decode.
    IntHolder elemLen = new IntHolder();

    // decode element contactID
    if (context.MatchElemTag (
                Asn1Tag.CONTEXT_SPECIFIC, 32, 0, elemLen, true)) {
        contactID = new AsnNetDatabaseContactID();
        // Decoded with explicitTagging false because the context tag matched above stands in for
        // the element's own tag.
        contactID.Decode (buffer, false, elemLen.mValue);
// When the matched length is -9999, the element must be followed by an EOC tag. It is consumed
// here so the next element match starts after it.
if (elemLen.mValue == -9999)
    MatchTag (buffer, Asn1Tag.EOC);
    }

    // decode element u8sItemID
    if (context.MatchElemTag (
                Asn1Tag.CONTEXT_SPECIFIC, 0, 1, elemLen, true)) {
        // Implicitly tagged: context tag [1] replaces the UTF8String tag, so only the content is
        // read, using the length from the match.
        u8sItemID = new Asn1UTF8String();
        u8sItemID.Decode (buffer, false, elemLen.mValue);
    }

    // decode element u8sGroupID
    if (context.MatchElemTag (
                Asn1Tag.CONTEXT_SPECIFIC, 0, 2, elemLen, true)) {
        u8sGroupID = new Asn1UTF8String();
        u8sGroupID.Decode (buffer, false, elemLen.mValue);
    }

    // decode element u8sGroupclusterID
    if (context.MatchElemTag (
                Asn1Tag.CONTEXT_SPECIFIC, 0, 3, elemLen, true)) {
        u8sGroupclusterID = new Asn1UTF8String();
        u8sGroupclusterID.Decode (buffer, false, elemLen.mValue);
    }

    // decode extension elements, if any
    if (!context.Expired()) {
        // Reached only when content remains after the last known element. A tag of any of the four
        // known elements here means an element was repeated or out of order. That raises
        // Asn1SeqOrderException instead of being taken as an extension.
        Asn1Tag tag = buffer.PeekTag();

        // make sure not matching previous element tag
        if (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, 32, 0) ||
            tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, 0, 1) ||
            tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, 0, 2) ||
            tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, 0, 3)) {
            throw new Asn1SeqOrderException();
        }

        // Every remaining component up to the end of the sequence is collected into this one
        // Asn1OpenExt, one DecodeComponent call per component.
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;


        // The outer sequence counterpart of the EOC check above: when the explicit SEQUENCE length
        // was -9999, its closing EOC is consumed last.
        if (explicitTagging && total == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the number of bytes written. Example: only u8sItemID is set, its content takes 2
    /// bytes, and each tag and length takes one byte. The element then adds 2 + 2 = 4, and explicit
    /// tagging adds a SEQUENCE tag and length, so the method returns 6.
    /// </summary>
    public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int tlvByteCnt = 0;

    // Encode extension elements
    if (extElem1 != null) {
       
      // Written first because the buffer fills backwards, which puts the extensions after all
      // known elements in the output, where Decode looks for them.
      tlvByteCnt += extElem1.Encode (buffer, false);
    }


    // encode element u8sGroupclusterID
   
    if (u8sGroupclusterID != null) {
        // Content is encoded without the UTF8String tag. The context tag [3] and the length added
        // next take its place, matching the implicit decode.
        int totLen = u8sGroupclusterID.Encode (buffer, false);
        tlvByteCnt += totLen;

        tlvByteCnt +=
        buffer.EncodeTagAndLength (
                Asn1Tag.CONTEXT_SPECIFIC, 0, 3, totLen);
    }

    // encode element u8sGroupID
   
    if (u8sGroupID != null) {
        int totLen = u8sGroupID.Encode (buffer, false);
        tlvByteCnt += totLen;

        tlvByteCnt +=
        buffer.EncodeTagAndLength (
                Asn1Tag.CONTEXT_SPECIFIC, 0, 2, totLen);
    }

    // encode element u8sItemID
    if (u8sItemID != null) {
        int totLen = u8sItemID.Encode (buffer, false);
        tlvByteCnt += totLen;

        tlvByteCnt +=
        buffer.EncodeTagAndLength (
                Asn1Tag.CONTEXT_SPECIFIC, 0, 1, totLen);
    }
    
    // encode element contactID
    
    if (contactID != null) {
        // Encoded last so it comes first in the output, since Decode expects element [0] before
        // the others.
        int totLen = contactID.Encode (buffer, false);
        tlvByteCnt += totLen;

        tlvByteCnt +=
        buffer.EncodeTagAndLength (
                Asn1Tag.CONTEXT_SPECIFIC, 32, 0, totLen);
    }

    // The SEQUENCE header wraps all that was written for this value, so tlvByteCnt must already
    // hold the full content length at this point.
    if (explicitTagging) {
        tlvByteCnt +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCnt);
    }
    return tlvByteCnt;
    }

    /// Diagnostic print of class contents to debug trace file.
    public override void Print
    (System.IO.TextWriter _out, String _varName, int _level) {
    // Writes the opening line at the given level and each non-null field one level deeper, then
    // the closing brace back at the given level.
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (contactID != null)
      contactID.Print (_out, "contactID", _level + 1);
    if (u8sItemID != null)
      u8sItemID.Print (_out, "u8sItemID", _level + 1);
    if (u8sGroupID != null)
      u8sGroupID.Print (_out, "u8sGroupID", _level + 1);
    if (u8sGroupclusterID != null)
      u8sGroupclusterID.Print (_out, "u8sGroupclusterID", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

/// <summary>
/// A sequence with one required element, a UTF8StringList matched under the universal SEQUENCE tag,
/// followed by optional extensions.
/// </summary>
public class AsnDeleteJournalEntriesArgument : Asn1Type {

    public UTF8StringList u8sConnectionIDList;
    public Asn1OpenExt extElem1;

    public AsnDeleteJournalEntriesArgument () {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public AsnDeleteJournalEntriesArgument (UTF8StringList u8sConnectionIDList_) {
        u8sConnectionIDList = u8sConnectionIDList_;
        SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public void Init () {
    u8sConnectionIDList = null;
    extElem1 = null;
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int total = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext context =
            new Asn1BerDecodeContext (buffer, total);
    IntHolder elemLen = new IntHolder();

    // decode element u8sConnectionIDList
    if (context.MatchElemTag (
                Asn1Tag.UNIVERSAL, 32, 16, elemLen, false)) {
        // Decoded with explicitTagging true, so the list handles its own universal tag, unlike the
        // context-tagged fields of AsnDeletedItem. If the first element does not match, Decode
        // throws Asn1MissingRequiredException.
        u8sConnectionIDList = new UTF8StringList();
        u8sConnectionIDList.Decode (buffer, true, elemLen.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);

    // decode extension elements, if any
    if (!context.Expired()) {
        // Another SEQUENCE-tagged component right after the list is treated as an ordering error,
        // not as an extension.
        Asn1Tag tag = buffer.PeekTag();

        // make sure not matching previous element tag
        if (tag.Equals(Asn1Tag.UNIVERSAL, 32, 16)) {
            throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;


        if (explicitTagging && total == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int tlvByteCnt = 0;

    // Encode extension elements
    if (extElem1 != null) {
       
      tlvByteCnt += extElem1.Encode (buffer, false);
    }

    // encode element u8sConnectionIDList
   
    {
        // There is no null check, so u8sConnectionIDList must be set before Encode. It is written
        // with its own tag because Decode reads it that way.
        int totLen = u8sConnectionIDList.Encode (buffer, true);
        tlvByteCnt += totLen;

    }

    if (explicitTagging) {
        tlvByteCnt +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCnt);
    }
    return tlvByteCnt;
    }

    /// Diagnostic print of class contents to debug trace file.
    public override void Print
    (System.IO.TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (u8sConnectionIDList != null)
      u8sConnectionIDList.Print (_out, "u8sConnectionIDList", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

/// <summary>
/// A result sequence with one required INTEGER element, iResult, followed by optional extensions.
/// </summary>
public class AsnDeleteJournalEntriesResult : Asn1Type {

    public Asn1Integer iResult;
    public Asn1OpenExt extElem1;

    public AsnDeleteJournalEntriesResult () {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public AsnDeleteJournalEntriesResult (Asn1Integer iResult_) {
        iResult = iResult_;
        SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    /// <summary>
    /// Wraps the long in a new Asn1Integer.
    /// </summary>
    public AsnDeleteJournalEntriesResult (long iResult_) {
        iResult = new Asn1Integer(iResult_);
        SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public void Init () {
    iResult = null;
    extElem1 = null;
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int total = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext context =
            new Asn1BerDecodeContext (buffer, total);
    IntHolder elemLen = new IntHolder();

    // decode element iResult
    if (context.MatchElemTag (
                Asn1Tag.UNIVERSAL, 0, 2, elemLen, false)) {
        iResult = new Asn1Integer();
        // Matched by the universal INTEGER tag (2) and decoded with explicitTagging true. A
        // missing first element raises Asn1MissingRequiredException.
        iResult.Decode (buffer, true, elemLen.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);

    // decode extension elements, if any
    if (!context.Expired()) {
        // An INTEGER tag right after iResult counts as a repeated element and raises
        // Asn1SeqOrderException.
        Asn1Tag tag = buffer.PeekTag();

        // make sure not matching previous element tag
        if (tag.Equals(Asn1Tag.UNIVERSAL, 0, 2)) {
            throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;


        if (explicitTagging && total == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int tlvByteCnt = 0;

    // Encode extension elements
    if (extElem1 != null) {
       
      tlvByteCnt += extElem1.Encode (buffer, false);
    }

    // encode element iResult
   
    {
        // Nothing guards a null iResult here, so it must be set before encoding, for example
        // through one of the value constructors.
        int totLen = iResult.Encode (buffer, true);
        tlvByteCnt += totLen;

    }

    if (explicitTagging) {
        tlvByteCnt +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCnt);
    }
    return tlvByteCnt;
    }

    /// Diagnostic print of class contents to debug trace file.
    public override void Print
    (System.IO.TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (iResult != null)
      iResult.Print (_out, "iResult", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

/// <summary>
/// An argument sequence with one required UTF8String element (universal tag 12), u8sSessionID, plus
/// optional extensions.
/// </summary>
public class AsnDestroyMgmtSessionArgument : Asn1Type {

    public Asn1UTF8String u8sSessionID;
    public Asn1OpenExt extElem1;

    public AsnDestroyMgmtSessionArgument () {
    SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public AsnDestroyMgmtSessionArgument (Asn1UTF8String u8sSessionID_) {
        u8sSessionID = u8sSessionID_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Wraps the string in a new Asn1UTF8String.
    /// </summary>
    public AsnDestroyMgmtSessionArgument (String u8sSessionID_) {
        u8sSessionID = new Asn1UTF8String(u8sSessionID_);
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public void Init () {
    u8sSessionID = null;
    extElem1 = null;
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int total = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext context =
            new Asn1BerDecodeContext (buffer, total);
    IntHolder elemLen = new IntHolder();

    // decode element u8sSessionID
    if (context.MatchElemTag (
                Asn1Tag.UNIVERSAL, 0, 12, elemLen, false)) {
        u8sSessionID = new Asn1UTF8String();
        // Decoded with its own universal tag, and a missing session ID makes Decode throw instead
        // of leaving the field null.
        u8sSessionID.Decode (buffer, true, elemLen.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);

    // decode extension elements, if any
    if (!context.Expired()) {
        // A second UTF8String tag here is rejected as out of order, not taken as an extension.
        Asn1Tag tag = buffer.PeekTag();

        // make sure not matching previous element tag
        if (tag.Equals(Asn1Tag.UNIVERSAL, 0, 12)) {
            throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;


        if (explicitTagging && total == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int tlvByteCnt = 0;

    // Encode extension elements
    if (extElem1 != null) {
       
      tlvByteCnt += extElem1.Encode (buffer, false);
    }

    // encode element u8sSessionID
   
    {
        // u8sSessionID must be set before Encode, since there is no null check.
        int totLen = u8sSessionID.Encode (buffer, true);
        tlvByteCnt += totLen;

    }

    if (explicitTagging) {
        tlvByteCnt +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCnt);
    }
    return tlvByteCnt;
    }

    /// Diagnostic print of class contents to debug trace file.
    public override void Print
    (System.IO.TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (u8sSessionID != null)
      u8sSessionID.Print (_out, "u8sSessionID", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

/// <summary>
/// A result sequence with no fixed elements, whose content is only optional extension data.
/// </summary>
public class AsnDestroyMgmtSessionResult : Asn1Type {

    public Asn1OpenExt extElem1;

    public AsnDestroyMgmtSessionResult () {
    SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public void Init () {
    extElem1 = null;
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int total = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext context =
            new Asn1BerDecodeContext (buffer, total);
    IntHolder elemLen = new IntHolder();


    // decode extension elements, if any
    if (!context.Expired()) {
        // With no known elements, everything inside the sequence counts as an extension, so no tag
        // check comes before collecting it.
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;


        if (explicitTagging && total == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int tlvByteCnt = 0;

    // Encode extension elements
    if (extElem1 != null) {
       
      tlvByteCnt += extElem1.Encode (buffer, false);
    }


    // With extElem1 null the content is empty. Explicit encoding then writes only the SEQUENCE tag
    // and a zero length, returning 2 when each takes one byte.
    if (explicitTagging) {
        tlvByteCnt +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCnt);
    }
    return tlvByteCnt;
    }

    /// Diagnostic print of class contents to debug trace file.
    public override void Print
    (System.IO.TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

/// <summary>
/// Same layout and key as AsnDestroyMgmtSessionArgument: one required UTF8String session ID plus
/// optional extensions.
/// </summary>
public class AsnDestroyUserSessionArgument : Asn1Type {

    public Asn1UTF8String u8sSessionID;
    public Asn1OpenExt extElem1;

    public AsnDestroyUserSessionArgument () {
    SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public AsnDestroyUserSessionArgument (Asn1UTF8String u8sSessionID_) {
        u8sSessionID = u8sSessionID_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public AsnDestroyUserSessionArgument (String u8sSessionID_) {
        u8sSessionID = new Asn1UTF8String(u8sSessionID_);
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public void Init () {
    u8sSessionID = null;
    extElem1 = null;
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int total = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext context =
            new Asn1BerDecodeContext (buffer, total);
    IntHolder elemLen = new IntHolder();

    // decode element u8sSessionID
    if (context.MatchElemTag (
                Asn1Tag.UNIVERSAL, 0, 12, elemLen, false)) {
        u8sSessionID = new Asn1UTF8String();
        // Decoded with its own universal tag 12. Absence raises Asn1MissingRequiredException.
        u8sSessionID.Decode (buffer, true, elemLen.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);

    // decode extension elements, if any
    if (!context.Expired()) {
        // A repeated UTF8String tag after the session ID raises Asn1SeqOrderException.
        Asn1Tag tag = buffer.PeekTag();

        // make sure not matching previous element tag
        if (tag.Equals(Asn1Tag.UNIVERSAL, 0, 12)) {
            throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;


        if (explicitTagging && total == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int tlvByteCnt = 0;

    // Encode extension elements
    if (extElem1 != null) {
       
      tlvByteCnt += extElem1.Encode (buffer, false);
    }

    // encode element u8sSessionID
   
    {
        // There is no null check, so u8sSessionID must be assigned before Encode.
        int totLen = u8sSessionID.Encode (buffer, true);
        tlvByteCnt += totLen;

    }

    if (explicitTagging) {
        tlvByteCnt +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCnt);
    }
    return tlvByteCnt;
    }

    /// Diagnostic print of class contents to debug trace file.
    public override void Print
    (System.IO.TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (u8sSessionID != null)
      u8sSessionID.Print (_out, "u8sSessionID", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

/// <summary>
/// Same content-free layout as AsnDestroyMgmtSessionResult, with only optional extension data.
/// </summary>
public class AsnDestroyUserSessionResult : Asn1Type {

    public Asn1OpenExt extElem1;

    public AsnDestroyUserSessionResult () {
    SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public void Init () {
    extElem1 = null;
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int total = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext context =
            new Asn1BerDecodeContext (buffer, total);
    IntHolder elemLen = new IntHolder();


    // decode extension elements, if any
    if (!context.Expired()) {
        // Any content present is taken as extension components until the sequence length is used
        // up.
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;


        if (explicitTagging && total == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int tlvByteCnt = 0;

    // Encode extension elements
    if (extElem1 != null) {
       
      tlvByteCnt += extElem1.Encode (buffer, false);
    }


    // The header wraps the extension bytes, or zero bytes when extElem1 is null.
    if (explicitTagging) {
        tlvByteCnt +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCnt);
    }
    return tlvByteCnt;
    }

    /// Diagnostic print of class contents to debug trace file.
    public override void Print
    (System.IO.TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

/// <summary>
/// A sequence holding only optional extension data, set up with the key from
/// _UC_Server_Access_Protocol_ExternalPresenceProviderValues.
/// </summary>
public class AsnDoUpdateSupportedUsersArgument : Asn1Type {

    public Asn1OpenExt extElem1;

    public AsnDoUpdateSupportedUsersArgument () {
    SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public void Init () {
    extElem1 = null;
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int total = explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext context =
            new Asn1BerDecodeContext (buffer, total);
    IntHolder elemLen = new IntHolder();


    // decode extension elements, if any
    if (!context.Expired()) {
        // Collects every component in the sequence, since no known elements precede the
        // extensions.
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;


        // Consumes the closing EOC when the explicit SEQUENCE length was -9999.
        if (explicitTagging && total == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int tlvByteCnt = 0;

    // Encode extension elements
    if (extElem1 != null) {
       
      tlvByteCnt += extElem1.Encode (buffer, false);
    }


    if (explicitTagging) {
        tlvByteCnt +=
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCnt);
    }
    return tlvByteCnt;
    }

    /// Diagnostic print of class contents to debug trace file.
    public override void Print
    (System.IO.TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);


        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

    /// <summary>
    /// An enumeration with two named values, 0 and 1. The current value is kept in mValue of the
    /// Asn1Enumerated base.
    /// </summary>
    public class AsnEConnectedIdDealing : Asn1Enumerated {
    public const int eCONNECTEDIDDEALINGNORMAL = 0;
    public const int eCONNECTEDIDDEALINGIGNORE = 1;

    public AsnEConnectedIdDealing () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Does no range check, so any int can be stored. ToString reports values other than 0 and 1 as
    /// UNDEFINED.
    /// </summary>
    public AsnEConnectedIdDealing (int value_) : base (value_) {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // Adds nothing to the base decoding.
    base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    // Content is written first without a tag, then the enumerated tag and length when explicit, in
    // the same backwards order as the sequences.
    int tlvByteCnt = base.Encode (buffer, false);
    if (explicitTagging) {
        tlvByteCnt +=
        buffer.EncodeTagAndLength (Asn1Enumerated._TAG, tlvByteCnt);
    }
    return tlvByteCnt;
    }
    public override String ToString () {
    // Maps only the two named constants. Any other value falls through to UNDEFINED.
    switch (mValue) {
            case eCONNECTEDIDDEALINGNORMAL: return "eCONNECTEDIDDEALINGNORMAL";
            case eCONNECTEDIDDEALINGIGNORE: return "eCONNECTEDIDDEALINGIGNORE";
    }
    return "UNDEFINED";
    }
    /// Diagnostic print of class contents to debug trace file.
    public override void Print
    (System.IO.TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    // Prints on one line. For value 1 and name x this gives "x = eCONNECTEDIDDEALINGIGNORE".
    _out.WriteLine(_varName + " = " + ToString());
    }

}

}
