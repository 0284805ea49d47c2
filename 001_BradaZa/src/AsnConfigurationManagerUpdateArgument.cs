using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

// ----------------------------------------------------------------------------
// ENET ASN1 Model Library (C#)
//
// Model name: ServerAccessProtocol_ConfigurationManager
// Root type:  AsnConfigurationManagerUpdateArgument
// Version:    Encoding Control Notation implementation - V5.16 (27-Jun-2016)
// Date:       Thu Jun 23 18:03:09 CEST 2016
// ----------------------------------------------------------------------------

namespace BradaZa
{
  /// <summary>
  /// Argument carrying one sync page: five required flag and state fields, then optional added,
  /// changed and deleted configuration sets, then any extension elements.
  /// </summary>
  public class AsnConfigurationManagerUpdateArgument : Asn1Type {
  
    public Asn1Boolean bFullDBSync;

    public Asn1UTF8String syncstateOld;

    public Asn1UTF8String syncstateNew;

    public Asn1Boolean bFirstPage;

    public Asn1Boolean bLastPage;

    public AsnConfigurationManagerConfiguration configurationAdded;

    public AsnConfigurationManagerConfiguration configurationChanged;

    public AsnConfigurationManagerConfiguration configurationDeleted;

    public Asn1OpenExt extElem1;

    /**
     * Constructor. Sets key and <code>id-rtm</code> as
     * relative type mapping.
     */
    public AsnConfigurationManagerUpdateArgument() {
      SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
    }

    /**
     * Constructor. Sets all data members, key and <code>id-rtm</code> as
     * relative type mapping.
     */
    public AsnConfigurationManagerUpdateArgument(Asn1Boolean bFullDBSync_, Asn1UTF8String syncstateOld_, Asn1UTF8String syncstateNew_, Asn1Boolean bFirstPage_, Asn1Boolean bLastPage_, AsnConfigurationManagerConfiguration configurationAdded_, AsnConfigurationManagerConfiguration configurationChanged_, AsnConfigurationManagerConfiguration configurationDeleted_) {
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

    /**
     * Constructor. Sets all required data members, key and
     * <code>id-rtm</code> as relative type mapping.
     */
    public AsnConfigurationManagerUpdateArgument(Asn1Boolean bFullDBSync_, Asn1UTF8String syncstateOld_, Asn1UTF8String syncstateNew_, Asn1Boolean bFirstPage_, Asn1Boolean bLastPage_) {
      bFullDBSync = bFullDBSync_;
      syncstateOld = syncstateOld_;
      syncstateNew = syncstateNew_;
      bFirstPage = bFirstPage_;
      bLastPage = bLastPage_;
      SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
    }

    /**
     * Constructor. Native Java data types for elements.
     * Sets all data members, key and <code>id-rtm</code> as
     * relative type mapping.
     */
    public AsnConfigurationManagerUpdateArgument(bool bFullDBSync_, string syncstateOld_, string syncstateNew_, bool bFirstPage_, bool bLastPage_, AsnConfigurationManagerConfiguration configurationAdded_, AsnConfigurationManagerConfiguration configurationChanged_, AsnConfigurationManagerConfiguration configurationDeleted_) {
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

    /**
     * Constructor. Native Java data types for elements;
     * only mandatory elements.
     * Sets all data members, key and <code>id-rtm</code> as
     * relative type mapping.
     */
    public AsnConfigurationManagerUpdateArgument(bool bFullDBSync_, string syncstateOld_, string syncstateNew_, bool bFirstPage_, bool bLastPage_) {
      bFullDBSync = new Asn1Boolean(bFullDBSync_);
      syncstateOld = new Asn1UTF8String(syncstateOld_);
      syncstateNew = new Asn1UTF8String(syncstateNew_);
      bFirstPage = new Asn1Boolean(bFirstPage_);
      bLastPage = new Asn1Boolean(bLastPage_);
      SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
    }

    /**
     * Initializes this sequence with default values.
     */
    public void Init() {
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

          /**
      * Decode an ASN.1 type from the specified decode buffer.
      * @param buffer Decode buffer containing encoded ASN.1 value(s).
      * @param explicitTagging If TRUE, this type is explicitly tagged in the
      *                        ASN.1 source module. The normal ASN.1 BER tag
      *                        and length must be removed and validated.
      * @param implicitLength The length of an implicitly tagged Sequence or
      *        Set value or -1 (if explicit tagging or Choice type)
      * @throws Asn1Exception An error occurred decoding the specified data.
      */
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
            // ENET-37279- if tagging (not implicit) Verify the type of the elements
            int seqlen = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : implicitLength;

      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqlen);
      IntHolder lenHolder = new IntHolder();
      // The required fields are matched strictly in order, by universal tag: BOOLEAN (1),
      // UTF8String (12), UTF8String (12), BOOLEAN (1), BOOLEAN (1). Because the two strings share
      // a tag, and so do the three booleans, they can only be told apart by their position.
      if (context.MatchElemTag(0, 0, 1, lenHolder, false))
      {
        bFullDBSync = new Asn1Boolean();
        bFullDBSync.Decode(buffer, true, lenHolder.mValue);
      } else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false))
      {
        syncstateOld = new Asn1UTF8String();
        syncstateOld.Decode(buffer, true, lenHolder.mValue);
      } else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false))
      {
        syncstateNew = new Asn1UTF8String();
        syncstateNew.Decode(buffer, true, lenHolder.mValue);
      } else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag(0, 0, 1, lenHolder, false))
      {
        bFirstPage = new Asn1Boolean();
        bFirstPage.Decode(buffer, true, lenHolder.mValue);
      } else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag(0, 0, 1, lenHolder, false))
      {
        bLastPage = new Asn1Boolean();
        bLastPage.Decode(buffer, true, lenHolder.mValue);
      } else throw new Asn1MissingRequiredException (buffer);
        // The optional sets use context tags [0], [1] and [2], explicitly wrapped around the inner
        // SEQUENCE. The inner value is decoded with the wrapper's length. If that length is
        // indefinite (-9999), the wrapper's own end-of-contents octets are matched afterwards.
        if (context.MatchElemTag(128, 32, 0, lenHolder, true))
        {
        configurationAdded = new AsnConfigurationManagerConfiguration();
        configurationAdded.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999)
          MatchTag(buffer, Asn1Tag.EOC);
        }
        if (context.MatchElemTag(128, 32, 1, lenHolder, true))
        {
        configurationChanged = new AsnConfigurationManagerConfiguration();
        configurationChanged.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999)
          MatchTag(buffer, Asn1Tag.EOC);
        }
        if (context.MatchElemTag(128, 32, 2, lenHolder, true))
        {
        configurationDeleted = new AsnConfigurationManagerConfiguration();
        configurationDeleted.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999)
          MatchTag(buffer, Asn1Tag.EOC);
        }
      if (context.Expired()) extElem1 = null;
      else {
        Asn1Tag nextTag = buffer.PeekTag();
        // A root tag found after the optional fields means the elements are out of order or
        // repeated. It is rejected rather than being absorbed as an extension.
        if (nextTag.Equals(0, 0, 1) || nextTag.Equals(0, 0, 12) || nextTag.Equals(128, 32, 0) || nextTag.Equals(128, 32, 1) || nextTag.Equals(128, 32, 2))
        {throw new Asn1SeqOrderException ();}
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired())
        {
        extElem1.DecodeComponent (buffer);
        }
      }

            // ENET-37279- if tagging (not implicit) match the EOC
            if ((explicitTagging)&& ( seqlen == -9999 )) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
    
    }

      /**
       * Encode this Sequence type onto the encode buffer.
       * @param buffer Encode buffer
       * @param explicitTagging If TRUE, type is explicitly tagged in the
       *                        ASN.1 source module.
       * @return Number of bytes encoded into the encode buffer.
       * @throws Asn1Exception An error occurred encoding the value.
       */
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int encodedLength = 0;
      int len;

      // The buffer fills from the end, so this is the reverse of the decode order. Extensions are
      // written first and bFullDBSync last, so that bFullDBSync ends up first on the wire.
      if (extElem1 != null) {
        len = extElem1.Encode (buffer, false);
        encodedLength += len;
      }
      if (configurationDeleted != null) {
        len = configurationDeleted.Encode (buffer, false);
        encodedLength += len;
        // Adds the explicit [2] wrapper around the inner encoding. Its length is the inner byte
        // count, for example 30 bytes inside gives a 2-byte header and 32 in total.
        encodedLength += buffer.EncodeTagAndLength (128, 32, 2, len);
      }
      if (configurationChanged != null) {
        len = configurationChanged.Encode (buffer, false);
        encodedLength += len;
        encodedLength += buffer.EncodeTagAndLength (128, 32, 1, len);
      }
      if (configurationAdded != null) {
        len = configurationAdded.Encode (buffer, false);
        encodedLength += len;
        encodedLength += buffer.EncodeTagAndLength (128, 32, 0, len);
      }
      // The five required fields are encoded without null checks. All of them must be set, which
      // the mandatory-only constructors ensure.
      len = bLastPage.Encode (buffer, true);
        encodedLength += len;
      len = bFirstPage.Encode (buffer, true);
        encodedLength += len;
      len = syncstateNew.Encode (buffer, true);
        encodedLength += len;
      len = syncstateOld.Encode (buffer, true);
        encodedLength += len;
      len = bFullDBSync.Encode (buffer, true);
        encodedLength += len;

        if (explicitTagging) {
            // The SEQUENCE header covers everything encoded above, including the extensions.
            encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
        }
      return encodedLength;
    }

    /**
     * Print this type.
     * @param _out PrintWriter to be used
     * @param _varName Name of the variable to use when printing this
     *        value. If NULL, the default name will be used.
     * @param _level Number of levels of indenting
     * @throws IOEception An I/O error occurred.
     */
    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (bFullDBSync != null) bFullDBSync.Print (_out, "bFullDBSync", _level + 1);
      if (syncstateOld != null) syncstateOld.Print (_out, "syncstateOld", _level + 1);
      if (syncstateNew != null) syncstateNew.Print (_out, "syncstateNew", _level + 1);
      if (bFirstPage != null) bFirstPage.Print (_out, "bFirstPage", _level + 1);
      if (bLastPage != null) bLastPage.Print (_out, "bLastPage", _level + 1);
      if (configurationAdded != null) configurationAdded.Print (_out, "configurationAdded", _level + 1);
      if (configurationChanged != null) configurationChanged.Print (_out, "configurationChanged", _level + 1);
      if (configurationDeleted != null) configurationDeleted.Print (_out, "configurationDeleted", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  }
}
//~ Formatted by JindentTILT
