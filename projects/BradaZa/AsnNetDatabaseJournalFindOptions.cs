/*
 * Models a journal search request as a BER SEQUENCE of nine required components, one optional
 * parameter block and an open extension tail. The constructors only fill fields, and the double,
 * string and long overloads wrap raw values in AsnSystemTime, Asn1UTF8String and Asn1Integer.
 * Decode resets every field through Init and reads the components strictly in declaration order,
 * rejecting any missing required one. Encode writes them in reverse, because the encode buffer is
 * filled from the back and the tag follows the contents. Print writes the non-null fields as a
 * nested block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  [ComVisible(false)]
public class AsnNetDatabaseJournalFindOptions : Asn1Type {
  /* Data */
  
  public AsnSystemTime stStartTimeFrom;
  public AsnSystemTime stStartTimeTo;
  /// <summary>
  /// Both lists and optionalParams share the universal constructed SEQUENCE tag 16, so Decode can
  /// tell them apart only by position.
  /// </summary>
  public UTF8StringList u8slistLineUserNames;
  public UTF8StringList u8slistPhoneNumber;
  public Asn1UTF8String u8sContactName;
  public Asn1UTF8String u8sCompanyName;
  public Asn1UTF8String u8sFilterText;
  public AsnNetDatabaseJournalFilterFlags bsFlags;
  public Asn1Integer iMaxNumEntries;
  /// <summary>
  /// Optional: null means it is left out when encoding, or was absent when decoding.
  /// </summary>
  public AsnOptionalParameters optionalParams;
  /// <summary>
  /// Receives any components found after the known ones. No constructor sets it, so it stays null
  /// unless Decode finds trailing content.
  /// </summary>
  public Asn1OpenExt extElem1;

  /* Constructors */
  
  public AsnNetDatabaseJournalFindOptions () : base () {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFindOptions */
  
  /// <summary>
  /// Takes every component already wrapped; extElem1 stays null.
  /// </summary>
  public AsnNetDatabaseJournalFindOptions 
    (AsnSystemTime stStartTimeFrom_, AsnSystemTime stStartTimeTo_, 
     UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_,
     Asn1UTF8String u8sContactName_, Asn1UTF8String u8sCompanyName_, 
     Asn1UTF8String u8sFilterText_, AsnNetDatabaseJournalFilterFlags bsFlags_, 
     Asn1Integer iMaxNumEntries_, AsnOptionalParameters optionalParams_) {
    stStartTimeFrom = stStartTimeFrom_;
    stStartTimeTo = stStartTimeTo_;
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = u8sContactName_;
    u8sCompanyName = u8sCompanyName_;
    u8sFilterText = u8sFilterText_;
    bsFlags = bsFlags_;
    iMaxNumEntries = iMaxNumEntries_;
    optionalParams = optionalParams_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFindOptions */
  
  /// <summary>
  /// Same as the full overload but leaves optionalParams null, so Encode omits it.
  /// </summary>
  public AsnNetDatabaseJournalFindOptions 
    (AsnSystemTime stStartTimeFrom_, AsnSystemTime stStartTimeTo_, 
     UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_,
     Asn1UTF8String u8sContactName_, Asn1UTF8String u8sCompanyName_, 
     Asn1UTF8String u8sFilterText_, 
     AsnNetDatabaseJournalFilterFlags bsFlags_, Asn1Integer iMaxNumEntries_) {
    stStartTimeFrom = stStartTimeFrom_;
    stStartTimeTo = stStartTimeTo_;
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = u8sContactName_;
    u8sCompanyName = u8sCompanyName_;
    u8sFilterText = u8sFilterText_;
    bsFlags = bsFlags_;
    iMaxNumEntries = iMaxNumEntries_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFindOptions */

  /// <summary>
  /// Wraps raw values: each double becomes an AsnSystemTime, each string an Asn1UTF8String and the
  /// long an Asn1Integer. Lists, bsFlags and optionalParams are stored as passed.
  /// </summary>
  public AsnNetDatabaseJournalFindOptions 
    (double stStartTimeFrom_, double stStartTimeTo_, 
     UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_,
     string u8sContactName_, 
     string u8sCompanyName_, string u8sFilterText_, 
     AsnNetDatabaseJournalFilterFlags bsFlags_, 
     long iMaxNumEntries_, AsnOptionalParameters optionalParams_) {
    stStartTimeFrom = new AsnSystemTime(stStartTimeFrom_);
    stStartTimeTo = new AsnSystemTime(stStartTimeTo_);
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = new Asn1UTF8String (u8sContactName_);
    u8sCompanyName = new Asn1UTF8String (u8sCompanyName_);
    u8sFilterText = new Asn1UTF8String (u8sFilterText_);
    bsFlags = bsFlags_;
    iMaxNumEntries = new Asn1Integer (iMaxNumEntries_);
    optionalParams = optionalParams_;
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFindOptions */
  
  /// <summary>
  /// Raw-value form without optionalParams, which stays null and is therefore not encoded.
  /// </summary>
  public AsnNetDatabaseJournalFindOptions 
    (double stStartTimeFrom_, double stStartTimeTo_, 
     UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_,
     string u8sContactName_, 
     string u8sCompanyName_, string u8sFilterText_, 
     AsnNetDatabaseJournalFilterFlags bsFlags_, 
     long iMaxNumEntries_) {
    stStartTimeFrom = new AsnSystemTime(stStartTimeFrom_);
    stStartTimeTo = new AsnSystemTime(stStartTimeTo_);
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = new Asn1UTF8String (u8sContactName_);
    u8sCompanyName = new Asn1UTF8String (u8sCompanyName_);
    u8sFilterText = new Asn1UTF8String (u8sFilterText_);
    bsFlags = bsFlags_;
    iMaxNumEntries = new Asn1Integer (iMaxNumEntries_);
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFindOptions */

  /* Methods */

  public void Init () {
    // Clears all eleven fields, including extElem1, so nothing from an earlier decode survives
    // into the next one.
    stStartTimeFrom = null;
    stStartTimeTo = null;
    u8slistLineUserNames = null;
    u8slistPhoneNumber = null;
    u8sContactName = null;
    u8sCompanyName = null;
    u8sFilterText = null;
    bsFlags = null;
    iMaxNumEntries = null;
    optionalParams = null;
    extElem1 = null;
  } /* Init */

  
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging, the SEQUENCE tag is matched here and its length used; otherwise no
    // tag is read and implicitLength is taken as the content length.
    int len = 
      explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    
    // Resetting first means a decode that throws partway leaves only the fields reached so far
    // set.
    this.Init();
    // The context bounds reading to len bytes, and Expired later uses it to tell whether content
    // remains.
    Asn1BerDecodeContext container=new Asn1BerDecodeContext (buffer, len);
    IntHolder elemLen = new IntHolder();

    // Universal primitive tag 9 is REAL, so each AsnSystemTime is read as a REAL, in line with the
    // double constructors.
    if (container.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 9, elemLen, false)) {
      stStartTimeFrom = new AsnSystemTime();
      stStartTimeFrom.Decode (buffer, true, elemLen.mValue);
    } else
      throw new Asn1MissingRequiredException(buffer);

    if (container.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 9, elemLen, false)) {
      stStartTimeTo = new AsnSystemTime();
      stStartTimeTo.Decode (buffer, true, elemLen.mValue);
    } else
      throw new Asn1MissingRequiredException(buffer);

    // The first SEQUENCE after the two times always goes to the line user names and the next one
    // to the phone numbers. If one list is absent, the other is taken in its place and the
    // phone-number match then throws.
    if (container.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
      u8slistLineUserNames = new UTF8StringList();
      u8slistLineUserNames.Decode (buffer, true, elemLen.mValue);
    } else
      throw new Asn1MissingRequiredException(buffer);

    if (container.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
      u8slistPhoneNumber = new UTF8StringList();
      u8slistPhoneNumber.Decode (buffer, true, elemLen.mValue);
    } else
      throw new Asn1MissingRequiredException(buffer);

    // Tag 12 is UTF8String. Contact, company and filter text are matched in that order, and all
    // three must be present.
    if (container.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false)) {
      u8sContactName = new Asn1UTF8String();
      u8sContactName.Decode (buffer, true, elemLen.mValue);
    } else
      throw new Asn1MissingRequiredException(buffer);

    if (container.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false)) {
      u8sCompanyName = new Asn1UTF8String();
      u8sCompanyName.Decode (buffer, true, elemLen.mValue);
    } else
      throw new Asn1MissingRequiredException(buffer);

    if (container.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false)) {
      u8sFilterText = new Asn1UTF8String();
      u8sFilterText.Decode (buffer, true, elemLen.mValue);
    } else
      throw new Asn1MissingRequiredException(buffer);

    // Tag 3 is BIT STRING for bsFlags, followed by tag 2, INTEGER, for iMaxNumEntries.
    if (container.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 3, elemLen, false)) {
      bsFlags = new AsnNetDatabaseJournalFilterFlags();
      bsFlags.Decode (buffer, true, elemLen.mValue);
    } else
      throw new Asn1MissingRequiredException(buffer);

    if (container.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false)) {
      iMaxNumEntries = new Asn1Integer();
      iMaxNumEntries.Decode (buffer, true, elemLen.mValue);
    } else
      throw new Asn1MissingRequiredException(buffer);

    // A SEQUENCE here can only be optionalParams, because both lists were matched earlier; its
    // absence raises nothing.
    if (container.MatchElemTag 
        (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode (buffer, true, elemLen.mValue);
    } /* if */

    // Bytes left inside len are either a misplaced root component or extension data.
    if (!container.Expired()) {
      Asn1Tag peekedTag = buffer.PeekTag();
      // A root component's tag at this point means a repeat or an out-of-order element, such as a
      // second UTF8String or a third SEQUENCE after iMaxNumEntries, and it throws
      // Asn1SeqOrderException.
      if (peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 9) ||
	  peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.CONS, 16) ||
	  peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
	  peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 3) ||
	  peekedTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 2)) {
	throw new Asn1SeqOrderException();
      } /* if */
      // Any other tag starts the extension tail, and every remaining component up to the end of
      // len is added to extElem1.
      extElem1 = new Asn1OpenExt();
      while (!container.Expired()) {
	extElem1.DecodeComponent (buffer);
      } /*while*/
    } else {
      extElem1 = null;
    } /* if */

    // When this call matched an indefinite-length SEQUENCE tag, the end-of-contents marker that
    // closes it is read here.
    if (explicitTagging == true && len == Asn1Type.INDEFINITE_LENGTH)
      MatchTag (buffer, Asn1Tag.EOC);
  } /* Decode */

  
  public override int Encode 
    (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalEncodedLength = 0;
    int encodedLength;

    // Components are written last to first. extElem1 goes in first so it ends up after all the
    // others, matching the decode order.
    if (extElem1 != null) {
      encodedLength = extElem1.Encode (buffer, false);
      totalEncodedLength += encodedLength;
    } /* if */

    if (optionalParams != null) {
      encodedLength = optionalParams.Encode (buffer, true);
      totalEncodedLength += encodedLength;
    } /* if */

    // From here on, all nine required fields are used without a null check, so each must be set
    // before Encode; only optionalParams and extElem1 may be null.
    encodedLength = iMaxNumEntries.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = bsFlags.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = u8sFilterText.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = u8sCompanyName.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = u8sContactName.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = u8slistPhoneNumber.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = u8slistLineUserNames.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    encodedLength = stStartTimeTo.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    // stStartTimeFrom is written last so it lands first in the output, where Decode expects it.
    encodedLength = stStartTimeFrom.Encode (buffer, true);
    totalEncodedLength += encodedLength;

    if (explicitTagging) {
      // Tag and length are prefixed once the total content length is known; for example, 60 bytes
      // of contents get one SEQUENCE tag byte and a one-byte length, returning 62.
      totalEncodedLength += buffer.EncodeTagAndLength
        (Asn1Tag.SEQUENCE, totalEncodedLength);
    } /* if */

    return totalEncodedLength;
  } /* Encode */

  
  public override void Print 
    (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    // Opens a block at _level. Each set field prints one level deeper and null fields are skipped,
    // so an object just cleared by Init prints only the braces.
    _out.WriteLine (_varName + " {");
    
    if (stStartTimeFrom != null)
      stStartTimeFrom.Print (_out, "stStartTimeFrom", _level + 1);
    
    if (stStartTimeTo != null)
      stStartTimeTo.Print (_out, "stStartTimeTo", _level + 1);
    
    if (u8slistLineUserNames != null)
      u8slistLineUserNames.Print (_out, "u8slistLineUserNames", _level + 1);
    
    if (u8slistPhoneNumber != null)
      u8slistPhoneNumber.Print (_out, "u8slistPhoneNumber", _level + 1);
    
    if (u8sContactName != null)
      u8sContactName.Print (_out, "u8sContactName", _level + 1);
    
    if (u8sCompanyName != null)
      u8sCompanyName.Print (_out, "u8sCompanyName", _level + 1);
    
    if (u8sFilterText != null)
      u8sFilterText.Print (_out, "u8sFilterText", _level + 1);
    
    if (bsFlags != null)
      bsFlags.Print (_out, "bsFlags", _level + 1);
    
    if (iMaxNumEntries != null)
      iMaxNumEntries.Print (_out, "iMaxNumEntries", _level + 1);
    
    if (optionalParams != null)
      optionalParams.Print (_out, "optionalParams", _level + 1);
    
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    // The closing brace uses the same indentation as the opening line.
    Indent (_out, _level);
    _out.WriteLine ("}");
  } /* Print */
} /* AsnNetDatabaseJournalFindOptions */

} //namespace
