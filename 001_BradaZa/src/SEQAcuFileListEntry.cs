/*
 * Holds one file-list entry as an ASN.1 SEQUENCE and converts it to and from BER. Decode reads
 * nine required INTEGER and UTF8String components in a fixed order. It then reads an optional
 * nested SEQUENCE into optionalParams and keeps any further components as open-extension data in
 * extElem1. Encode writes the same pieces back to front: the extension goes first, the leading
 * INTEGER last, and the SEQUENCE header after the contents when tagging is explicit. Print dumps
 * the fields that are set as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class SEQAcuFileListEntry : Asn1Type {

    /// <summary>
    /// The nine fields from iFileID to u8sIdentifier are required. Decode throws when any is
    /// absent, and Encode uses each without a null check, so all must be set before encoding.
    /// </summary>
    public Asn1Integer iFileID;
    public Asn1Integer iFileLenght;
    public Asn1UTF8String u8sFileName;
    public Asn1UTF8String u8sValidationCode;
    public Asn1Integer iFileLanguage;
    public Asn1Integer iExecuteType;
    public Asn1UTF8String u8sExecuteCommand;
    public Asn1UTF8String u8sMSIUpgradeCode;
    public Asn1UTF8String u8sIdentifier;
    /// <summary>
    /// Optional trailing SEQUENCE. Null means it was absent on decode and is left out on encode.
    /// </summary>
    public AsnOptionalParameters optionalParams;


    /* (extension additions groups may be generated as well) */
    public Asn1OpenExt extElem1;



public SEQAcuFileListEntry() {
  SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}
/// <summary>
/// Stores the given ASN.1 objects as they are. The overload below without optionalParams leaves
/// that field null.
/// </summary>
public SEQAcuFileListEntry(Asn1Integer iFileID_, Asn1Integer iFileLenght_, Asn1UTF8String u8sFileName_, Asn1UTF8String u8sValidationCode_, Asn1Integer iFileLanguage_, Asn1Integer iExecuteType_, Asn1UTF8String u8sExecuteCommand_, Asn1UTF8String u8sMSIUpgradeCode_, Asn1UTF8String u8sIdentifier_, AsnOptionalParameters optionalParams_) {
  iFileID = iFileID_;
  iFileLenght = iFileLenght_;
  u8sFileName = u8sFileName_;
  u8sValidationCode = u8sValidationCode_;
  iFileLanguage = iFileLanguage_;
  iExecuteType = iExecuteType_;
  u8sExecuteCommand = u8sExecuteCommand_;
  u8sMSIUpgradeCode = u8sMSIUpgradeCode_;
  u8sIdentifier = u8sIdentifier_;
  optionalParams = optionalParams_;
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}
public SEQAcuFileListEntry(Asn1Integer iFileID_, Asn1Integer iFileLenght_, Asn1UTF8String u8sFileName_, Asn1UTF8String u8sValidationCode_, Asn1Integer iFileLanguage_, Asn1Integer iExecuteType_, Asn1UTF8String u8sExecuteCommand_, Asn1UTF8String u8sMSIUpgradeCode_, Asn1UTF8String u8sIdentifier_) {
  iFileID = iFileID_;
  iFileLenght = iFileLenght_;
  u8sFileName = u8sFileName_;
  u8sValidationCode = u8sValidationCode_;
  iFileLanguage = iFileLanguage_;
  iExecuteType = iExecuteType_;
  u8sExecuteCommand = u8sExecuteCommand_;
  u8sMSIUpgradeCode = u8sMSIUpgradeCode_;
  u8sIdentifier = u8sIdentifier_;
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}
/// <summary>
/// Wraps plain long and string values in new Asn1Integer and Asn1UTF8String objects. The overload
/// without optionalParams leaves it null, which Encode treats as absent.
/// </summary>
public SEQAcuFileListEntry(long iFileID_, long iFileLenght_, string u8sFileName_, string u8sValidationCode_, long iFileLanguage_, long iExecuteType_, string u8sExecuteCommand_, string u8sMSIUpgradeCode_, string u8sIdentifier_, AsnOptionalParameters optionalParams_) {
  iFileID = new Asn1Integer(iFileID_);
  iFileLenght = new Asn1Integer(iFileLenght_);
  u8sFileName = new Asn1UTF8String(u8sFileName_);
  u8sValidationCode = new Asn1UTF8String(u8sValidationCode_);
  iFileLanguage = new Asn1Integer(iFileLanguage_);
  iExecuteType = new Asn1Integer(iExecuteType_);
  u8sExecuteCommand = new Asn1UTF8String(u8sExecuteCommand_);
  u8sMSIUpgradeCode = new Asn1UTF8String(u8sMSIUpgradeCode_);
  u8sIdentifier = new Asn1UTF8String(u8sIdentifier_);
  optionalParams = optionalParams_;
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}
public SEQAcuFileListEntry(long iFileID_, long iFileLenght_, string u8sFileName_, string u8sValidationCode_, long iFileLanguage_, long iExecuteType_, string u8sExecuteCommand_, string u8sMSIUpgradeCode_, string u8sIdentifier_) {
  iFileID = new Asn1Integer(iFileID_);
  iFileLenght = new Asn1Integer(iFileLenght_);
  u8sFileName = new Asn1UTF8String(u8sFileName_);
  u8sValidationCode = new Asn1UTF8String(u8sValidationCode_);
  iFileLanguage = new Asn1Integer(iFileLanguage_);
  iExecuteType = new Asn1Integer(iExecuteType_);
  u8sExecuteCommand = new Asn1UTF8String(u8sExecuteCommand_);
  u8sMSIUpgradeCode = new Asn1UTF8String(u8sMSIUpgradeCode_);
  u8sIdentifier = new Asn1UTF8String(u8sIdentifier_);
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}

/// <summary>
/// Clears every field, extElem1 included, so a reused object keeps nothing from an earlier decode.
/// Decode calls this before reading.
/// </summary>
public void Init() {
  iFileID = null;
  iFileLenght = null;
  u8sFileName = null;
  u8sValidationCode = null;
  iFileLanguage = null;
  iExecuteType = null;
  u8sExecuteCommand = null;
  u8sMSIUpgradeCode = null;
  u8sIdentifier = null;
  optionalParams = null;
  extElem1 = null;
}

public override void Decode (Asn1BerDecodeBuffer buffer, 
  bool explicitTagging, int implicitLength) {
  // With explicit tagging, the outer SEQUENCE tag is matched here and its length returned, which
  // may be the indefinite-length marker. Otherwise the caller supplies the length.
  int bufferLen = 
    explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  Init();
  // Expired, used below, reports when the bufferLen bytes of content have been used up.
  Asn1BerDecodeContext context =  
    new Asn1BerDecodeContext (buffer, bufferLen);
  IntHolder elemLen = new IntHolder();

  
   // Components must arrive in exactly this order and are told apart only by universal tag: 2 for
   // INTEGER, 12 for UTF8String. For example, if the second element carries tag 12, the match for
   // iFileLenght fails and Asn1MissingRequiredException is thrown before the name is read.
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 2, elemLen, false)) {
    iFileID = new Asn1Integer();
    iFileID.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 2, elemLen, false)) {
    iFileLenght = new Asn1Integer();
    iFileLenght.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 12, elemLen, false)) {
    u8sFileName = new Asn1UTF8String();
    u8sFileName.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 12, elemLen, false)) {
    u8sValidationCode = new Asn1UTF8String();
    u8sValidationCode.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 2, elemLen, false)) {
    iFileLanguage = new Asn1Integer();
    iFileLanguage.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 2, elemLen, false)) {
    iExecuteType = new Asn1Integer();
    iExecuteType.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 12, elemLen, false)) {
    u8sExecuteCommand = new Asn1UTF8String();
    u8sExecuteCommand.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 12, elemLen, false)) {
    u8sMSIUpgradeCode = new Asn1UTF8String();
    u8sMSIUpgradeCode.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 12, elemLen, false)) {
    u8sIdentifier = new Asn1UTF8String();
    u8sIdentifier.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   // Tag 16 constructed is a SEQUENCE. Any other tag here is not an error; it only means the
   // optional part is absent.
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.CONS, 16, elemLen, false)) {
    optionalParams = new AsnOptionalParameters();
    optionalParams.Decode (buffer, true, elemLen.mValue);
  }
  else 
    optionalParams = null;

  // Content left after the known components is taken as extension data. The exception is a tag the
  // root uses (INTEGER, UTF8String or SEQUENCE): that marks a root component out of place, so it
  // is rejected with Asn1SeqOrderException instead of being absorbed.
  if (!context.Expired()) {
    Asn1Tag nextTag = buffer.PeekTag();
    if (nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.PRIM, 2) || nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.PRIM, 12) || nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.CONS, 16)) {
      throw new Asn1SeqOrderException ();
    }
    extElem1 = new Asn1OpenExt();
    // Every remaining component up to the end of the content goes into the one open extension.
    while (!context.Expired()) {
      extElem1.DecodeComponent (buffer);
    }
  }
  else
    extElem1 = null;
  // An indefinite-length sequence ends with an end-of-contents marker, which must be consumed so
  // the buffer stands right after this value.
  if (explicitTagging && bufferLen == Asn1Type.INDEFINITE_LEN)
    MatchTag (buffer, Asn1Tag.EOC);
}

 /// <summary>
 /// Returns the number of bytes written, including the SEQUENCE header when explicitTagging is
 /// true.
 /// </summary>
 public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
  int totalLen = 0;
  int tmpLen;

  // Components are written last to first, with the header after the contents, because the buffer
  // builds the encoding back to front. Reordering these blocks changes the order on the wire.
  // Passing false puts no outer tag around the extension components.
  if (extElem1 != null) {
    tmpLen = extElem1.Encode (buffer, false);
    totalLen += tmpLen;
  }

  // Skipped when null, so the optional SEQUENCE is encoded as absent.
  if (optionalParams != null) {
    tmpLen = optionalParams.Encode (buffer, true);
    totalLen += tmpLen;
  }

  
    // Required fields are encoded unconditionally; a null one fails here.
    tmpLen = u8sIdentifier.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = u8sMSIUpgradeCode.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = u8sExecuteCommand.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = iExecuteType.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = iFileLanguage.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = u8sValidationCode.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = u8sFileName.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = iFileLenght.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = iFileID.Encode (buffer, true);
 totalLen += tmpLen;
  // Example: if the components total 40 bytes, a short-form header of tag byte 0x30 and length
  // byte 0x28 adds 2, and 42 is returned.
  if (explicitTagging) {
    totalLen += buffer.EncodeTagAndLength 
      (Asn1Tag.SEQUENCE, totalLen);
  }
  return totalLen;
}

/// <summary>
/// Writes the name and an opening brace at _level, each non-null field one level deeper, then the
/// closing brace.
/// </summary>
public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
  Indent (_out, _level);
  _out.WriteLine(_varName + " {");

  if (iFileID != null)
    iFileID.Print (_out, "iFileID", _level + 1);
  if (iFileLenght != null)
    iFileLenght.Print (_out, "iFileLenght", _level + 1);
  if (u8sFileName != null)
    u8sFileName.Print (_out, "u8sFileName", _level + 1);
  if (u8sValidationCode != null)
    u8sValidationCode.Print (_out, "u8sValidationCode", _level + 1);
  if (iFileLanguage != null)
    iFileLanguage.Print (_out, "iFileLanguage", _level + 1);
  if (iExecuteType != null)
    iExecuteType.Print (_out, "iExecuteType", _level + 1);
  if (u8sExecuteCommand != null)
    u8sExecuteCommand.Print (_out, "u8sExecuteCommand", _level + 1);
  if (u8sMSIUpgradeCode != null)
    u8sMSIUpgradeCode.Print (_out, "u8sMSIUpgradeCode", _level + 1);
  if (u8sIdentifier != null)
    u8sIdentifier.Print (_out, "u8sIdentifier", _level + 1);
  if (optionalParams != null)
    optionalParams.Print (_out, "optionalParams", _level + 1);
  if (extElem1 != null)
    extElem1.Print(_out, "extElem1", _level + 1);

  Indent (_out, _level);
  _out.WriteLine ("}");
}

}
}
