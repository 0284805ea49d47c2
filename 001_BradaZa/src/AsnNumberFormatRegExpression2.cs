/*
 * Converts a BER SEQUENCE to and from public fields: a search string, a replace string, a
 * match-replace flag and trailing extension data. All three root fields are required. Decode
 * throws if any is missing or out of order, and Encode dereferences each one without a null check.
 * Decode starts with Init and puts extensions in extElem1. Encode writes the fields in reverse
 * order and adds a SEQUENCE header when explicit tagging is requested.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnNumberFormatRegExpression2 : Asn1Type {

  public Asn1UTF8String u8sSearch;
  public Asn1UTF8String u8sReplace;
  public Asn1Boolean bMatchReplace;
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null, so they must be assigned or decoded before Encode.
  /// </summary>
  public AsnNumberFormatRegExpression2() {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnNumberFormatRegExpression2(Asn1UTF8String u8sSearch_,
                                       Asn1UTF8String u8sReplace_,
                                       Asn1Boolean bMatchReplace_)
  {
    u8sSearch = u8sSearch_;
    u8sReplace = u8sReplace_;
    bMatchReplace = bMatchReplace_;
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  /// <summary>
  /// Wraps the plain values in new runtime objects, so all three required fields are set.
  /// </summary>
  public AsnNumberFormatRegExpression2 (string u8sSearch_,
                                        string u8sReplace_,
                                        bool bMatchReplace_)
  {
    u8sSearch = new Asn1UTF8String (u8sSearch_);
    u8sReplace = new Asn1UTF8String (u8sReplace_);
    bMatchReplace = new Asn1Boolean (bMatchReplace_);
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  /// <summary>
  /// Clears all fields. Decode calls it first, so a decode that fails partway leaves nulls in the
  /// later fields rather than older values.
  /// </summary>
  public void Init() {
    u8sSearch = null;
    u8sReplace = null;
    bMatchReplace = null;
    extElem1 = null;
  }
  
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

    // Here the third field is a required BOOLEAN, not an optional block, so a missing flag ends
    // the decode with an error.
    if (context0.MatchElemTag (0, 0, Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE, l_octetlen0, false)) {
      bMatchReplace = new Asn1Boolean ();
      bMatchReplace.Decode (buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    
    if (!context0.Expired ()) { /* extensions present */
      Asn1Tag tag = buffer.PeekTag ();
      // Tags 12 and 1 are the universal UTF8String and BOOLEAN tags of the root fields. Finding
      // one here means the fields are out of order, not that an extension follows.
      if (tag.Equals (0, 0, 12) || tag.Equals (0, 0, 1)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt ();
      // Reads every component left within the sequence length into the open extension.
      while (!context0.Expired ()) { /* extensions present */
        extElem1.DecodeComponent (buffer);
      } /* extensions present */
    }
    else extElem1 = null;
    
    if (explicitTagging && llen == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }
  
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  { 
    int totalEncodedLen = 0;
    int encodedLen;
    
    // The extension is encoded first because the buffer is built back to front, so it ends up
    // after the root fields in the output.
    if (extElem1 != null) { /* extensions present */
      encodedLen = extElem1.Encode(buffer, false);
      totalEncodedLen += encodedLen;
    }

    // Each required field is written here without a null check.
    encodedLen = bMatchReplace.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    encodedLen = u8sReplace.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    encodedLen = u8sSearch.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    if (explicitTagging) {
      // Adds the tag and length octets to the total, which is the value returned.
      totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncodedLen);
    }
    
    return totalEncodedLen;
  }
  
  /// <summary>
  /// Prints only the fields that are non-null, so a partly decoded object can still be shown.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
  if (u8sSearch != null) u8sSearch.Print(_out, "u8sSearch", _level + 1);
  if (u8sReplace != null) u8sReplace.Print(_out, "u8sReplace", _level + 1);
  if (bMatchReplace != null) bMatchReplace.Print(_out, "bMatchReplace", _level + 1);
  if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
