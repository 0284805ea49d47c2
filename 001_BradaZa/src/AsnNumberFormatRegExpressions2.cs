/*
 * Converts a BER SEQUENCE to and from public fields: a read-only flag, a list of number format
 * rules and trailing extension data. Decode clears the fields, reads the required flag and then
 * the required list, and gathers anything further into extElem1. Encode writes the list before the
 * flag, with any extension first, and then adds the SEQUENCE header when explicit tagging is
 * requested.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnNumberFormatRegExpressions2 : Asn1Type {

  public Asn1Boolean bIsReadOnlyFromFile;
  /// <summary>
  /// Required nested list, decoded and encoded through its own Decode and Encode.
  /// </summary>
  public AsnNumberFormatRegExpressList2 formatRules;
  public Asn1OpenExt extElem1;

  public AsnNumberFormatRegExpressions2() {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnNumberFormatRegExpressions2(Asn1Boolean bIsReadOnlyFromFile_,
                                       AsnNumberFormatRegExpressList2 formatRules_) 
  {
    bIsReadOnlyFromFile = bIsReadOnlyFromFile_;
    formatRules = formatRules_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  /// <summary>
  /// Wraps the plain flag but stores the list object as given.
  /// </summary>
  public AsnNumberFormatRegExpressions2 (bool bIsReadOnlyFromFile_,
                                      AsnNumberFormatRegExpressList2 formatRules_)
  {
    bIsReadOnlyFromFile = new Asn1Boolean (bIsReadOnlyFromFile_);
    formatRules = formatRules_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  /// <summary>
  /// Clears all three fields before each decode.
  /// </summary>
  public void Init() {
    bIsReadOnlyFromFile = null;
    formatRules = null;
    extElem1 = null;
  }
  
  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int     llen = explicitTagging ?
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    
    Init();
    Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, llen);
    IntHolder l_octetlen0 = new IntHolder();
    
    // The flag must be the first element. Any other first tag stops the decode with a
    // missing-required error.
    if (context0.MatchElemTag (0, 0, Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE, l_octetlen0, false)) {
      bIsReadOnlyFromFile = new Asn1Boolean ();
      bIsReadOnlyFromFile.Decode (buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    // The list is recognised by a constructed SEQUENCE tag and is decoded by its own Decode using
    // the length read here.
    if (context0.MatchElemTag (0, 32, Com.Garlabex.Asn1.Runtime.Asn1Type.SEQUENCE_TAG_CODE, l_octetlen0, false)) {
      formatRules = new AsnNumberFormatRegExpressList2() ;
      formatRules.Decode(buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    
    if (!context0.Expired ()) { /* extensions present */
      Asn1Tag tag = buffer.PeekTag ();
      // Tag 1 or a constructed 16 repeats a root field's type (BOOLEAN or SEQUENCE), so it is
      // rejected as out of order rather than kept as an extension.
      if (tag.Equals (0, 0, 1) || tag.Equals (0, 32, 16)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt ();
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
    
    if (extElem1 != null) { /* extensions present */
      encodedLen = extElem1.Encode(buffer, false);
      totalEncodedLen += encodedLen;
    }

    // Both required fields are dereferenced without a null check. Passing true lets the list write
    // its own SEQUENCE header.
    encodedLen = formatRules.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    encodedLen = bIsReadOnlyFromFile.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    // Outer header is written only for explicit tagging. Otherwise the caller supplies an implicit
    // tag.
    if (explicitTagging) {
      totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncodedLen);
    }
    
    return totalEncodedLen;
  }
  
  /// <summary>
  /// Prints the non-null fields nested one level under the given name.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
  if (bIsReadOnlyFromFile != null) bIsReadOnlyFromFile.Print(_out, "bIsReadOnlyFromFile", _level + 1);
  if (formatRules != null) formatRules.Print(_out, "formatRules", _level + 1);
  if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
