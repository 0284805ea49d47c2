/*
 * Defines the argument and result SEQUENCE types for closing contacts, both following one BER
 * pattern: required root components are matched in fixed order, then any remaining content is kept
 * in an Asn1OpenExt. The argument wraps one nested AsnContactIDs sequence, and the result carries
 * an INTEGER and a UTF8String. Encode writes components in the reverse of Decode's order before
 * adding the SEQUENCE header, and Print dumps the set fields as an indented block. Every
 * constructor registers the runtime key from _UC_Server_Access_Protocol_MainValues.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

/// <summary>
/// seqContactIDs is required on the wire; extElem1 stays null unless extra components follow it.
/// </summary>
public class AsnCloseContactsArgument : Asn1Type {

  public AsnContactIDs seqContactIDs;

  // Extension root elements
  public Asn1OpenExt extElem1;

  public AsnCloseContactsArgument () {
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }
  public AsnCloseContactsArgument
    (AsnContactIDs seqContactIDs_) {
    seqContactIDs = seqContactIDs_;
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }
  
  /// <summary>
  /// Resets both fields so a reused instance decodes from a clean state.
  /// </summary>
  public void Init() {
    seqContactIDs = null;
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

    // seqContactIDs must come first as a constructed universal SEQUENCE (tag 16 with the
    // constructed flag 32), and it is decoded by AsnContactIDs using the length just read.
    if (context.MatchElemTag(0,32,16,lenHolder,false)) {
      seqContactIDs = new AsnContactIDs();
      seqContactIDs.Decode (buffer, true, lenHolder.mValue);
    } else
      throw new Asn1MissingRequiredException (buffer);
    // A second SEQUENCE after seqContactIDs is rejected with Asn1SeqOrderException; any other
    // remaining component is collected into extElem1 until the context bound is reached.
    if (!context.Expired()){
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(0,32,16)) {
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

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalBytes = 0;
    int numBytes;

    if (extElem1 != null) {
      numBytes = extElem1.Encode (buffer, false);
      totalBytes += numBytes;
    }
    // seqContactIDs must be non-null here; it is written after the optional extension, reversing
    // Decode's order.
    numBytes = seqContactIDs.Encode (buffer, true);
    totalBytes += numBytes;
    
    // The header length is the summed size of the contents written above.
    if (explicitTagging) {
      totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
    }
    return totalBytes;
  }

  public override void Print (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
  
    if (seqContactIDs != null)
      seqContactIDs.Print (_out, "seqContactIDs", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);
    
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}


/// <summary>
/// Both iResult and u8sComment are required; extElem1 is optional.
/// </summary>
public class AsnCloseContactsResult : Asn1Type {

  public Asn1Integer iResult;
  public Asn1UTF8String u8sComment;

  // Extension root elements
  public Asn1OpenExt extElem1;

  public AsnCloseContactsResult () {
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }
  public AsnCloseContactsResult
    (Asn1Integer iResult_, Asn1UTF8String u8sComment_) {
    iResult = iResult_;
    u8sComment = u8sComment_;
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }
  /// <summary>
  /// Builds the ASN.1 wrappers from a long and a plain string.
  /// </summary>
  public AsnCloseContactsResult
    (long iResult_, String u8sComment_) {
    iResult = new Asn1Integer (iResult_);
    u8sComment = new Asn1UTF8String (u8sComment_);
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }
  
  public void Init() {
    iResult = null;
    u8sComment = null;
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

    // iResult (universal tag 2, INTEGER) must come before u8sComment (tag 12, UTF8String); if
    // either is absent, Asn1MissingRequiredException is thrown.
    if (context.MatchElemTag(0,0,2,lenHolder,false)) {
      iResult = new Asn1Integer();
      iResult.Decode (buffer, true, lenHolder.mValue);
    } else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag(0,0,12,lenHolder,false)) {
      u8sComment = new Asn1UTF8String();
      u8sComment.Decode (buffer, true, lenHolder.mValue);
    } else
      throw new Asn1MissingRequiredException (buffer);
    // A leftover INTEGER or UTF8String after the two root fields counts as out of order rather
    // than as extension content; for example, a second comment string raises
    // Asn1SeqOrderException.
    if (!context.Expired()){
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(0,0,2) ||
        tag.Equals(0,0,12)) {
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

    if (explicitTagging && implTag == -9999)
      MatchTag (buffer, Asn1Tag.EOC);
  }

  /// <summary>
  /// iResult and u8sComment must both be non-null; u8sComment is written first and iResult second,
  /// reversing Decode's order, before the SEQUENCE header is added.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalBytes = 0;
    int numBytes;

    if (extElem1 != null) {
      numBytes = extElem1.Encode (buffer, false);
      totalBytes += numBytes;
    }
    numBytes = u8sComment.Encode (buffer, true);
    totalBytes += numBytes;
    numBytes = iResult.Encode (buffer, true);
    totalBytes += numBytes;
    
    if (explicitTagging) {
      totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);
    }
    return totalBytes;
  }

  /// <summary>
  /// Skips null fields and prints children one indent level deeper, so a partly decoded instance
  /// can still be dumped.
  /// </summary>
  public override void Print (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
  
    if (iResult != null)
      iResult.Print (_out, "iResult", _level + 1);
    if (u8sComment != null)
      u8sComment.Print (_out, "u8sComment", _level + 1);

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);
    
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}
}
