/*
 * Defines two BER-encodable ASN.1 SEQUENCE types for client persistence updates: an argument with
 * four required UTF8String fields, and a result with no root fields. Decode calls Init first, so a
 * reused instance starts from all-null fields. It then reads components front to back inside a
 * decode context bounded by the sequence length. Encode writes them back to front and then adds
 * the SEQUENCE header, and Print writes an indented, brace-delimited dump. Both types keep unknown
 * trailing components in an Asn1OpenExt instead of rejecting them.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

/// <summary>
/// All four strings are required on the wire; extElem1 is the only optional part and stays null
/// when no extra components follow.
/// </summary>
public class AsnClientPersistenceUpdateArgument : Asn1Type {

  public Asn1UTF8String u8sCrossRefID;
  public Asn1UTF8String u8sItemStore;
  public Asn1UTF8String u8sItemStoreID;
  public Asn1UTF8String data;

  // Extension root elements
  public Asn1OpenExt extElem1;

  public AsnClientPersistenceUpdateArgument () {
    // Each constructor passes the same runtime key from
    // _UC_Server_Access_Protocol_ClientPersistenceValues to SetKey.
    SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
  }
  public AsnClientPersistenceUpdateArgument
    (Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sItemStore_, 
    Asn1UTF8String u8sItemStoreID_, Asn1UTF8String data_) {
    u8sCrossRefID = u8sCrossRefID_;
    u8sItemStore = u8sItemStore_;
    u8sItemStoreID = u8sItemStoreID_;
    data = data_;
    SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
  }
  /// <summary>
  /// Wraps each plain string in a new Asn1UTF8String; extElem1 is left null.
  /// </summary>
  public AsnClientPersistenceUpdateArgument (String u8sCrossRefID_, 
    String u8sItemStore_, String u8sItemStoreID_, String data_) {
    u8sCrossRefID = new Asn1UTF8String (u8sCrossRefID_);
    u8sItemStore = new Asn1UTF8String (u8sItemStore_);
    u8sItemStoreID = new Asn1UTF8String (u8sItemStoreID_);
    data = new Asn1UTF8String (data_);
    SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
  }
  
  /// <summary>
  /// Clears every field, including extElem1, so Decode never leaves values from an earlier message
  /// behind.
  /// </summary>
  public void Init() {
    u8sCrossRefID = null;
    u8sItemStore = null;
    u8sItemStoreID = null;
    data = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
    bool explicitTagging, int implicitLength)  {

    // With explicit tagging the SEQUENCE tag is consumed here and its result bounds the context;
    // otherwise the caller's implicitLength is used directly.
    int implTag =
      (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, implTag);
    IntHolder lenHolder = new IntHolder();

    // The four UTF8String fields (universal tag 12) must appear in this fixed order, and any one
    // that is absent raises Asn1MissingRequiredException.
    if (context.MatchElemTag(0,0,12,lenHolder,false)) {
      u8sCrossRefID = new Asn1UTF8String();
      u8sCrossRefID.Decode (buffer, true, lenHolder.mValue);
    } else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag(0,0,12,lenHolder,false)) {
      u8sItemStore = new Asn1UTF8String();
      u8sItemStore.Decode (buffer, true, lenHolder.mValue);
    } else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag(0,0,12,lenHolder,false)) {
      u8sItemStoreID = new Asn1UTF8String();
      u8sItemStoreID.Decode (buffer, true, lenHolder.mValue);
    } else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag(0,0,12,lenHolder,false)) {
      data = new Asn1UTF8String();
      data.Decode (buffer, true, lenHolder.mValue);
    } else
      throw new Asn1MissingRequiredException (buffer);
    // Content left after the root fields is either a further UTF8String, rejected as a
    // sequence-order error, or extension data gathered component by component until the context
    // bound is reached.
    if (!context.Expired()){
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(0,0,12)) {
        throw new Asn1SeqOrderException();
      }
      else {
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
      }
    } else
      extElem1 = null;

    // An end-of-contents tag is matched only for explicitly tagged input whose MatchTag result was
    // -9999.
    if (explicitTagging && implTag == -9999)
      MatchTag (buffer, Asn1Tag.EOC);
  }

  /// <summary>
  /// Returns the total bytes written, header included when explicitTagging is true; all four string
  /// fields must be non-null, since only extElem1 is null-checked.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalBytes = 0;
    int numBytes;

    // Components are written last to first, the reverse of Decode's order, so the extension goes
    // in before data and u8sCrossRefID goes in last.
    if (extElem1 != null) {
      numBytes = extElem1.Encode (buffer, false);
      totalBytes += numBytes;
    }
    numBytes = data.Encode (buffer, true);
    totalBytes += numBytes;
    numBytes = u8sItemStoreID.Encode (buffer, true);
    totalBytes += numBytes;
    numBytes = u8sItemStore.Encode (buffer, true);
    totalBytes += numBytes;
    numBytes = u8sCrossRefID.Encode (buffer, true);
    totalBytes += numBytes;
    
    // The SEQUENCE tag and length are added after the contents, using the accumulated content size
    // as the length.
    if (explicitTagging) {
      totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
    }
    return totalBytes;
  }

  /// <summary>
  /// Null fields are skipped, so a partly filled instance still prints; children are indented one
  /// level deeper.
  /// </summary>
  public override void Print (TextWriter _out, String _varName, int _level) {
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


/// <summary>
/// Has no root fields, so any content inside the sequence is treated as extension data.
/// </summary>
public class AsnClientPersistenceUpdateResult : Asn1Type {


  // Extension root elements
  public Asn1OpenExt extElem1;

  public AsnClientPersistenceUpdateResult () {
    SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
  }
  
  public void Init() {
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
    bool explicitTagging, int implicitLength)  {

    int implTag =
      (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, implTag);
    IntHolder lenHolder = new IntHolder();

    // There is no sequence-order check here because no root field could be confused with extension
    // content.
    if (!context.Expired()){
      {
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
      }
    } else
      extElem1 = null;

    if (explicitTagging && implTag == -9999)
      MatchTag (buffer, Asn1Tag.EOC);
  }

  /// <summary>
  /// With extElem1 null, this writes nothing when explicitTagging is false, and only a zero-length
  /// SEQUENCE header when it is true, returning that header's size.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalBytes = 0;
    int numBytes;

    if (extElem1 != null) {
      numBytes = extElem1.Encode (buffer, false);
      totalBytes += numBytes;
    }
    
    if (explicitTagging) {
      totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
    }
    return totalBytes;
  }

  public override void Print (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
  
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);
    
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}
}
