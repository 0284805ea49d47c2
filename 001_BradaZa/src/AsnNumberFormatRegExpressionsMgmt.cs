/*
 * Converts a management-side BER SEQUENCE to and from public fields: a read-only flag, a
 * management rule list and trailing extension data. Decode runs Init, requires the flag and then
 * the list, and keeps any further components in extElem1. Encode writes the list before the flag
 * and wraps both in a SEQUENCE header on request. It matches the non-Mgmt container except for the
 * list type and the runtime key.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnNumberFormatRegExpressionsMgmt : Asn1Type {

  public Asn1Boolean bIsReadOnlyFromFile;
  public AsnNumberFormatRegExpressListMgmt formatRules;
  public Asn1OpenExt extElem1;

  public AsnNumberFormatRegExpressionsMgmt() {
    // Uses the management values runtime key, as the other Mgmt types do.
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

  }

  public AsnNumberFormatRegExpressionsMgmt(Asn1Boolean bIsReadOnlyFromFile_,
                                       AsnNumberFormatRegExpressListMgmt formatRules_) 
  {
    bIsReadOnlyFromFile = bIsReadOnlyFromFile_;
    formatRules = formatRules_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Wraps the plain flag but keeps the given list object.
  /// </summary>
  public AsnNumberFormatRegExpressionsMgmt (bool bIsReadOnlyFromFile_,
                                      AsnNumberFormatRegExpressListMgmt formatRules_)
  {
    bIsReadOnlyFromFile = new Asn1Boolean (bIsReadOnlyFromFile_);
    formatRules = formatRules_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  /// <summary>
  /// Resets the fields so a reused instance holds no values from an earlier decode.
  /// </summary>
  public void Init() {
    bIsReadOnlyFromFile = null;
    formatRules = null;
    extElem1 = null;
  }
  
  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    // Reads the outer SEQUENCE tag only under explicit tagging. Otherwise implicitLength bounds
    // the body.
    int     llen = explicitTagging ?
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    
    Init();
    Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, llen);
    IntHolder l_octetlen0 = new IntHolder();
    
    if (context0.MatchElemTag (0, 0, Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE, l_octetlen0, false)) {
      bIsReadOnlyFromFile = new Asn1Boolean ();
      bIsReadOnlyFromFile.Decode (buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    // The required list is found by its constructed SEQUENCE tag. If it is missing, the decode
    // ends with an error.
    if (context0.MatchElemTag (0, 32, Com.Garlabex.Asn1.Runtime.Asn1Type.SEQUENCE_TAG_CODE, l_octetlen0, false)) {
      formatRules = new AsnNumberFormatRegExpressListMgmt() ;
      formatRules.Decode(buffer, true, l_octetlen0.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    
    if (!context0.Expired ()) { /* extensions present */
      Asn1Tag tag = buffer.PeekTag ();
      // A BOOLEAN or SEQUENCE tag at this point duplicates a root field's type and raises an order
      // error.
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

    // Written before the flag because the buffer is built back to front. Both fields must be
    // non-null.
    encodedLen = formatRules.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    encodedLen = bIsReadOnlyFromFile.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    if (explicitTagging) {
      totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncodedLen);
    }
    
    return totalEncodedLen;
  }
  
  /// <summary>
  /// Prints the non-null fields between braces, one level deeper than _level.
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
