/*
 * Holds an entry of four required UTF8String components plus an optional nested SEQUENCE, and
 * converts it to and from BER. Decode reads the strings in a fixed order and keeps any trailing
 * unknown components in extElem1. Encode writes everything back to front and then adds the
 * SEQUENCE header. SEQAcuSoftInfoLocationsList decodes its items through this class with explicit
 * tagging.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class SEQAcuSoftInfoLocationEntry : Asn1Type {

    /// <summary>
    /// All four strings are required: Decode throws when one is missing, and Encode uses each
    /// without a null check.
    /// </summary>
    public Asn1UTF8String u8sIdentifier;
    public Asn1UTF8String u8sKeyVersion;
    public Asn1UTF8String u8sKeyInstalled;
    public Asn1UTF8String u8sRegPathLanguage;
    public AsnOptionalParameters optionalParams;


    /* (extension additions groups may be generated as well) */
    public Asn1OpenExt extElem1;



public SEQAcuSoftInfoLocationEntry() {
  SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}
/// <summary>
/// Stores the given objects as they are. The overloads without optionalParams leave it null, so
/// Encode omits it.
/// </summary>
public SEQAcuSoftInfoLocationEntry(Asn1UTF8String u8sIdentifier_, Asn1UTF8String u8sKeyVersion_, Asn1UTF8String u8sKeyInstalled_, Asn1UTF8String u8sRegPathLanguage_, AsnOptionalParameters optionalParams_) {
  u8sIdentifier = u8sIdentifier_;
  u8sKeyVersion = u8sKeyVersion_;
  u8sKeyInstalled = u8sKeyInstalled_;
  u8sRegPathLanguage = u8sRegPathLanguage_;
  optionalParams = optionalParams_;
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}
public SEQAcuSoftInfoLocationEntry(Asn1UTF8String u8sIdentifier_, Asn1UTF8String u8sKeyVersion_, Asn1UTF8String u8sKeyInstalled_, Asn1UTF8String u8sRegPathLanguage_) {
  u8sIdentifier = u8sIdentifier_;
  u8sKeyVersion = u8sKeyVersion_;
  u8sKeyInstalled = u8sKeyInstalled_;
  u8sRegPathLanguage = u8sRegPathLanguage_;
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}
/// <summary>
/// Wraps each plain string in a new Asn1UTF8String.
/// </summary>
public SEQAcuSoftInfoLocationEntry(string u8sIdentifier_, string u8sKeyVersion_, string u8sKeyInstalled_, string u8sRegPathLanguage_, AsnOptionalParameters optionalParams_) {
  u8sIdentifier = new Asn1UTF8String(u8sIdentifier_);
  u8sKeyVersion = new Asn1UTF8String(u8sKeyVersion_);
  u8sKeyInstalled = new Asn1UTF8String(u8sKeyInstalled_);
  u8sRegPathLanguage = new Asn1UTF8String(u8sRegPathLanguage_);
  optionalParams = optionalParams_;
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}
public SEQAcuSoftInfoLocationEntry(string u8sIdentifier_, string u8sKeyVersion_, string u8sKeyInstalled_, string u8sRegPathLanguage_) {
  u8sIdentifier = new Asn1UTF8String(u8sIdentifier_);
  u8sKeyVersion = new Asn1UTF8String(u8sKeyVersion_);
  u8sKeyInstalled = new Asn1UTF8String(u8sKeyInstalled_);
  u8sRegPathLanguage = new Asn1UTF8String(u8sRegPathLanguage_);
  SetKey(
    _UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
}

/// <summary>
/// Resets every field so a reused instance carries nothing over from an earlier decode.
/// </summary>
public void Init() {
  u8sIdentifier = null;
  u8sKeyVersion = null;
  u8sKeyInstalled = null;
  u8sRegPathLanguage = null;
  optionalParams = null;
  extElem1 = null;
}

public override void Decode (Asn1BerDecodeBuffer buffer, 
  bool explicitTagging, int implicitLength) {
  // Explicit tagging matches the SEQUENCE tag and reads its length, which may be indefinite;
  // otherwise implicitLength is used. When a caller passes true, the third argument has no effect.
  int bufferLen = 
    explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
  Init();
  Asn1BerDecodeContext context =  
    new Asn1BerDecodeContext (buffer, bufferLen);
  IntHolder elemLen = new IntHolder();

  
   // Each required string is matched by universal tag 12 in this fixed order. A missing or
   // misplaced one throws Asn1MissingRequiredException.
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 12, elemLen, false)) {
    u8sIdentifier = new Asn1UTF8String();
    u8sIdentifier.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 12, elemLen, false)) {
    u8sKeyVersion = new Asn1UTF8String();
    u8sKeyVersion.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 12, elemLen, false)) {
    u8sKeyInstalled = new Asn1UTF8String();
    u8sKeyInstalled.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.PRIM, 12, elemLen, false)) {
    u8sRegPathLanguage = new Asn1UTF8String();
    u8sRegPathLanguage.Decode (buffer, true, elemLen.mValue);
  }
  else 
    throw new Asn1MissingRequiredException (buffer); 
   // If the next tag is not a constructed tag 16, optionalParams simply stays null.
   if (context.MatchElemTag((short)Asn1Tag.UNIV, 
                             (short)Asn1Tag.CONS, 16, elemLen, false)) {
    optionalParams = new AsnOptionalParameters();
    optionalParams.Decode (buffer, true, elemLen.mValue);
  }
  else 
    optionalParams = null;

  // Unread content after the known parts becomes extension data, unless its tag is UTF8String or
  // SEQUENCE. Either of those would be a root component out of place and throws
  // Asn1SeqOrderException. There is no INTEGER case because this sequence has no INTEGER
  // components.
  if (!context.Expired()) {
    Asn1Tag nextTag = buffer.PeekTag();
    if (nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.PRIM, 12) || nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.CONS, 16)) {
      throw new Asn1SeqOrderException ();
    }
    extElem1 = new Asn1OpenExt();
    while (!context.Expired()) {
      extElem1.DecodeComponent (buffer);
    }
  }
  else
    extElem1 = null;
  // Consumes the end-of-contents marker that closes an indefinite-length encoding.
  if (explicitTagging && bufferLen == Asn1Type.INDEFINITE_LEN)
    MatchTag (buffer, Asn1Tag.EOC);
}

 public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
  int totalLen = 0;
  int tmpLen;

  // Fields are encoded last to first, with the header after them, because the buffer grows back to
  // front. The resulting wire order is identifier, version, installed, language, optional
  // SEQUENCE, then extensions.
  if (extElem1 != null) {
    tmpLen = extElem1.Encode (buffer, false);
    totalLen += tmpLen;
  }

  if (optionalParams != null) {
    tmpLen = optionalParams.Encode (buffer, true);
    totalLen += tmpLen;
  }

  
    tmpLen = u8sRegPathLanguage.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = u8sKeyInstalled.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = u8sKeyVersion.Encode (buffer, true);
 totalLen += tmpLen;

  
    tmpLen = u8sIdentifier.Encode (buffer, true);
 totalLen += tmpLen;
  // The returned total covers the header too: for example, 30 content bytes plus a two-byte header
  // give 32.
  if (explicitTagging) {
    totalLen += buffer.EncodeTagAndLength 
      (Asn1Tag.SEQUENCE, totalLen);
  }
  return totalLen;
}

/// <summary>
/// Prints the name and braces at _level and each non-null field one level deeper.
/// </summary>
public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
  Indent (_out, _level);
  _out.WriteLine(_varName + " {");

  if (u8sIdentifier != null)
    u8sIdentifier.Print (_out, "u8sIdentifier", _level + 1);
  if (u8sKeyVersion != null)
    u8sKeyVersion.Print (_out, "u8sKeyVersion", _level + 1);
  if (u8sKeyInstalled != null)
    u8sKeyInstalled.Print (_out, "u8sKeyInstalled", _level + 1);
  if (u8sRegPathLanguage != null)
    u8sRegPathLanguage.Print (_out, "u8sRegPathLanguage", _level + 1);
  if (optionalParams != null)
    optionalParams.Print (_out, "optionalParams", _level + 1);
  if (extElem1 != null)
    extElem1.Print(_out, "extElem1", _level + 1);

  Indent (_out, _level);
  _out.WriteLine ("}");
}

}
}
