/*
 * Holds the search options of a journal find request as an ASN.1 SEQUENCE and converts them to and
 * from BER. The constructors fill the fields either from ready ASN.1 objects or from plain
 * doubles, strings and longs. Decode clears everything through Init, then reads eight required
 * components in a fixed order, two optional context-tagged integers and any unknown trailing
 * extension components. Encode writes the same fields in reverse order, and Print dumps the
 * non-null ones as an indented tree. Every constructor sets the same runtime key through SetKey.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnNetDatabaseJournalFindOptionsEx : Asn1Type {
  public AsnNetDatabaseJournalFindOptionsEx() : 
      base() {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }
  
  /// <summary>
  /// Sets all ten fields from ready ASN.1 objects.
  /// </summary>
  public AsnNetDatabaseJournalFindOptionsEx
    (AsnSystemTime stStartTimeFrom_, AsnSystemTime stStartTimeTo_, 
    UTF8StringList u8slistLineUserNames_, 
    UTF8StringList u8slistPhoneNumber_, 
    Asn1UTF8String u8sContactName_, Asn1UTF8String u8sCompanyName_, 
    Asn1UTF8String u8sFilterText_, Asn1Integer iMaxNumEntries_, 
    Asn1Integer iLastKnownGlobTransactionID_, 
    Asn1Integer iFilter_) : 
      base() {
    stStartTimeFrom = stStartTimeFrom_;
    stStartTimeTo = stStartTimeTo_;
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = u8sContactName_;
    u8sCompanyName = u8sCompanyName_;
    u8sFilterText = u8sFilterText_;
    iMaxNumEntries = iMaxNumEntries_;
    iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
    iFilter = iFilter_;
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }
  
  /// <summary>
  /// Leaves iLastKnownGlobTransactionID and iFilter null, so Encode omits both optional elements.
  /// </summary>
  public AsnNetDatabaseJournalFindOptionsEx
    (AsnSystemTime stStartTimeFrom_, AsnSystemTime stStartTimeTo_, 
    UTF8StringList u8slistLineUserNames_, 
    UTF8StringList u8slistPhoneNumber_, 
    Asn1UTF8String u8sContactName_, Asn1UTF8String u8sCompanyName_, 
    Asn1UTF8String u8sFilterText_, Asn1Integer iMaxNumEntries_) : 
      base() {
    stStartTimeFrom = stStartTimeFrom_;
    stStartTimeTo = stStartTimeTo_;
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = u8sContactName_;
    u8sCompanyName = u8sCompanyName_;
    u8sFilterText = u8sFilterText_;
    iMaxNumEntries = iMaxNumEntries_;
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }
  
  /// <summary>
  /// Wraps the plain values in ASN.1 objects, e.g. a maximum of 50 becomes an Asn1Integer holding
  /// 50; the two string lists are taken as they are.
  /// </summary>
  public AsnNetDatabaseJournalFindOptionsEx(
      double stStartTimeFrom_, double stStartTimeTo_, 
      UTF8StringList u8slistLineUserNames_,  
      UTF8StringList u8slistPhoneNumber_,  
      string u8sContactName_, string u8sCompanyName_, string u8sFilterText_, 
      long iMaxNumEntries_, long iLastKnownGlobTransactionID_, 
      long iFilter_) : 
    base() {
    stStartTimeFrom = new AsnSystemTime(stStartTimeFrom_);
    stStartTimeTo = new AsnSystemTime(stStartTimeTo_);
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = new Asn1UTF8String(u8sContactName_);
    u8sCompanyName = new Asn1UTF8String(u8sCompanyName_);
    u8sFilterText = new Asn1UTF8String(u8sFilterText_);
    iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
    iLastKnownGlobTransactionID = new Asn1Integer(
      iLastKnownGlobTransactionID_);
    iFilter = new Asn1Integer(iFilter_);
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// Same wrapping as above, but the two optional integers stay null and are left out of the
  /// encoding.
  /// </summary>
  public AsnNetDatabaseJournalFindOptionsEx(
      double stStartTimeFrom_, double stStartTimeTo_, 
      UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_,  
      string u8sContactName_, string u8sCompanyName_, string u8sFilterText_,
      long iMaxNumEntries_) : 
    base() {
    stStartTimeFrom = new AsnSystemTime(stStartTimeFrom_);
    stStartTimeTo = new AsnSystemTime(stStartTimeTo_);
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;  
    u8sContactName = new Asn1UTF8String(u8sContactName_);
    u8sCompanyName = new Asn1UTF8String(u8sCompanyName_);
    u8sFilterText = new Asn1UTF8String(u8sFilterText_);
    iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// Clears every field, extElem1 included, so a Decode into a reused instance keeps nothing from
  /// an earlier message.
  /// </summary>
  public void Init() {
    stStartTimeFrom = null;
    stStartTimeTo = null;
    u8slistLineUserNames = null;
    u8slistPhoneNumber = null;
    u8sContactName = null;
    u8sCompanyName = null;
    u8sFilterText = null;
    iMaxNumEntries = null;
    iLastKnownGlobTransactionID = null;
    iFilter = null;
    extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, 
      bool explicitTagging, int implicitLength) {
      
    // With explicit tagging the outer SEQUENCE tag is matched here and its length is used;
    // otherwise the caller has already read the tag and passes the length in.
    int decodeLength = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext(buffer, decodeLength);
    IntHolder lenHolder = new IntHolder();
    // Universal tag 9 is REAL; both start times are read as tagged values under it, and a missing
    // one aborts with Asn1MissingRequiredException.
    if (context.MatchElemTag(0, 0, 9, lenHolder, false)) {
      stStartTimeFrom = new AsnSystemTime();
      stStartTimeFrom.Decode(buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    if (context.MatchElemTag(0, 0, 9, lenHolder, false)) {
      stStartTimeTo = new AsnSystemTime();
      stStartTimeTo.Decode(buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    // Constructed (32) universal tag 16 is SEQUENCE, used for both string lists, which are told
    // apart only by their position.
    if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
      u8slistLineUserNames = new UTF8StringList();
      u8slistLineUserNames.Decode(buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);


    if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
      u8slistPhoneNumber = new UTF8StringList();
      u8slistPhoneNumber.Decode(buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

      
    // Tag 12 is UTF8String; contact name, company name and filter text follow in this order, each
    // required.
    if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
      u8sContactName = new Asn1UTF8String();
      u8sContactName.Decode(buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
      u8sCompanyName = new Asn1UTF8String();
      u8sCompanyName.Decode(buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
      u8sFilterText = new Asn1UTF8String();
      u8sFilterText.Decode(buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    // Tag 2 is INTEGER, the last required element.
    if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
      iMaxNumEntries = new Asn1Integer();
      iMaxNumEntries.Decode(buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    // Context-specific tag [0] (class 0x80) marks the optional transaction ID. It is implicitly
    // tagged, so the integer is decoded without its own tag using the length just matched; if the
    // tag is absent, the field stays null from Init.
    if (context.MatchElemTag(0x80, 0, 0, lenHolder, true)) {
      iLastKnownGlobTransactionID = new Asn1Integer();
      iLastKnownGlobTransactionID.Decode(buffer, false, lenHolder.mValue);
    }

    // Optional [1] filter value, read the same way; it is checked independently, so it can appear
    // without [0].
    if (context.MatchElemTag(0x80, 0, 1, lenHolder, true)) {
      iFilter = new Asn1Integer();
      iFilter.Decode(buffer, false, lenHolder.mValue);
    }

      
    // Check for unexpected element found in extension addition list
    if (!context.Expired()) {
      // A leftover element with the tag of a known root component means the sequence is out of
      // order, e.g. a second REAL after the integers, so it is rejected rather than taken as an
      // extension.
      Asn1Tag nextTag = buffer.PeekTag();
      if (nextTag.Equals(0, 0, 9) || nextTag.Equals(0, 32, 16) || 
          nextTag.Equals(0, 0, 12) || nextTag.Equals(0, 0, 2) || 
          nextTag.Equals(0x80, 0, 0) || nextTag.Equals(0x80, 0, 1)) {
        throw new Asn1SeqOrderException();
      }
      
      // All other trailing components are kept undecoded in extElem1 until the content length is
      // used up, so Encode can write them back.
      extElem1 = new Asn1OpenExt();
      while (!context.Expired()) {
        extElem1.DecodeComponent(buffer);
      }
    }
    else
      extElem1 = null;
    

    // When MatchTag reported -9999, the closing end-of-contents marker is consumed here as part of
    // this value.
    if (explicitTagging && decodeLength == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Writes components in reverse of Decode's order, starting with the extensions, so that the
  /// finished encoding reads in Decode's order. Returns the sum of all written lengths. The eight
  /// required fields are used without null checks, so they must be set first.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalEncodedLength = 0;
    int encodedLength;
      
    if (extElem1 != null) {
      encodedLength = extElem1.Encode(buffer, false);
      totalEncodedLength += encodedLength;
    }

    if (iFilter != null) {
      encodedLength = iFilter.Encode(buffer, false);
      totalEncodedLength += encodedLength;
      // Implicit [1]: the integer content is written without its own tag, then the context tag and
      // that content length are added, and both byte counts go into the total.
      totalEncodedLength += buffer.EncodeTagAndLength((short)0x80, 0, 1, 
        encodedLength);
    }

    if (iLastKnownGlobTransactionID != null) {
      encodedLength = iLastKnownGlobTransactionID.Encode(buffer, false);
      totalEncodedLength += encodedLength;
      totalEncodedLength += buffer.EncodeTagAndLength((short)0x80, 0, 0, 
        encodedLength);
    }

    // Required fields are encoded with their own universal tags (explicitTagging true), as Decode
    // expects.
    encodedLength = iMaxNumEntries.Encode(buffer, true);
    totalEncodedLength += encodedLength;
      
    encodedLength = u8sFilterText.Encode(buffer, true);
    totalEncodedLength += encodedLength;
      
    encodedLength = u8sCompanyName.Encode(buffer, true);
    totalEncodedLength += encodedLength;
      
    encodedLength = u8sContactName.Encode(buffer, true);
    totalEncodedLength += encodedLength;
    
    
    encodedLength = u8slistPhoneNumber.Encode(buffer, true);
    totalEncodedLength += encodedLength;
   
    
      
    encodedLength = u8slistLineUserNames.Encode(buffer, true);
    totalEncodedLength += encodedLength;
    
      
    encodedLength = stStartTimeTo.Encode(buffer, true);
    totalEncodedLength += encodedLength;
      
    encodedLength = stStartTimeFrom.Encode(buffer, true);
    totalEncodedLength += encodedLength;
    
    // The SEQUENCE header covers totalEncodedLength bytes, e.g. 40 bytes of components get a
    // header for length 40, and the header size is added to the result.
    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
          totalEncodedLength);
    }
    return totalEncodedLength;
  }

  /// <summary>
  /// Prints varName { ... } with each non-null field one level deeper, in Decode order with the
  /// extensions last.
  /// </summary>
  public override void Print(TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (stStartTimeFrom != null)
      stStartTimeFrom.Print(_out, "stStartTimeFrom", _level + 1);
    if (stStartTimeTo != null)
      stStartTimeTo.Print(_out, "stStartTimeTo", _level + 1);
    if (u8slistLineUserNames != null)
      u8slistLineUserNames.Print(_out, "u8slistLineUserNames", _level + 1);
    if (u8slistPhoneNumber != null)
      u8slistPhoneNumber.Print(_out, "u8slistPhoneNumber", _level + 1);
    if (u8sContactName != null)
      u8sContactName.Print(_out, "u8sContactName", _level + 1);
    if (u8sCompanyName != null)
      u8sCompanyName.Print(_out, "u8sCompanyName", _level + 1);
    if (u8sFilterText != null)
      u8sFilterText.Print(_out, "u8sFilterText", _level + 1);
    if (iMaxNumEntries != null)
      iMaxNumEntries.Print(_out, "iMaxNumEntries", _level + 1);
    if (iLastKnownGlobTransactionID != null)
      iLastKnownGlobTransactionID.Print(
        _out, "iLastKnownGlobTransactionID", _level + 1);
    if (iFilter != null)
      iFilter.Print(_out, "iFilter", _level + 1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level);
    _out.WriteLine("}");
  }

  public AsnSystemTime stStartTimeFrom;
  public AsnSystemTime stStartTimeTo;
  public UTF8StringList u8slistLineUserNames;
  public UTF8StringList u8slistPhoneNumber;
  public Asn1UTF8String u8sContactName;
  public Asn1UTF8String u8sCompanyName;
  public Asn1UTF8String u8sFilterText;
  public Asn1Integer iMaxNumEntries;
  /// <summary>
  /// Optional fields; null means absent from the encoding.
  /// </summary>
  public Asn1Integer iLastKnownGlobTransactionID;
  public Asn1Integer iFilter;
  /// <summary>
  /// Unrecognised extension components collected by Decode and encoded first by Encode; null when
  /// there are none.
  /// </summary>
  public Asn1OpenExt extElem1;
}

}
