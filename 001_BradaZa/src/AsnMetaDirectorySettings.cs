/*
 * Holds one ASN.1 SEQUENCE of eleven required fields, six INTEGER, four UTF8String and one
 * AsnMetaDirectoryPasswordEncryption ENUMERATED, plus unrecognised trailing extensions, and
 * converts it to and from BER. Decode clears the object, matches each field's universal tag in
 * declaration order and throws on the first one missing; anything after the last field becomes
 * extElem1 unless its tag matches a root field type. Encode writes extensions first and fields
 * last-first, then the SEQUENCE header, so the buffer fills from the back and output keeps
 * declaration order. Print gives a debug dump.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMetaDirectorySettings : Asn1Type {
  /// <summary>
  /// Declaration order is the wire order Decode enforces; all eleven fields must be set before
  /// Encode, which dereferences each without a check.
  /// </summary>
  public Asn1Integer iMetaEnabled;
  public Asn1Integer iMetaPort;
  public Asn1UTF8String u8sMetaServer;
  public Asn1UTF8String u8sBaseDN;
  public Asn1Integer iMetaForceSSL;
  public Asn1Integer iMetaUseAccount;
  public Asn1UTF8String u8sMetaUser;
  public AsnMetaDirectoryPasswordEncryption ePasswordEncryption;
  public Asn1UTF8String u8sMetaPassword;
  public Asn1Integer iMetaUseInServer;
  public Asn1Integer iMetaUseInClient;

  /* Unmatched extension additions */
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null; populate it or call Decode before encoding.
  /// </summary>
  public AsnMetaDirectorySettings() {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnMetaDirectorySettings (
    Asn1Integer iMetaEnabled_,
    Asn1Integer iMetaPort_,
    Asn1UTF8String u8sMetaServer_,
    Asn1UTF8String u8sBaseDN_,
    Asn1Integer iMetaForceSSL_,
    Asn1Integer iMetaUseAccount_,
    Asn1UTF8String u8sMetaUser_,
    AsnMetaDirectoryPasswordEncryption ePasswordEncryption_,
    Asn1UTF8String u8sMetaPassword_,
    Asn1Integer iMetaUseInServer_,
    Asn1Integer iMetaUseInClient_
  ) 
  {
    iMetaEnabled = iMetaEnabled_;
    iMetaPort = iMetaPort_;
    u8sMetaServer = u8sMetaServer_;
    u8sBaseDN = u8sBaseDN_;
    iMetaForceSSL = iMetaForceSSL_;
    iMetaUseAccount = iMetaUseAccount_;
    u8sMetaUser = u8sMetaUser_;
    ePasswordEncryption = ePasswordEncryption_;
    u8sMetaPassword = u8sMetaPassword_;
    iMetaUseInServer = iMetaUseInServer_;
    iMetaUseInClient = iMetaUseInClient_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  /// <summary>
  /// The encryption choice is taken as Int32 and wrapped as the enumerated type; the Int64 values
  /// become Asn1Integer fields.
  /// </summary>
  public AsnMetaDirectorySettings (
    System.Int64 iMetaEnabled_,
    System.Int64 iMetaPort_,
    System.String u8sMetaServer_,
    System.String u8sBaseDN_,
    System.Int64 iMetaForceSSL_,
    System.Int64 iMetaUseAccount_,
    System.String u8sMetaUser_,
    System.Int32 ePasswordEncryption_,
    System.String u8sMetaPassword_,
    System.Int64 iMetaUseInServer_,
    System.Int64 iMetaUseInClient_
  ) 
  {
    iMetaEnabled = new Asn1Integer(iMetaEnabled_);
    iMetaPort = new Asn1Integer(iMetaPort_);
    u8sMetaServer = new Asn1UTF8String(u8sMetaServer_);
    u8sBaseDN = new Asn1UTF8String(u8sBaseDN_);
    iMetaForceSSL = new Asn1Integer(iMetaForceSSL_);
    iMetaUseAccount = new Asn1Integer(iMetaUseAccount_);
    u8sMetaUser = new Asn1UTF8String(u8sMetaUser_);
    ePasswordEncryption = new AsnMetaDirectoryPasswordEncryption( ePasswordEncryption_);
    u8sMetaPassword = new Asn1UTF8String(u8sMetaPassword_);
    iMetaUseInServer = new Asn1Integer(iMetaUseInServer_);
    iMetaUseInClient = new Asn1Integer(iMetaUseInClient_);
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  /// <summary>
  /// Resets every field, extElem1 included, so a reused object carries nothing over from an earlier
  /// Decode.
  /// </summary>
  public void Init() {
    iMetaEnabled = null;
    iMetaPort = null;
    u8sMetaServer = null;
    u8sBaseDN = null;
    iMetaForceSSL = null;
    iMetaUseAccount = null;
    u8sMetaUser = null;
    ePasswordEncryption = null;
    u8sMetaPassword = null;
    iMetaUseInServer = null;
    iMetaUseInClient = null;
    extElem1 = null;
  }

  /* Decoding function */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // Explicit tagging reads the SEQUENCE tag here; implicit tagging relies on the caller's
    // length, which may be INDEFINITE_LENGTH.
    int mlen = explicitTagging ?
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    // Limits every read below to mlen bytes; Expired reports when they are used up.
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mlen);
    /* optionals and defaults */
    IntHolder lenHolder = new IntHolder();

    // Tag (0, 0, 2) is universal INTEGER; the six integer fields share it and are told apart only
    // by their position.
    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iMetaEnabled = new Asn1Integer();
      iMetaEnabled.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iMetaPort = new Asn1Integer();
      iMetaPort.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    // Tag (0, 0, 12) is universal UTF8String, shared by the four string fields.
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sMetaServer = new Asn1UTF8String();
      u8sMetaServer.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sBaseDN = new Asn1UTF8String();
      u8sBaseDN.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iMetaForceSSL = new Asn1Integer();
      iMetaForceSSL.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iMetaUseAccount = new Asn1Integer();
      iMetaUseAccount.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sMetaUser = new Asn1UTF8String();
      u8sMetaUser.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    // Tag (0, 0, 10) is universal ENUMERATED; the value itself is read by
    // AsnMetaDirectoryPasswordEncryption, which passes it to its base class.
    if (context.MatchElemTag (0, 0, 10, lenHolder, false)) {
      ePasswordEncryption = new AsnMetaDirectoryPasswordEncryption();
      ePasswordEncryption.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sMetaPassword = new Asn1UTF8String();
      u8sMetaPassword.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iMetaUseInServer = new Asn1Integer();
      iMetaUseInServer.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }


    // This is the last root field; after it only extensions or the end of the SEQUENCE may follow.
    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iMetaUseInClient = new Asn1Integer();
      iMetaUseInClient.Decode (buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException (buffer);
    }

    if (!context.Expired()) {
      Asn1Tag nextTag = buffer.PeekTag();

      // A further INTEGER, UTF8String or ENUMERATED here is taken as a root field out of place and
      // raises Asn1SeqOrderException instead of being kept as an extension.
      if (nextTag.Equals (0, 0, 2) || nextTag.Equals (0, 0, 12) || nextTag.Equals (0, 0, 10))
      {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();

      // Every remaining component, whatever its tag, is appended until the SEQUENCE length runs
      // out.
      while (!context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;


    // An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be consumed so
    // the enclosing decoder continues after it.
    if (explicitTagging && 
	mlen == Asn1Type.INDEFINITE_LENGTH) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  } /*Decode*/
  
  /* Encoding function */
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    // The starting length; later differences give the bytes this call wrote.
    int reverseOffset = buffer.GetLength();

    /* encode extElem1 */
    if (extElem1 != null) {
      // Written first so it ends up last, untagged because the open components keep their own
      // tags.
      int encodedLength = extElem1.Encode (buffer, false);
    }

    /* encode iMetaUseInClient */
    int enclen_iMetaUseInClient = iMetaUseInClient.Encode (buffer, true);

    /* encode iMetaUseInServer */
    int enclen_iMetaUseInServer = iMetaUseInServer.Encode (buffer, true);

    /* encode u8sMetaPassword */
    int enclen_u8sMetaPassword = u8sMetaPassword.Encode (buffer, true);

    /* encode ePasswordEncryption */
    int enclen_ePasswordEncryption = ePasswordEncryption.Encode (buffer, true);

    /* encode u8sMetaUser */
    int enclen_u8sMetaUser = u8sMetaUser.Encode (buffer, true);

    /* encode iMetaUseAccount */
    int enclen_iMetaUseAccount = iMetaUseAccount.Encode (buffer, true);

    /* encode iMetaForceSSL */
    int enclen_iMetaForceSSL = iMetaForceSSL.Encode (buffer, true);

    /* encode u8sBaseDN */
    int enclen_u8sBaseDN = u8sBaseDN.Encode (buffer, true);

    /* encode u8sMetaServer */
    int enclen_u8sMetaServer = u8sMetaServer.Encode (buffer, true);

    /* encode iMetaPort */
    int enclen_iMetaPort = iMetaPort.Encode (buffer, true);

    /* encode iMetaEnabled */
    int enclen_iMetaEnabled = iMetaEnabled.Encode (buffer, true);


    if (explicitTagging) {
      // Adding the header length to reverseOffset makes the result count contents only: 60 bytes
      // of fields under a two-byte header return 60.
      reverseOffset += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
        buffer.GetLength() - reverseOffset);
    }
    return (buffer.GetLength() - reverseOffset);
  } /*Encode*/

  /* Print function for debug use only */
  public override void Print (System.IO.TextWriter _out, System.String _varName, int _level) {
    // Only non-null fields are printed, one indent level deeper than the braces.
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (iMetaEnabled != null) iMetaEnabled.Print (_out, "iMetaEnabled", _level + 1);
    if (iMetaPort != null) iMetaPort.Print (_out, "iMetaPort", _level + 1);
    if (u8sMetaServer != null) u8sMetaServer.Print (_out, "u8sMetaServer", _level + 1);
    if (u8sBaseDN != null) u8sBaseDN.Print (_out, "u8sBaseDN", _level + 1);
    if (iMetaForceSSL != null) iMetaForceSSL.Print (_out, "iMetaForceSSL", _level + 1);
    if (iMetaUseAccount != null) iMetaUseAccount.Print (_out, "iMetaUseAccount", _level + 1);
    if (u8sMetaUser != null) u8sMetaUser.Print (_out, "u8sMetaUser", _level + 1);
    if (ePasswordEncryption != null) ePasswordEncryption.Print (_out, "ePasswordEncryption", _level + 1);
    if (u8sMetaPassword != null) u8sMetaPassword.Print (_out, "u8sMetaPassword", _level + 1);
    if (iMetaUseInServer != null) iMetaUseInServer.Print (_out, "iMetaUseInServer", _level + 1);
    if (iMetaUseInClient != null) iMetaUseInClient.Print (_out, "iMetaUseInClient", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  } /*Print*/

} /*AsnMetaDirectorySettings (SEQUENCE)*/


} // end of namespace BradaZa
