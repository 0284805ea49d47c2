/*
 * Defines the Management ChatSettings message, a required boolean and integer plus an optional
 * open extension, together with an enumerated error code that has the two named values success and
 * accessdenied. The settings class decodes its fields in order from BER, collecting unknown
 * trailing components into extElem1. It encodes them back in reverse into a buffer filled from its
 * end and prints them as indented text. The error type relies on the base enumerated codec and
 * only adds tag handling and names.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
  /// <summary>
  /// Management::ChatSettings
  /// </summary>
  public class AsnMgmtChatSettings : Asn1Type {

    /// <summary>
    /// sequence.boolean
    /// </summary>
    public Asn1Boolean bDeleteChatEntries;

    /// <summary>
    /// sequence.integer
    /// </summary>
    public Asn1Integer iDeleteChatEntriesAfterDays;

    /// <summary>
    /// sequence.ArbitrarySequenceExtension
    /// </summary>
    public Asn1OpenExt extElem1;


    public AsnMgmtChatSettings() {	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public AsnMgmtChatSettings(
                Asn1Boolean bDeleteChatEntries_,
                Asn1Integer iDeleteChatEntriesAfterDays_)
    {
      bDeleteChatEntries = bDeleteChatEntries_;
      iDeleteChatEntriesAfterDays = iDeleteChatEntriesAfterDays_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain values; the day count arrives as a long and is stored as an Asn1Integer,
    /// with no range check on it here.
    /// </summary>
    public AsnMgmtChatSettings (
                bool bDeleteChatEntries_,
                long iDeleteChatEntriesAfterDays_)
    {
      bDeleteChatEntries = new Asn1Boolean(bDeleteChatEntries_);
      iDeleteChatEntriesAfterDays = new Asn1Integer(iDeleteChatEntriesAfterDays_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public void Init()
    {
      bDeleteChatEntries = null;
      iDeleteChatEntriesAfterDays = null;
      extElem1 = null;
    }

    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      int llen = (explicitTagging) ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // [1] - bDeleteChatEntries
      Init();

      // The context is bound to the sequence length, so Expired reports when every byte of this
      // sequence has been read, which drives the extension check and loop below.
      Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, llen);
      IntHolder lenHolder = new IntHolder();
      // The boolean tag must come first and then the integer tag; a missing or swapped field
      // throws Asn1MissingRequiredException.
      if (context1.MatchElemTag(0, 0, 1, lenHolder, false)) {
        bDeleteChatEntries = new Asn1Boolean();
        bDeleteChatEntries.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      // [2] - iDeleteChatEntriesAfterDays
      if (context1.MatchElemTag(0, 0, 2, lenHolder, false)) {
        iDeleteChatEntriesAfterDays = new Asn1Integer();
        iDeleteChatEntriesAfterDays.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!context1.Expired()) // test for next component
      {
        Asn1Tag innerTag = buffer.PeekTag();

        // A trailing component that repeats the boolean or integer tag is treated as a field out
        // of place and rejected, while anything else, such as a UTF8String, starts the extension.
        if (innerTag.Equals(0, 0, 1) ||
            innerTag.Equals(0, 0, 2))
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();

        // Every remaining component up to the end of the sequence is appended to the same
        // extension object.
        while (! context1.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;

      if (explicitTagging && llen == -9999)
        MatchTag(buffer, Asn1Tag.EOC);

    }


    /// <summary>
    /// extElem1 is optional and written only if set, but both required fields are dereferenced
    /// directly, so they must be assigned before encoding.
    /// </summary>
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int seqlen = 0;

      if (extElem1 != null)
        seqlen += extElem1.Encode(buffer, false);

      // [2] - iDeleteChatEntriesAfterDays


      seqlen += iDeleteChatEntriesAfterDays.Encode(buffer, true);

      // [1] - bDeleteChatEntries


      seqlen += bDeleteChatEntries.Encode(buffer, true);

      if (explicitTagging)
        seqlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqlen);

      return seqlen;

    }


    /// <summary>
    /// Fields that are still null, for example after Init, are left out of the dump rather than
    /// printed empty.
    /// </summary>
    public override void Print (
      System.IO.TextWriter _out,
      System.String _varName,
      int _level)
    {
      this.Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      // [1] - bDeleteChatEntries
      if (bDeleteChatEntries != null) bDeleteChatEntries.Print(_out, "bDeleteChatEntries", _level + 1);

      // [2] - iDeleteChatEntriesAfterDays
      if (iDeleteChatEntriesAfterDays != null) iDeleteChatEntriesAfterDays.Print(_out, "iDeleteChatEntriesAfterDays", _level + 1);

      // [3] - extElem1
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

      this.Indent (_out, _level);
      _out.WriteLine ("}");
    }

  } // End of AsnMgmtChatSettings


  /// <summary>
  /// Management::ChatSettingsErrorEnum
  /// </summary>
  public class AsnMgmtChatSettingsErrorEnum : Asn1Enumerated {
    /// <summary>
    /// Management::ChatSettingsErrorEnum 'success' enumerated value
    /// </summary>
    public const int success = 0;

    /// <summary>
    /// Management::ChatSettingsErrorEnum 'accessdenied' enumerated value
    /// </summary>
    public const int accessdenied = 1;


    public AsnMgmtChatSettingsErrorEnum() {	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public AsnMgmtChatSettingsErrorEnum (int value_) :
      base (value_)
      {	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);}

    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      // The value is encoded without a tag first, and the ENUMERATED tag and length are added in
      // front only when explicit tagging is requested; the returned total covers both.
      int encodedLength = base.Encode(buffer, false);

      if (explicitTagging)
        encodedLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, encodedLength);

      return encodedLength;
    }

    /// <summary>
    /// Values other than 0 and 1 are not rejected here; they only print as UNDEFINED, so 5, for
    /// example, shows as UNDEFINED.
    /// </summary>
    public override string ToString() {
      switch (mValue) {
        case success :
          return "success";
        case accessdenied :
          return "accessdenied";
        default:
          return "UNDEFINED";
      }
    }

    public override void Print (
      System.IO.TextWriter _out,
      System.String _varName,
      int _level) {

      Indent (_out, _level);
      _out.WriteLine (_varName + " = " + ToString());
    }

  } // End of AsnMgmtChatSettingsErrorEnum
} // End of namespace
