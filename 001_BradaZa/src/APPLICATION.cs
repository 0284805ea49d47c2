/*
 * Encodes and decodes, in BER form, five extensible ASN.1 SEQUENCE messages and two ENUMERATED
 * types, each matching the definition in the comment above it. Decode reads a SEQUENCE header only
 * when tagging is explicit and clears the fields with Init. It then matches each root element by
 * its universal tag, in definition order. Any bytes left over go to an Asn1OpenExt, so unknown
 * extension components are kept. Encode walks the same fields last-to-first, extension first, then
 * adds the SEQUENCE tag and length once the contents are sized, and Print writes an indented brace
 * dump that skips null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
// AsnCtiDropCallArgument ::= SEQUENCE {
//     u8sConnectionID UTF8String
// }

public class AsnCtiDropCallArgument : Asn1Type {

  /// <summary>
  /// Required UTF8String. Decode throws Asn1MissingRequiredException when its tag (universal 12) is
  /// absent, and Encode dereferences it without a null check, so it must be set before encoding.
  /// </summary>
  public Asn1UTF8String u8sConnectionID;
  /// <summary>
  /// Holds every component found after the root elements, so unknown extension additions survive a
  /// decode and are written back out by Encode; null when none were present.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null, for callers that fill the fields in by hand or decode into the
  /// object.
  /// </summary>
  public AsnCtiDropCallArgument () {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  // Constructor for AsnCtiDropCallArgument
  public AsnCtiDropCallArgument (Asn1UTF8String u8sConnectionID_) {
    // Keeps the caller's Asn1UTF8String reference instead of building a new one, so later changes
    // to that object show up in this message.
    this.u8sConnectionID = u8sConnectionID_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public AsnCtiDropCallArgument (String u8sConnectionID_) {
    // Convenience overload that wraps a plain string in a new Asn1UTF8String.
    this.u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  /// <summary>
  /// Resets all fields to null. Decode calls this first, so a reused instance keeps nothing from an
  /// earlier message, including a previous extElem1.
  /// </summary>
  public void Init() 
  {
    u8sConnectionID = null;
    extElem1 = null;
  }

  /// <summary>
  /// Fills this object from BER input. With explicitTagging the SEQUENCE tag and length are read
  /// here; otherwise the caller has already consumed the tag and passes the content length in
  /// implicitLength.
  /// </summary>
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    // throws IOException, Asn1Exception 
  {
    int totalLength, bytesDecoded;
    IntHolder lenHolder = new IntHolder();
    // totalLength may be Asn1Type.Indefinite, in which case the contents end at an end-of-contents
    // marker that is consumed at the bottom of this method.
    totalLength =  explicitTagging
      ? MatchTag(buffer, Asn1Tag.SEQUENCE)
      : implicitLength;

    Init();
    // The context bounds element matching to this SEQUENCE's contents, so Expired reports when all
    // of its bytes have been used up.
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, totalLength);

    // decode element u8sConnectionID 
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      // Tag (0, 0, 12) is universal class, primitive form, tag number 12, which is UTF8String.
      // lenHolder receives the element's content length, which is passed on as the implicit
      // length.
      u8sConnectionID = new Asn1UTF8String();
      u8sConnectionID.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      // The only root element is mandatory, so input whose first element is not a UTF8String is
      // rejected.
      throw new Asn1MissingRequiredException (buffer);
    }

    // decode extension addition group
    if (!context.Expired()) {
      // Bytes left after the root element are treated as extension data. A second UTF8String here
      // would repeat the root element, so it is reported as a sequence-order error instead.
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(0, 0, 12)) {
        throw new Asn1SeqOrderException();
      }

      // decoding open type
      extElem1 = new Asn1OpenExt();
      // Each DecodeComponent call takes one whole component, and the loop keeps going until the
      // context's bytes run out, so all trailing components land in extElem1.
      while (!context.Expired()) {
        extElem1.DecodeComponent(buffer);
      } 
    }
    else {
      extElem1 = null;
    }

    // Only an explicitly tagged, indefinite-length SEQUENCE has its end-of-contents marker
    // consumed here; with implicit tagging the caller that read the header deals with it.
    if ((explicitTagging) && (totalLength == Asn1Type.Indefinite)) {
      bytesDecoded = MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Returns the number of bytes written. Components are handed to the buffer last-to-first, and
  /// the SEQUENCE header is added only after the content length is known. The buffer places each
  /// write ahead of the previous one, so the output reads in definition order.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    // throws Asn1Exception, IOException
  {
    int encodeLength = 0;
    int tmpLength;

    // encode element u8sConnectionID 
    if (extElem1 != null) {
      // Extension components are written with explicitTagging false because each one already
      // carries its own tags. They are written first in the call order so that they end up after
      // the root elements.
      tmpLength = extElem1.Encode(buffer, false);
      encodeLength += tmpLength;
    }
    tmpLength = u8sConnectionID.Encode (buffer, true);
    encodeLength += tmpLength;
    // Worked example: 10 content bytes of UTF8String give a 12-byte element (tag, short length,
    // contents). The SEQUENCE tag and length add 2 more bytes, so Encode returns 14.
    if (explicitTagging ) {
      encodeLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
    }
    return encodeLength;
  }

  /// <summary>
  /// Writes the value as "name {" ... "}" with each child one level deeper. Null fields are
  /// skipped, so a partly filled or freshly constructed object can still be printed.
  /// </summary>
  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (u8sConnectionID != null) 
    u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  } 
} // class AsnCtiDropCallArgument

// AsnCtiDropCallResult ::= SEQUENCE {
//     bSuccess BOOLEAN
// }

public class AsnCtiDropCallResult : Asn1Type {

  /// <summary>
  /// Required BOOLEAN, universal tag 1. It must be set before Encode, which dereferences it without
  /// a null check.
  /// </summary>
  public Asn1Boolean bSuccess;
  /// <summary>
  /// Trailing unknown components, kept so that a decode followed by an encode carries them through.
  /// </summary>
  public Asn1OpenExt extElem1;

  // Constructor for AsnCtiDropCallResult
  public AsnCtiDropCallResult () {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public AsnCtiDropCallResult (Asn1Boolean bSuccess_) {
    this.bSuccess = bSuccess_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public AsnCtiDropCallResult (bool bSuccess_) {
    this.bSuccess = new Asn1Boolean (bSuccess_);
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init() 
  {
    bSuccess = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    // throws IOException, Asn1Exception 
  {
    int totalLength, bytesDecoded;
    IntHolder lenHolder = new IntHolder();
    totalLength =  explicitTagging
      ? MatchTag(buffer, Asn1Tag.SEQUENCE)
      : implicitLength;

    // Clears both fields so that nothing from a previously decoded message remains.
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, totalLength);

    // decode element bSuccess 
    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      // Tag (0, 0, 1) is a universal primitive BOOLEAN; any other first tag throws below.
      bSuccess = new Asn1Boolean();
      bSuccess.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }

    // decode extension addition group
    if (!context.Expired()) {
      Asn1Tag tag = buffer.PeekTag();
      // A second BOOLEAN after the root element would duplicate bSuccess, so it is an ordering
      // error rather than extension data.
      if (tag.Equals(0, 0, 1)) {
        throw new Asn1SeqOrderException();
      }

      // decoding open type
      extElem1 = new Asn1OpenExt();
      while (!context.Expired()) {
        extElem1.DecodeComponent(buffer);
      } 
    }
    else {
      extElem1 = null;
    }

    if ((explicitTagging) && (totalLength == Asn1Type.Indefinite)) {
      bytesDecoded = MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    // throws Asn1Exception, IOException
  {
    int encodeLength = 0;
    int tmpLength;

    // encode element bSuccess 
    if (extElem1 != null) {
      tmpLength = extElem1.Encode(buffer, false);
      encodeLength += tmpLength;
    }
    // Example: a BOOLEAN element is 3 bytes (tag, length 1, one value byte). With explicit tagging
    // the SEQUENCE header adds 2, so Encode returns 5 when there are no extensions.
    tmpLength = bSuccess.Encode (buffer, true);
    encodeLength += tmpLength;
    if (explicitTagging ) {
      encodeLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
    }
    return encodeLength;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (bSuccess != null) 
    bSuccess.Print (_out, "bSuccess", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  } 
} // class AsnCtiDropCallResult

// AsnCtiEnumPhoneLinesArgument ::= SEQUENCE {
//     typeofLines ENUMERATED { 
//         userOwnLines( 0 ), 
//         userMonitorLines( 1 ), 
//         systemLocalLines( 2 ), 
//         systemGlobalLines( 3 ) },
//     attachChangeNotify INTEGER
// }

public class AsnCtiEnumPhoneLinesArgument : Asn1Type {

  /// <summary>
  /// ENUMERATED wrapper whose named values 0 to 3 are constants on its own class.
  /// </summary>
  public AsnCtiEnumPhoneLinesArgument_typeofLines typeofLines;
  /// <summary>
  /// Required INTEGER, universal tag 2, that comes second in the SEQUENCE.
  /// </summary>
  public Asn1Integer attachChangeNotify;
  public Asn1OpenExt extElem1;

  public AsnCtiEnumPhoneLinesArgument () {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  // Constructor for AsnCtiEnumPhoneLinesArgument
  public AsnCtiEnumPhoneLinesArgument (AsnCtiEnumPhoneLinesArgument_typeofLines typeofLines_, Asn1Integer attachChangeNotify_) {
    this.typeofLines = typeofLines_;
    this.attachChangeNotify = attachChangeNotify_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  /// <summary>
  /// Raw-value overload. The int is stored without checking it against the four named constants;
  /// values outside 0 to 3 print as UNDEFINED.
  /// </summary>
  public AsnCtiEnumPhoneLinesArgument (int typeofLines_, long attachChangeNotify_) {
    this.typeofLines = new AsnCtiEnumPhoneLinesArgument_typeofLines (typeofLines_);
    this.attachChangeNotify = new Asn1Integer (attachChangeNotify_);
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init() 
  {
    typeofLines = null;
    attachChangeNotify = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    // throws IOException, Asn1Exception 
  {
    int totalLength, bytesDecoded;
    IntHolder lenHolder = new IntHolder();
    totalLength =  explicitTagging
      ? MatchTag(buffer, Asn1Tag.SEQUENCE)
      : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, totalLength);

    // decode element typeofLines 
    if (context.MatchElemTag (0, 0, 10, lenHolder, false)) {
      // Elements must appear in definition order: typeofLines (ENUMERATED, tag 10) first, then
      // attachChangeNotify (INTEGER, tag 2). Each failed match throws, so a message missing either
      // element is rejected.
      typeofLines = new AsnCtiEnumPhoneLinesArgument_typeofLines();
      typeofLines.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }
    // decode element attachChangeNotify 
    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      // This match is tried only after typeofLines has matched, because a missing first element
      // has already thrown.
      attachChangeNotify = new Asn1Integer();
      attachChangeNotify.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }

    // decode extension addition group
    if (!context.Expired()) {
      Asn1Tag tag = buffer.PeekTag();
      // Either root tag appearing again after both elements is an ordering error. Any other tag
      // starts the extension data.
      if (tag.Equals(0, 0, 10) ||
          tag.Equals(0, 0, 2)) {
        throw new Asn1SeqOrderException();
      }

      // decoding open type
      extElem1 = new Asn1OpenExt();
      while (!context.Expired()) {
        extElem1.DecodeComponent(buffer);
      } 
    }
    else {
      extElem1 = null;
    }

    if ((explicitTagging) && (totalLength == Asn1Type.Indefinite)) {
      bytesDecoded = MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    // throws Asn1Exception, IOException
  {
    int encodeLength = 0;
    int tmpLength;

    // encode element typeofLines 
    if (extElem1 != null) {
      tmpLength = extElem1.Encode(buffer, false);
      encodeLength += tmpLength;
    }
    // attachChangeNotify is written before typeofLines because the buffer fills back to front.
    // Swapping these two calls would put the elements out of definition order in the output.
    tmpLength = attachChangeNotify.Encode (buffer, true);
    encodeLength += tmpLength;
    tmpLength = typeofLines.Encode (buffer, true);
    encodeLength += tmpLength;
    if (explicitTagging ) {
      encodeLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
    }
    return encodeLength;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (typeofLines != null) 
    typeofLines.Print (_out, "typeofLines", _level + 1);
    if (attachChangeNotify != null) 
    attachChangeNotify.Print (_out, "attachChangeNotify", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  } 
} // class AsnCtiEnumPhoneLinesArgument

/// <summary>
/// ENUMERATED type used for typeofLines. It adds named constants, an explicit-tag encode and text
/// output to Asn1Enumerated.
/// </summary>
public class AsnCtiEnumPhoneLinesArgument_typeofLines : Asn1Enumerated {
  public const int userOwnLines = 0;
  public const int userMonitorLines = 1;
  public const int systemLocalLines = 2;
  public const int systemGlobalLines = 3;

  // constructors for enum AsnCtiEnumPhoneLinesArgument_typeofLines
  public AsnCtiEnumPhoneLinesArgument_typeofLines () {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  /// <summary>
  /// Passes the raw value to the base class; this constructor does no range check.
  /// </summary>
  public AsnCtiEnumPhoneLinesArgument_typeofLines (int value_) : base(value_) {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
     // throws IOException, Asn1Exception 
  {
    // Delegates entirely to Asn1Enumerated, which handles both tagging modes.
    base.Decode (buffer, explicitTagging, implicitLength);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    // throws Asn1Exception, IOException
  {
    // The base call writes only the contents (explicitTagging false), and the ENUMERATED tag and
    // length are added here when explicit tagging is requested. Example: value 2 takes 1 content
    // byte, plus a tag byte and a length byte, for 3 bytes in total.
    int encodeLength = base.Encode (buffer, false);
    if (explicitTagging) {
      encodeLength += 
        buffer.EncodeTagAndLength (Asn1Enumerated._TAG, encodeLength);
    }
    return encodeLength;
  }

  public override string ToString ()
  {
    // Maps mValue to the name of the matching constant. Any other value, such as 4 or -1, yields
    // UNDEFINED.
    switch (mValue) {
   case userOwnLines:
      return "userOwnLines";
   case userMonitorLines:
      return "userMonitorLines";
   case systemLocalLines:
      return "systemLocalLines";
   case systemGlobalLines:
      return "systemGlobalLines";
    default:
      return "UNDEFINED";
    }
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent(_out, _level);
    // Prints on a single line as "name = text", using the ToString name rather than the number.
    _out.WriteLine (_varName + " = " + ToString());
  }
} // AsnCtiEnumPhoneLinesArgument.typeofLines

// AsnCtiEnumPhoneLinesErrorEnum ::= ENUMERATED {
//     success( 0 ),
//     generalerror( 1 ),
//     accessdenied( 2 )
// }

public class AsnCtiEnumPhoneLinesErrorEnum : Asn1Enumerated {
  public const int success = 0;
  public const int generalerror = 1;
  public const int accessdenied = 2;

  // constructors for enum AsnCtiEnumPhoneLinesErrorEnum
  public AsnCtiEnumPhoneLinesErrorEnum () {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  /// <summary>
  /// Accepts any int; only 0, 1 and 2 have names.
  /// </summary>
  public AsnCtiEnumPhoneLinesErrorEnum (int value_) : base(value_) {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
     // throws IOException, Asn1Exception 
  {
    base.Decode (buffer, explicitTagging, implicitLength);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    // throws Asn1Exception, IOException
  {
    // Same contents-then-header pattern as the other enumerated type: the base call writes the
    // contents, and the tag is added only for explicit tagging.
    int encodeLength = base.Encode (buffer, false);
    if (explicitTagging) {
      encodeLength += 
        buffer.EncodeTagAndLength (Asn1Enumerated._TAG, encodeLength);
    }
    return encodeLength;
  }

  public override string ToString ()
  {
    // Values other than 0, 1 and 2 print as UNDEFINED.
    switch (mValue) {
   case success:
      return "success";
   case generalerror:
      return "generalerror";
   case accessdenied:
      return "accessdenied";
    default:
      return "UNDEFINED";
    }
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine (_varName + " = " + ToString());
  }
} // AsnCtiEnumPhoneLinesErrorEnum

// AsnCtiEnumPhoneLinesResult ::= SEQUENCE {
//     seqLines SEQUENCE (SIZE (0..1048576)) OF AsnCtiLineInfo,
//     u8sLineMonitorCrossRefID UTF8String OPTIONAL
// }

public class AsnCtiEnumPhoneLinesResult : Asn1Type {

  /// <summary>
  /// Required list of line entries, matched as a universal constructed SEQUENCE (tag 16 with the
  /// constructed form bit 32).
  /// </summary>
  public AsnCtiLineInfoList seqLines;
  /// <summary>
  /// Optional. It stays null when it is absent from the input, and Encode skips it when it is null.
  /// </summary>
  public Asn1UTF8String u8sLineMonitorCrossRefID;
  public Asn1OpenExt extElem1;

  public AsnCtiEnumPhoneLinesResult () {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  // Constructor for AsnCtiEnumPhoneLinesResult
  public AsnCtiEnumPhoneLinesResult (AsnCtiLineInfoList seqLines_, Asn1UTF8String u8sLineMonitorCrossRefID_) {
    this.seqLines = seqLines_;
    this.u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  /// <summary>
  /// Leaves the optional ID null, so Encode writes nothing for it.
  /// </summary>
  public AsnCtiEnumPhoneLinesResult (AsnCtiLineInfoList seqLines_) {
    this.seqLines = seqLines_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public AsnCtiEnumPhoneLinesResult (AsnCtiLineInfoList seqLines_, String u8sLineMonitorCrossRefID_) {
    this.seqLines = seqLines_;
    this.u8sLineMonitorCrossRefID = new Asn1UTF8String (u8sLineMonitorCrossRefID_);
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init() 
  {
    seqLines = null;
    u8sLineMonitorCrossRefID = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    // throws IOException, Asn1Exception 
  {
    int totalLength, bytesDecoded;
    IntHolder lenHolder = new IntHolder();
    totalLength =  explicitTagging
      ? MatchTag(buffer, Asn1Tag.SEQUENCE)
      : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, totalLength);

    // decode element seqLines 
    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      // (0, 32, 16) is universal class, constructed form, tag 16, which is the SEQUENCE OF header
      // for the line list.
      seqLines = new AsnCtiLineInfoList();
      seqLines.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }
    // decode element u8sLineMonitorCrossRefID 
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      // There is no else branch: when the next tag is not a UTF8String the optional field stays
      // null, and decoding moves on to the extension check.
      u8sLineMonitorCrossRefID = new Asn1UTF8String();
      u8sLineMonitorCrossRefID.Decode (buffer, true, lenHolder.mValue);
    }

    // decode extension addition group
    if (!context.Expired()) {
      Asn1Tag tag = buffer.PeekTag();
      // A repeated list, or a second UTF8String after the ID, is rejected as out of order; any
      // other tag begins the extension data.
      if (tag.Equals(0, 32, 16) ||
          tag.Equals(0, 0, 12)) {
        throw new Asn1SeqOrderException();
      }

      // decoding open type
      extElem1 = new Asn1OpenExt();
      while (!context.Expired()) {
        extElem1.DecodeComponent(buffer);
      } 
    }
    else {
      extElem1 = null;
    }

    if ((explicitTagging) && (totalLength == Asn1Type.Indefinite)) {
      bytesDecoded = MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    // throws Asn1Exception, IOException
  {
    int encodeLength = 0;
    int tmpLength;

    // encode element seqLines 
    if (extElem1 != null) {
      tmpLength = extElem1.Encode(buffer, false);
      encodeLength += tmpLength;
    }
    // The optional ID is written only when it is set. It is written before seqLines because writes
    // go back to front, so it follows the list in the output.
    if (u8sLineMonitorCrossRefID != null) {
      tmpLength = u8sLineMonitorCrossRefID.Encode (buffer, true);
      encodeLength += tmpLength;
    }
    // seqLines is required and is dereferenced without a null check, so it must be set before
    // encoding.
    tmpLength = seqLines.Encode (buffer, true);
    encodeLength += tmpLength;
    if (explicitTagging ) {
      encodeLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
    }
    return encodeLength;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (seqLines != null) 
    seqLines.Print (_out, "seqLines", _level + 1);
    if (u8sLineMonitorCrossRefID != null) 
    u8sLineMonitorCrossRefID.Print (_out, "u8sLineMonitorCrossRefID", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  } 
} // class AsnCtiEnumPhoneLinesResult

// AsnCtiHoldArgument ::= SEQUENCE {
//     bHold BOOLEAN,
//     u8sConnectionID UTF8String
// }

public class AsnCtiHoldArgument : Asn1Type {

  /// <summary>
  /// Required BOOLEAN, the first root element.
  /// </summary>
  public Asn1Boolean bHold;
  /// <summary>
  /// Required UTF8String, the second root element.
  /// </summary>
  public Asn1UTF8String u8sConnectionID;
  public Asn1OpenExt extElem1;

  public AsnCtiHoldArgument () {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  // Constructor for AsnCtiHoldArgument
  public AsnCtiHoldArgument (Asn1Boolean bHold_, Asn1UTF8String u8sConnectionID_) {
    this.bHold = bHold_;
    this.u8sConnectionID = u8sConnectionID_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  /// <summary>
  /// Builds both wrapper objects from plain values.
  /// </summary>
  public AsnCtiHoldArgument (bool bHold_, String u8sConnectionID_) {
    this.bHold = new Asn1Boolean (bHold_);
    this.u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init() 
  {
    bHold = null;
    u8sConnectionID = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    // throws IOException, Asn1Exception 
  {
    int totalLength, bytesDecoded;
    IntHolder lenHolder = new IntHolder();
    totalLength =  explicitTagging
      ? MatchTag(buffer, Asn1Tag.SEQUENCE)
      : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, totalLength);

    // decode element bHold 
    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      // Both elements are required and must come in this order: a UTF8String that arrives first
      // fails the BOOLEAN match and throws Asn1MissingRequiredException.
      bHold = new Asn1Boolean();
      bHold.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }
    // decode element u8sConnectionID 
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sConnectionID = new Asn1UTF8String();
      u8sConnectionID.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }

    // decode extension addition group
    if (!context.Expired()) {
      Asn1Tag tag = buffer.PeekTag();
      // After both root elements, a BOOLEAN or a UTF8String would repeat one of them, so it is an
      // ordering error.
      if (tag.Equals(0, 0, 1) ||
          tag.Equals(0, 0, 12)) {
        throw new Asn1SeqOrderException();
      }

      // decoding open type
      extElem1 = new Asn1OpenExt();
      while (!context.Expired()) {
        extElem1.DecodeComponent(buffer);
      } 
    }
    else {
      extElem1 = null;
    }

    if ((explicitTagging) && (totalLength == Asn1Type.Indefinite)) {
      bytesDecoded = MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    // throws Asn1Exception, IOException
  {
    int encodeLength = 0;
    int tmpLength;

    // encode element bHold 
    if (extElem1 != null) {
      tmpLength = extElem1.Encode(buffer, false);
      encodeLength += tmpLength;
    }
    // Reverse order again: the connection ID is written first, then bHold, so bHold comes first in
    // the output, as the definition requires.
    tmpLength = u8sConnectionID.Encode (buffer, true);
    encodeLength += tmpLength;
    tmpLength = bHold.Encode (buffer, true);
    encodeLength += tmpLength;
    if (explicitTagging ) {
      encodeLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
    }
    return encodeLength;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (bHold != null) 
    bHold.Print (_out, "bHold", _level + 1);
    if (u8sConnectionID != null) 
    u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  } 
} // class AsnCtiHoldArgument

// AsnCtiHoldResult ::= SEQUENCE {
//     bSuccess BOOLEAN
// }

public class AsnCtiHoldResult : Asn1Type {

  /// <summary>
  /// Required BOOLEAN. The layout and decode rules are the same as for the drop-call result.
  /// </summary>
  public Asn1Boolean bSuccess;
  public Asn1OpenExt extElem1;

  public AsnCtiHoldResult () {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  // Constructor for AsnCtiHoldResult
  public AsnCtiHoldResult (Asn1Boolean bSuccess_) {
    this.bSuccess = bSuccess_;
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public AsnCtiHoldResult (bool bSuccess_) {
    this.bSuccess = new Asn1Boolean (bSuccess_);
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init() 
  {
    bSuccess = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    // throws IOException, Asn1Exception 
  {
    int totalLength, bytesDecoded;
    IntHolder lenHolder = new IntHolder();
    totalLength =  explicitTagging
      ? MatchTag(buffer, Asn1Tag.SEQUENCE)
      : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, totalLength);

    // decode element bSuccess 
    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      // The BOOLEAN must be the first element; if it is absent the message is rejected.
      bSuccess = new Asn1Boolean();
      bSuccess.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }

    // decode extension addition group
    if (!context.Expired()) {
      Asn1Tag tag = buffer.PeekTag();
      // Only a duplicate BOOLEAN is an ordering error here; any other trailing tag is kept as
      // extension data.
      if (tag.Equals(0, 0, 1)) {
        throw new Asn1SeqOrderException();
      }

      // decoding open type
      extElem1 = new Asn1OpenExt();
      while (!context.Expired()) {
        extElem1.DecodeComponent(buffer);
      } 
    }
    else {
      extElem1 = null;
    }

    if ((explicitTagging) && (totalLength == Asn1Type.Indefinite)) {
      bytesDecoded = MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    // throws Asn1Exception, IOException
  {
    int encodeLength = 0;
    int tmpLength;

    // encode element bSuccess 
    if (extElem1 != null) {
      tmpLength = extElem1.Encode(buffer, false);
      encodeLength += tmpLength;
    }
    // bSuccess must be non-null here. A 3-byte BOOLEAN plus the 2-byte SEQUENCE header gives a
    // return of 5 when there are no extensions.
    tmpLength = bSuccess.Encode (buffer, true);
    encodeLength += tmpLength;
    if (explicitTagging ) {
      encodeLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
    }
    return encodeLength;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level)
  {
    // Same indented dump as the other messages, skipping null fields.
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (bSuccess != null) 
    bSuccess.Print (_out, "bSuccess", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  } 
} // class AsnCtiHoldResult
} // namespace
