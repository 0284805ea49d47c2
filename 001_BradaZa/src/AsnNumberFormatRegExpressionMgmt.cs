/*
 * Converts a management-side BER SEQUENCE to and from public fields: a search string, a replace
 * string, two flags, a location string and trailing extension data. All five root fields are
 * required and must appear in the declared order. Decode fills them in order after Init and throws
 * on the first one that is missing. Unknown trailing components go into extElem1, unless their tag
 * repeats a root field's type. Encode walks the fields backwards and wraps them in a SEQUENCE
 * header when explicit tagging is set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnNumberFormatRegExpressionMgmt : Asn1Type {

  public Asn1UTF8String u8sSearch;
  public Asn1UTF8String u8sReplace;
  public Asn1Boolean bMatchReplace;
  public Asn1Boolean bAutoCreatedRule;
  public Asn1UTF8String u8sAutoRuleforLocation;
  public Asn1OpenExt extElem1;

  public AsnNumberFormatRegExpressionMgmt() {
    // Uses the management values runtime key, unlike the non-Mgmt rule types, which use the main
    // values key.
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Stores the given objects as they are. Any that are null must be set before Encode.
  /// </summary>
  public AsnNumberFormatRegExpressionMgmt(
      Asn1UTF8String u8sSearch_,
      Asn1UTF8String u8sReplace_,
      Asn1Boolean bMatchReplace_,
      Asn1Boolean bAutoCreatedRule_,
      Asn1UTF8String u8sAutoRuleforLocation_)
  {
    u8sSearch = u8sSearch_;
    u8sReplace = u8sReplace_;
    bMatchReplace = bMatchReplace_;
    bAutoCreatedRule = bAutoCreatedRule_;
    u8sAutoRuleforLocation = u8sAutoRuleforLocation_;
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Creates new runtime objects for each plain value, which fills every required field.
  /// </summary>
  public AsnNumberFormatRegExpressionMgmt (
      string u8sSearch_,
      string u8sReplace_,
      bool bMatchReplace_,
      bool bAutoCreatedRule_,
      string u8sAutoRuleforLocation_)
  {
    u8sSearch = new Asn1UTF8String (u8sSearch_);
    u8sReplace = new Asn1UTF8String (u8sReplace_);
    bMatchReplace = new Asn1Boolean (bMatchReplace_);
    bAutoCreatedRule = new Asn1Boolean (bAutoCreatedRule_);
    u8sAutoRuleforLocation = new Asn1UTF8String (u8sAutoRuleforLocation_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Resets all six fields. Decode relies on this so a reused instance starts empty.
  /// </summary>
  public void Init() {
    u8sSearch = null;
    u8sReplace = null;
    bMatchReplace = null;
    bAutoCreatedRule = null;
    u8sAutoRuleforLocation = null;
    extElem1 = null;
  }
  
  /// <summary>
  /// Expects exactly search, replace, match flag, auto-created flag and location, in that order.
  /// For example, a body with only the first three fails at the auto-created flag with a
  /// missing-required error.
  /// </summary>
  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int     llen = explicitTagging ?
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    
    Init();
    Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, llen);
    IntHolder l_octetlen0 = new IntHolder();
    
    if (context0.MatchElemTag (0, 0, Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8_STRING_TAG_CODE, l_octetlen0, false)) {
      u8sSearch = new Asn1UTF8String ();
      u8sSearch.Decode (buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    if (context0.MatchElemTag (0, 0, Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8_STRING_TAG_CODE, l_octetlen0, false)) {
      u8sReplace = new Asn1UTF8String ();
      u8sReplace.Decode (buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    if (context0.MatchElemTag (0, 0, Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE, l_octetlen0, false)) {
      bMatchReplace = new Asn1Boolean ();
      bMatchReplace.Decode (buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    // The second BOOLEAN is matched only after the first one has been read, so the two flags are
    // told apart by position alone.
    if (context0.MatchElemTag (0, 0, Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE, l_octetlen0, false)) {
      bAutoCreatedRule = new Asn1Boolean ();
      bAutoCreatedRule.Decode (buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    // The location string is required like the other four. A sequence that ends before it fails
    // here.
    if (context0.MatchElemTag (0, 0, Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8_STRING_TAG_CODE, l_octetlen0, false)) {
      u8sAutoRuleforLocation = new Asn1UTF8String ();
      u8sAutoRuleforLocation.Decode (buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    
    if (!context0.Expired ()) { /* extensions present */
      Asn1Tag tag = buffer.PeekTag ();
      // Tag 12 or 1 after the root fields is a misplaced UTF8String or BOOLEAN, not an extension,
      // so it raises an order error.
      if (tag.Equals (0, 0, 12) || tag.Equals (0, 0, 1)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt ();
      while (!context0.Expired ()) { /* extensions present */
        extElem1.DecodeComponent (buffer);
      } /* extensions present */
    }
    else extElem1 = null;
    
    // Consumes the end-of-contents marker of an indefinite-length sequence, but only when this
    // method read the outer tag itself.
    if (explicitTagging && llen == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }
  
  /// <summary>
  /// Returns the byte count. Every root field is dereferenced without a null check, so all five
  /// must be set.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  { 
    int totalEncodedLen = 0;
    int encodedLen;
    
    if (extElem1 != null) { /* extensions present */
      encodedLen = extElem1.Encode(buffer, false);
      totalEncodedLen += encodedLen;
    }

    // The location string is written first because it is the last root field and the buffer grows
    // backwards. u8sSearch comes last.
    encodedLen = u8sAutoRuleforLocation.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    encodedLen = bAutoCreatedRule.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    encodedLen = bMatchReplace.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    encodedLen = u8sReplace.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    encodedLen = u8sSearch.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    if (explicitTagging) {
      // Adds the SEQUENCE tag and length around the summed content length.
      totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncodedLen);
    }
    
    return totalEncodedLen;
  }
  
  /// <summary>
  /// Writes each non-null field one indent level below the braces.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
  if (u8sSearch != null) u8sSearch.Print(_out, "u8sSearch", _level + 1);
  if (u8sReplace != null) u8sReplace.Print(_out, "u8sReplace", _level + 1);
  if (bMatchReplace != null) bMatchReplace.Print(_out, "bMatchReplace", _level + 1);
  if (bAutoCreatedRule != null) bAutoCreatedRule.Print(_out, "bAutoCreatedRule", _level + 1);
  if (u8sAutoRuleforLocation != null) u8sAutoRuleforLocation.Print(_out, "u8sAutoRuleforLocation", _level + 1);
  if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
