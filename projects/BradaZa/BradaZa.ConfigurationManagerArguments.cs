/*
 * BER codecs for six ConfigurationManager argument messages, each an extensible ASN.1 SEQUENCE
 * built on the Asn1Type runtime base. Decode matches the outer SEQUENCE tag when explicitTagging
 * is true, clears the fields with Init, and reads the root members in schema order through an
 * Asn1BerDecodeContext bounded by the sequence length. It then gathers any trailing elements into
 * extElem1. Encode writes content before the tag and length that cover it, so members are emitted
 * from last to first, and the returned count includes every byte written. Print renders the same
 * members as an indented tree and skips nulls.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa {
/// <summary>
/// Carries one required list of UTF-8 keys, plus an open extension that holds whatever elements
/// follow it on the wire.
/// </summary>
[ComVisible(false)]
public class AsnConfigurationManagerSubscribeForeignConfigArgument : Asn1Type {
  /// <summary>
  /// Required member: Decode throws if it is absent, and Encode needs it to be non-null.
  /// </summary>
  public UTF8StringList listKeys;
  /// <summary>
  /// Stays null unless the decoded sequence had elements left after the root members; when it is
  /// set, Encode writes it as the last content of the sequence.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Every constructor registers the same runtime key from the values class through SetKey, whether
  /// or not any members are filled in.
  /// </summary>
  public AsnConfigurationManagerSubscribeForeignConfigArgument () {
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }

  public AsnConfigurationManagerSubscribeForeignConfigArgument
    (UTF8StringList listKeys_)
  {
    listKeys = listKeys_;
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }


  /// <summary>
  /// Resets both members so a reused instance keeps nothing from an earlier decode; Decode calls it
  /// before reading any element.
  /// </summary>
  public void Init ()
  {
    listKeys = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    // With explicit tagging the SEQUENCE tag is consumed here and its length returned; otherwise
    // the caller has already matched an outer tag and passes the content length in.
    int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) :
      implicitLength;
    Init ();

    // The context tracks how much of decodedLength has been consumed, which is what Expired checks
    // below.
    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, decodedLength);

    IntHolder elemLen = new IntHolder();
    {
      // Tag class 0, constructed form 32 and number 16 make up the universal SEQUENCE tag; the
      // list is decoded with explicitTagging true, which mirrors Encode writing it with its own
      // SEQUENCE header.
      bool msgExists = context.MatchElemTag ((short)0, (short)32, 16, elemLen,
                                             false);
      if (msgExists) {
        listKeys = new UTF8StringList ();
        listKeys.Decode (buffer, true, elemLen.mValue);
      }
      else {
        // A missing required member aborts the whole decode, and the exception propagates out of
        // Decode.
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    // Elements left inside the sequence after the root members can only be extension additions.
    if (!context.Expired()) {
      Asn1Tag lookahead = buffer.PeekTag ();
      // A second SEQUENCE-tagged element at this point would be a root member out of place rather
      // than an extension, so it is rejected as a sequence order error.
      if (lookahead.Equals ((short)0, (short)32, 16)) {
        throw new Asn1SeqOrderException ();
      }

      extElem1 = new Asn1OpenExt ();
      // Every remaining element up to the end of the sequence is appended to the open extension,
      // whatever its tag.
      while (!context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    } else {
      extElem1 = null;
    }
    // BER ends an indefinite-length encoding with an end-of-contents marker; when the outer length
    // came back as -9999, that EOC is consumed here so the buffer is left positioned after this
    // sequence.
    if (explicitTagging && decodedLength == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Returns the number of bytes written. For example, if listKeys encodes to 10 bytes and there is
  /// no extension, the count is 10; the explicit SEQUENCE tag byte plus a one-byte short-form
  /// length then raise it to 12.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLength = 0;
    int encodeLen;

    // Extension elements are written first because the buffer is filled from the back, which
    // places them after listKeys in the output, where Decode expects them.
    if (extElem1 != null) {
      encodeLen = extElem1.Encode (buffer, false);
      totalLength += encodeLen;
    }


    encodeLen = listKeys.Encode (buffer, true);
    totalLength += encodeLen;

    // With explicitTagging false, the caller wraps the content in its own tag, using the returned
    // length.
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }

    return totalLength;
  }


  /// <summary>
  /// Prints the variable name and an opening brace at _level, each present member one level deeper,
  /// then the closing brace; null members are left out rather than printed as empty.
  /// </summary>
  public override void Print
    (TextWriter _out, System.String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (listKeys != null) {
      listKeys.Print (_out, "listKeys", _level + 1);
    }

    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}



/// <summary>
/// Update payload made of five required scalars, three optional configuration blocks in context
/// tags [0] to [2], and the open extension.
/// </summary>
[ComVisible(false)]
public class AsnConfigurationManagerUpdateArgument : Asn1Type {
  /// <summary>
  /// Required BOOLEAN, first on the wire.
  /// </summary>
  public Asn1Boolean bFullDBSync;
  /// <summary>
  /// syncstateOld and syncstateNew share the UTF8String tag, so only their position tells them
  /// apart: the first string decoded always fills syncstateOld.
  /// </summary>
  public Asn1UTF8String syncstateOld;
  public Asn1UTF8String syncstateNew;
  public Asn1Boolean bFirstPage;
  public Asn1Boolean bLastPage;
  /// <summary>
  /// The three optional blocks stay null when absent; Encode and Print skip them, and Decode leaves
  /// them null when their tag is not found.
  /// </summary>
  public AsnConfigurationManagerConfiguration configurationAdded;
  public AsnConfigurationManagerConfiguration configurationChanged;
  public AsnConfigurationManagerConfiguration configurationDeleted;
  public Asn1OpenExt extElem1;

  public AsnConfigurationManagerUpdateArgument () {
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }

  public AsnConfigurationManagerUpdateArgument
    (Asn1Boolean bFullDBSync_,
     Asn1UTF8String syncstateOld_,
     Asn1UTF8String syncstateNew_,
     Asn1Boolean bFirstPage_,
     Asn1Boolean bLastPage_,
     AsnConfigurationManagerConfiguration configurationAdded_,
     AsnConfigurationManagerConfiguration configurationChanged_,
     AsnConfigurationManagerConfiguration configurationDeleted_)
  {
    bFullDBSync = bFullDBSync_;
    syncstateOld = syncstateOld_;
    syncstateNew = syncstateNew_;
    bFirstPage = bFirstPage_;
    bLastPage = bLastPage_;
    configurationAdded = configurationAdded_;
    configurationChanged = configurationChanged_;
    configurationDeleted = configurationDeleted_;
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }

  /// <summary>
  /// Leaves all three configuration blocks and the extension null, so an encode from this instance
  /// carries only the five required members.
  /// </summary>
  public AsnConfigurationManagerUpdateArgument
    (Asn1Boolean bFullDBSync_,
     Asn1UTF8String syncstateOld_,
     Asn1UTF8String syncstateNew_,
     Asn1Boolean bFirstPage_,
     Asn1Boolean bLastPage_)
  {
    bFullDBSync = bFullDBSync_;
    syncstateOld = syncstateOld_;
    syncstateNew = syncstateNew_;
    bFirstPage = bFirstPage_;
    bLastPage = bLastPage_;
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }

  /// <summary>
  /// Overload that wraps plain bool and string values in their ASN.1 holder types before storing
  /// them.
  /// </summary>
  public AsnConfigurationManagerUpdateArgument
    (bool bFullDBSync_,
     string syncstateOld_,
     string syncstateNew_,
     bool bFirstPage_,
     bool bLastPage_,
     AsnConfigurationManagerConfiguration configurationAdded_,
     AsnConfigurationManagerConfiguration configurationChanged_,
     AsnConfigurationManagerConfiguration configurationDeleted_)
  {
    bFullDBSync = new Asn1Boolean(bFullDBSync_);
    syncstateOld = new Asn1UTF8String(syncstateOld_);
    syncstateNew = new Asn1UTF8String(syncstateNew_);
    bFirstPage = new Asn1Boolean(bFirstPage_);
    bLastPage = new Asn1Boolean(bLastPage_);
    configurationAdded = configurationAdded_;
    configurationChanged = configurationChanged_;
    configurationDeleted = configurationDeleted_;
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }

  /// <summary>
  /// Same wrapping as the overload above, but without configuration blocks.
  /// </summary>
  public AsnConfigurationManagerUpdateArgument
    (bool bFullDBSync_,
     string syncstateOld_,
     string syncstateNew_,
     bool bFirstPage_,
     bool bLastPage_)
  {
    bFullDBSync = new Asn1Boolean(bFullDBSync_);
    syncstateOld = new Asn1UTF8String(syncstateOld_);
    syncstateNew = new Asn1UTF8String(syncstateNew_);
    bFirstPage = new Asn1Boolean(bFirstPage_);
    bLastPage = new Asn1Boolean(bLastPage_);
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }


  /// <summary>
  /// Clears all nine members, including the optional ones, so an element absent from a later decode
  /// never keeps a value from an earlier one.
  /// </summary>
  public void Init ()
  {
    bFullDBSync = null;
    syncstateOld = null;
    syncstateNew = null;
    bFirstPage = null;
    bLastPage = null;
    configurationAdded = null;
    configurationChanged = null;
    configurationDeleted = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) :
      implicitLength;
    Init ();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, decodedLength);

    IntHolder elemLen = new IntHolder();
    {
      // Universal primitive tag 1 is BOOLEAN; each of the five required members must appear in
      // this order, or Decode throws.
      bool msgExists = context.MatchElemTag ((short)0, (short)0, 1, elemLen,
                                             false);
      if (msgExists) {
        bFullDBSync = new Asn1Boolean ();
        bFullDBSync.Decode (buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    {
      // Universal primitive tag 12 is UTF8String; this first match fills syncstateOld.
      bool msgExists = context.MatchElemTag ((short)0, (short)0, 12, elemLen,
                                             false);
      if (msgExists) {
        syncstateOld = new Asn1UTF8String ();
        syncstateOld.Decode (buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    {
      // This element has the same tag as the previous one, so this second match fills
      // syncstateNew.
      bool msgExists = context.MatchElemTag ((short)0, (short)0, 12, elemLen,
                                             false);
      if (msgExists) {
        syncstateNew = new Asn1UTF8String ();
        syncstateNew.Decode (buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    {
      bool msgExists = context.MatchElemTag ((short)0, (short)0, 1, elemLen,
                                             false);
      if (msgExists) {
        bFirstPage = new Asn1Boolean ();
        bFirstPage.Decode (buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    {
      // bLastPage is the last required member; anything after it is either an optional block or an
      // extension.
      bool msgExists = context.MatchElemTag ((short)0, (short)0, 1, elemLen,
                                             false);
      if (msgExists) {
        bLastPage = new Asn1Boolean ();
        bLastPage.Decode (buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    {
      // Context-specific class 128, constructed, number 0 marks configurationAdded; the block is
      // optional, so a mismatch leaves the field null and decoding moves on.
      bool msgExists =
        context.MatchElemTag ((short)128, (short)32, 0, elemLen, true);

      if (msgExists) {
        configurationAdded = new AsnConfigurationManagerConfiguration ();
        // Decoded with explicitTagging false because the [0] tag stands in for the configuration's
        // own SEQUENCE header, which is the same form Encode writes.
        configurationAdded.Decode (buffer, false, elemLen.mValue);
        // When the [0] element used indefinite length, its end-of-contents marker is consumed here
        // before the next member is matched.
        if(elemLen.mValue == -9999)
          MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    {
      // Context tag [1] holds configurationChanged and follows the same optional pattern.
      bool msgExists =
        context.MatchElemTag ((short)128, (short)32, 1, elemLen, true);

      if (msgExists) {
        configurationChanged = new AsnConfigurationManagerConfiguration ();
        configurationChanged.Decode (buffer, false, elemLen.mValue);
        if(elemLen.mValue == -9999)
          MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    {
      // Context tag [2] holds configurationDeleted.
      bool msgExists =
        context.MatchElemTag ((short)128, (short)32, 2, elemLen, true);

      if (msgExists) {
        configurationDeleted = new AsnConfigurationManagerConfiguration ();
        configurationDeleted.Decode (buffer, false, elemLen.mValue);
        if(elemLen.mValue == -9999)
          MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    if (!context.Expired()) {
      Asn1Tag lookahead = buffer.PeekTag ();
      // Any root-member tag found after the optional blocks means the members arrived out of
      // order, so it is rejected instead of being treated as an extension.
      if (lookahead.Equals ((short)0, (short)0, 1)
         || lookahead.Equals ((short)0, (short)0, 12)
         || lookahead.Equals ((short)128, (short)32, 0)
         || lookahead.Equals ((short)128, (short)32, 1)
         || lookahead.Equals ((short)128, (short)32, 2)) {
        throw new Asn1SeqOrderException ();
      }

      extElem1 = new Asn1OpenExt ();
      while (!context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    } else {
      extElem1 = null;
    }
    if (explicitTagging && decodedLength == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Writes members in reverse of decode order because the buffer is filled from the back. For
  /// example, with no optional blocks or extension, three BOOLEANs at 3 bytes each plus two empty
  /// UTF8Strings at 2 bytes each give 13, and the SEQUENCE header adds 2, for 15.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLength = 0;
    int encodeLen;

    if (extElem1 != null) {
      encodeLen = extElem1.Encode (buffer, false);
      totalLength += encodeLen;
    }

    if (configurationDeleted != null) {
      encodeLen = configurationDeleted.Encode (buffer, false);
      totalLength += encodeLen;
      // Each optional block is written without its own SEQUENCE header and then wrapped in its
      // context tag using the block's length; the tag and length bytes are also added to the
      // total.
      totalLength += buffer.EncodeTagAndLength (128, 32, 2, encodeLen);
    }

    if (configurationChanged != null) {
      encodeLen = configurationChanged.Encode (buffer, false);
      totalLength += encodeLen;
      totalLength += buffer.EncodeTagAndLength (128, 32, 1, encodeLen);
    }

    if (configurationAdded != null) {
      encodeLen = configurationAdded.Encode (buffer, false);
      totalLength += encodeLen;
      totalLength += buffer.EncodeTagAndLength (128, 32, 0, encodeLen);
    }

    // The five required members are encoded unconditionally, so all of them must be set before
    // Encode.
    encodeLen = bLastPage.Encode (buffer, true);
    totalLength += encodeLen;

    encodeLen = bFirstPage.Encode (buffer, true);
    totalLength += encodeLen;

    encodeLen = syncstateNew.Encode (buffer, true);
    totalLength += encodeLen;

    encodeLen = syncstateOld.Encode (buffer, true);
    totalLength += encodeLen;

    encodeLen = bFullDBSync.Encode (buffer, true);
    totalLength += encodeLen;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }

    return totalLength;
  }


  /// <summary>
  /// Prints the members in declaration order, skipping any that are null.
  /// </summary>
  public override void Print
    (TextWriter _out, System.String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (bFullDBSync != null) {
      bFullDBSync.Print (_out, "bFullDBSync", _level + 1);
    }

    if (syncstateOld != null) {
      syncstateOld.Print (_out, "syncstateOld", _level + 1);
    }

    if (syncstateNew != null) {
      syncstateNew.Print (_out, "syncstateNew", _level + 1);
    }

    if (bFirstPage != null) {
      bFirstPage.Print (_out, "bFirstPage", _level + 1);
    }

    if (bLastPage != null) {
      bLastPage.Print (_out, "bLastPage", _level + 1);
    }

    if (configurationAdded != null) {
      configurationAdded.Print (_out, "configurationAdded", _level + 1);
    }

    if (configurationChanged != null) {
      configurationChanged.Print (_out, "configurationChanged", _level + 1);
    }

    if (configurationDeleted != null) {
      configurationDeleted.Print (_out, "configurationDeleted", _level + 1);
    }

    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}



/// <summary>
/// Same single-member shape as the subscribe argument, carrying one configuration encoded as a
/// universal SEQUENCE.
/// </summary>
[ComVisible(false)]
public class AsnConfigurationManagerUpdateConfigurationArgument : Asn1Type {
  /// <summary>
  /// Required: Decode throws when it is missing, and Encode needs it to be non-null.
  /// </summary>
  public AsnConfigurationManagerConfiguration configuration;
  public Asn1OpenExt extElem1;

  public AsnConfigurationManagerUpdateConfigurationArgument () {
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }

  public AsnConfigurationManagerUpdateConfigurationArgument
    (AsnConfigurationManagerConfiguration configuration_)
  {
    configuration = configuration_;
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }


  /// <summary>
  /// Resets both members before each decode.
  /// </summary>
  public void Init ()
  {
    configuration = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) :
      implicitLength;
    Init ();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, decodedLength);

    IntHolder elemLen = new IntHolder();
    {
      // The configuration is matched on the universal SEQUENCE tag and decoded with its own
      // header.
      bool msgExists = context.MatchElemTag ((short)0, (short)32, 16, elemLen,
                                             false);
      if (msgExists) {
        configuration = new AsnConfigurationManagerConfiguration ();
        configuration.Decode (buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    if (!context.Expired()) {
      Asn1Tag lookahead = buffer.PeekTag ();
      // Another SEQUENCE at this point would be a misplaced root member, not an extension.
      if (lookahead.Equals ((short)0, (short)32, 16)) {
        throw new Asn1SeqOrderException ();
      }

      extElem1 = new Asn1OpenExt ();
      while (!context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    } else {
      extElem1 = null;
    }
    // Consumes the end-of-contents marker of an indefinite-length outer sequence.
    if (explicitTagging && decodedLength == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Writes the extension, then the configuration, then the optional SEQUENCE header, so the output
  /// reads in schema order.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLength = 0;
    int encodeLen;

    if (extElem1 != null) {
      encodeLen = extElem1.Encode (buffer, false);
      totalLength += encodeLen;
    }


    encodeLen = configuration.Encode (buffer, true);
    totalLength += encodeLen;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }

    return totalLength;
  }


  /// <summary>
  /// Null members are omitted from the printed tree.
  /// </summary>
  public override void Print
    (TextWriter _out, System.String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (configuration != null) {
      configuration.Print (_out, "configuration", _level + 1);
    }

    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}



/// <summary>
/// Carries one configuration setting, with the same decode, encode and print flow as the
/// configuration argument above.
/// </summary>
[ComVisible(false)]
public class AsnConfigurationManagerUpdateConfigurationSettingArgument : Asn1Type {
  /// <summary>
  /// Required: must be set before Encode.
  /// </summary>
  public AsnConfigurationManagerConfigurationSetting configurationSetting;
  public Asn1OpenExt extElem1;

  public AsnConfigurationManagerUpdateConfigurationSettingArgument () {
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }

  public AsnConfigurationManagerUpdateConfigurationSettingArgument
    (AsnConfigurationManagerConfigurationSetting configurationSetting_)
  {
    configurationSetting = configurationSetting_;
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }


  public void Init ()
  {
    configurationSetting = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) :
      implicitLength;
    Init ();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, decodedLength);

    IntHolder elemLen = new IntHolder();
    {
      // Matched on the universal SEQUENCE tag; if it is absent, Decode throws.
      bool msgExists = context.MatchElemTag ((short)0, (short)32, 16, elemLen,
                                             false);
      if (msgExists) {
        configurationSetting = new AsnConfigurationManagerConfigurationSetting ();
        configurationSetting.Decode (buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    if (!context.Expired()) {
      Asn1Tag lookahead = buffer.PeekTag ();
      // A repeated SEQUENCE tag here is a root member out of order.
      if (lookahead.Equals ((short)0, (short)32, 16)) {
        throw new Asn1SeqOrderException ();
      }

      extElem1 = new Asn1OpenExt ();
      while (!context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    } else {
      extElem1 = null;
    }
    if (explicitTagging && decodedLength == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Returns the byte count, which includes the SEQUENCE header only when explicitTagging is true.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLength = 0;
    int encodeLen;

    if (extElem1 != null) {
      encodeLen = extElem1.Encode (buffer, false);
      totalLength += encodeLen;
    }


    encodeLen = configurationSetting.Encode (buffer, true);
    totalLength += encodeLen;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }

    return totalLength;
  }


  public override void Print
    (TextWriter _out, System.String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (configurationSetting != null) {
      configurationSetting.Print (_out, "configurationSetting", _level + 1);
    }

    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}



/// <summary>
/// Carries one configuration operation status in the same single-member extensible layout.
/// </summary>
[ComVisible(false)]
public class AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument : Asn1Type {
  /// <summary>
  /// Required member, decoded with its own SEQUENCE header.
  /// </summary>
  public AsnConfigurationManagerConfigurationOpStatus configurationOpStatus;
  public Asn1OpenExt extElem1;

  public AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument () {
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }

  public AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument
    (AsnConfigurationManagerConfigurationOpStatus configurationOpStatus_)
  {
    configurationOpStatus = configurationOpStatus_;
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }


  public void Init ()
  {
    configurationOpStatus = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) :
      implicitLength;
    Init ();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, decodedLength);

    IntHolder elemLen = new IntHolder();
    {
      // If the status element is absent, Decode throws Asn1MissingRequiredException.
      bool msgExists = context.MatchElemTag ((short)0, (short)32, 16, elemLen,
                                             false);
      if (msgExists) {
        configurationOpStatus = new AsnConfigurationManagerConfigurationOpStatus ();
        configurationOpStatus.Decode (buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    if (!context.Expired()) {
      Asn1Tag lookahead = buffer.PeekTag ();
      if (lookahead.Equals ((short)0, (short)32, 16)) {
        throw new Asn1SeqOrderException ();
      }

      // Trailing elements with any tag other than SEQUENCE become extension content.
      extElem1 = new Asn1OpenExt ();
      while (!context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    } else {
      extElem1 = null;
    }
    if (explicitTagging && decodedLength == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Encodes the extension, then the status, then the SEQUENCE header when explicitTagging is true.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLength = 0;
    int encodeLen;

    if (extElem1 != null) {
      encodeLen = extElem1.Encode (buffer, false);
      totalLength += encodeLen;
    }


    encodeLen = configurationOpStatus.Encode (buffer, true);
    totalLength += encodeLen;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }

    return totalLength;
  }


  public override void Print
    (TextWriter _out, System.String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (configurationOpStatus != null) {
      configurationOpStatus.Print (_out, "configurationOpStatus", _level + 1);
    }

    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}



/// <summary>
/// Shares its layout with the update-setting argument: one required configuration setting plus the
/// open extension.
/// </summary>
[ComVisible(false)]
public class AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument : Asn1Type {
  public AsnConfigurationManagerConfigurationSetting configurationSetting;
  public Asn1OpenExt extElem1;

  public AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument () {
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }

  public AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument
    (AsnConfigurationManagerConfigurationSetting configurationSetting_)
  {
    configurationSetting = configurationSetting_;
    SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
  }


  public void Init ()
  {
    // Clears both members so a reused instance starts empty.
    configurationSetting = null;
    extElem1 = null;
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) :
      implicitLength;
    Init ();

    Asn1BerDecodeContext context =
      new Asn1BerDecodeContext (buffer, decodedLength);

    IntHolder elemLen = new IntHolder();
    {
      // The required setting is matched on the universal SEQUENCE tag.
      bool msgExists = context.MatchElemTag ((short)0, (short)32, 16, elemLen,
                                             false);
      if (msgExists) {
        configurationSetting = new AsnConfigurationManagerConfigurationSetting ();
        configurationSetting.Decode (buffer, true, elemLen.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }
    }

    if (!context.Expired()) {
      Asn1Tag lookahead = buffer.PeekTag ();
      if (lookahead.Equals ((short)0, (short)32, 16)) {
        throw new Asn1SeqOrderException ();
      }

      extElem1 = new Asn1OpenExt ();
      while (!context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    } else {
      extElem1 = null;
    }
    // Consumes the closing end-of-contents marker when the outer length was -9999.
    if (explicitTagging && decodedLength == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLength = 0;
    int encodeLen;

    if (extElem1 != null) {
      encodeLen = extElem1.Encode (buffer, false);
      totalLength += encodeLen;
    }


    // configurationSetting must be non-null at this point, because it is encoded unconditionally.
    encodeLen = configurationSetting.Encode (buffer, true);
    totalLength += encodeLen;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }

    return totalLength;
  }


  /// <summary>
  /// Prints only the members that are set.
  /// </summary>
  public override void Print
    (TextWriter _out, System.String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (configurationSetting != null) {
      configurationSetting.Print (_out, "configurationSetting", _level + 1);
    }

    if (extElem1 != null) {
      extElem1.Print (_out, "extElem1", _level+1);
    }

    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

} // namespace BradaZa
