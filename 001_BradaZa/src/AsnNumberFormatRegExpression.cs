/*
 * Converts a BER-encoded SEQUENCE to and from public fields: a search string, a replace string, an
 * optional parameter block and any trailing extension data. Decode first clears the fields with
 * Init, then reads the two strings in order, then the optional block. Whatever is still left in
 * the sequence goes into extElem1. Encode writes the same fields in reverse order, extension
 * first, and adds the SEQUENCE header when explicit tagging is requested. Print writes the
 * non-null fields as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnNumberFormatRegExpression : Asn1Type {

  public Asn1UTF8String u8sSearch;
  public Asn1UTF8String u8sReplace;
  /// <summary>
  /// Optional field. After a decode it is null when no constructed SEQUENCE follows the replace
  /// string, and Encode skips it when null.
  /// </summary>
  public AsnOptionalParameters optionalParams;
  /// <summary>
  /// Holds unknown trailing components that follow the root fields. It is null when the sequence
  /// ends right after them.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnNumberFormatRegExpression() {
    // Every constructor here sets the runtime key from the main values class, while the Mgmt types
    // use the management values key.
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnNumberFormatRegExpression(Asn1UTF8String u8sSearch_,
                                      Asn1UTF8String u8sReplace_,
                                      AsnOptionalParameters optionalParams_)
  {
    u8sSearch = u8sSearch_;
    u8sReplace = u8sReplace_;
    optionalParams = optionalParams_;
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

	/// <summary>
	/// Leaves optionalParams null, so Encode omits it.
	/// </summary>
	public AsnNumberFormatRegExpression (Asn1UTF8String u8sSearch_,
                                      Asn1UTF8String u8sReplace_)
  {
    u8sSearch = u8sSearch_;
    u8sReplace = u8sReplace_;
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

	public AsnNumberFormatRegExpression (string u8sSearch_,
                                       string u8sReplace_,
                                       AsnOptionalParameters optionalParams_)
  {
		// Wraps the plain strings in new UTF8String objects.
		u8sSearch = new Asn1UTF8String (u8sSearch_);
		u8sReplace = new Asn1UTF8String (u8sReplace_);
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

	public AsnNumberFormatRegExpression (string u8sSearch_, 
		string u8sReplace_)
  {
		u8sSearch = new Asn1UTF8String (u8sSearch_);
		u8sReplace = new Asn1UTF8String (u8sReplace_);
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }
  
  /// <summary>
  /// Sets every field to null. Decode calls this first so that a reused instance keeps no value
  /// from an earlier decode.
  /// </summary>
  public void Init() {
    u8sSearch = null;
    u8sReplace = null;
    optionalParams = null;
    extElem1 = null;
  }
  
  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    // With explicit tagging, the outer SEQUENCE tag is read from the buffer and its length is
    // used. Otherwise the caller supplies the length of an implicitly tagged body.
    int     llen = explicitTagging ?
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    
    Init();
    Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, llen);
    IntHolder l_octetlen0 = new IntHolder();
    
    // Both strings are required and must appear in this order. If the next tag is not a
    // UTF8String, the decode stops with a missing-required error.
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

    // The optional block is recognised only by a constructed universal SEQUENCE tag. Any other tag
    // leaves it null and falls through to the extension check.
    if (context0.MatchElemTag (0, 32, Com.Garlabex.Asn1.Runtime.Asn1Type.SEQUENCE_TAG_CODE, l_octetlen0, false)) {
      optionalParams = new AsnOptionalParameters() ;
      optionalParams.Decode(buffer, true, l_octetlen0.mValue);
    }

    
    if (!context0.Expired ()) { /* extensions present */
      Asn1Tag tag = buffer.PeekTag ();
      // A leftover element carrying a root field's tag (universal 12, UTF8String, or constructed
      // 16, SEQUENCE) is treated as out of order, not as an extension, and is rejected.
      if (tag.Equals (0, 0, 12) || tag.Equals (0, 32, 16)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt ();
      while (!context0.Expired ()) { /* extensions present */
        extElem1.DecodeComponent (buffer);
      } /* extensions present */
    }
    else extElem1 = null;
    
    // An indefinite-length sequence ends with an end-of-contents marker, and only the explicitly
    // tagged path consumes it here.
    if (explicitTagging && llen == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }
  
  /// <summary>
  /// Returns the number of bytes written. The two strings must be non-null, because they are
  /// dereferenced without a check.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  { 
    int totalEncodedLen = 0;
    int encodedLen;
    
    // Components are written in reverse of decode order, which suits a buffer filled from its end.
    // Their summed length then becomes the SEQUENCE length.
    if (extElem1 != null) { /* extensions present */
      encodedLen = extElem1.Encode(buffer, false);
      totalEncodedLen += encodedLen;
    }

    if (optionalParams != null) {
               encodedLen = optionalParams.Encode(buffer, true);
               totalEncodedLen += encodedLen;
    }
    encodedLen = u8sReplace.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    encodedLen = u8sSearch.Encode(buffer, true);
    totalEncodedLen += encodedLen;

    if (explicitTagging) {
      // For example, 20 content bytes get a short-form header of one tag byte and one length byte,
      // so 22 is returned.
      totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncodedLen);
    }
    
    return totalEncodedLen;
  }
  
  /// <summary>
  /// Writes the name and an opening brace at _level, then each non-null field one level deeper,
  /// then the closing brace.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
  if (u8sSearch != null) u8sSearch.Print(_out, "u8sSearch", _level + 1);
  if (u8sReplace != null) u8sReplace.Print(_out, "u8sReplace", _level + 1);
  if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
  if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
