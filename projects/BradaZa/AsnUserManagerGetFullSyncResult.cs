/*
 * Translates between BER and a SEQUENCE of four required root components, a UTF8String sync state
 * followed by three INTEGER profile counts, with optional extension elements after them. Decode
 * must see the components in exactly that order. It throws when one is missing and treats any
 * further UTF8String or INTEGER after them as misordered. Encode writes the extension, then the
 * computer, group and user counts, then the sync state, which is the reverse of wire order, and
 * adds the SEQUENCE header last. Print lists whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// Encode/decode class for ASN.1 SEQUENCE type AsnUserManagerGetFullSyncResult
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUserManagerGetFullSyncResult : Asn1Type
  {
    public AsnUserManagerGetFullSyncResult()
    {
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerGetFullSyncResult(Asn1UTF8String syncstateNew_
      ,Asn1Integer iCountUserProfiles_
      ,Asn1Integer iCountGroupProfiles_
      ,Asn1Integer iCountComputerProfiles_)
    {
      syncstateNew = syncstateNew_;
      iCountUserProfiles = iCountUserProfiles_;
      iCountGroupProfiles = iCountGroupProfiles_;
      iCountComputerProfiles = iCountComputerProfiles_;
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    /// <summary>
    /// The long overload wraps each count in a new Asn1Integer; no range check is made on the
    /// values here.
    /// </summary>
    public AsnUserManagerGetFullSyncResult(string syncstateNew_
      ,long iCountUserProfiles_
      ,long iCountGroupProfiles_
      ,long iCountComputerProfiles_)
    {
      syncstateNew = new Asn1UTF8String(syncstateNew_);
      iCountUserProfiles = new Asn1Integer(iCountUserProfiles_);
      iCountGroupProfiles = new Asn1Integer(iCountGroupProfiles_);
      iCountComputerProfiles = new Asn1Integer(iCountComputerProfiles_);
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    /// <summary>
    /// All four root fields must be non-null before Encode, which uses each of them without a
    /// check.
    /// </summary>
    public Asn1UTF8String syncstateNew;
    public Asn1Integer iCountUserProfiles;
    public Asn1Integer iCountGroupProfiles;
    public Asn1Integer iCountComputerProfiles;
    public Asn1OpenExt extElem1;

    public void Init()
    {
      syncstateNew = null;
      iCountUserProfiles = null;
      iCountGroupProfiles = null;
      iCountComputerProfiles = null;
      extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, len);
      IntHolder data = new IntHolder();

      if (s.MatchElemTag(0, 0, 12, data, false))
      {
        this.syncstateNew = new Asn1UTF8String();
        this.syncstateNew.Decode(buffer, true, data.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      // The same IntHolder is reused for each element; every successful match overwrites its
      // length before the matching Decode reads it.
      if (s.MatchElemTag(0, 0, 2, data, false))
      {
        this.iCountUserProfiles = new Asn1Integer();
        this.iCountUserProfiles.Decode(buffer, true, data.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      // The counts are told apart only by position: each INTEGER match takes the next element, so
      // the first is the user count, the second the group count and the third the computer count.
      if (s.MatchElemTag(0, 0, 2, data, false))
      {
        this.iCountGroupProfiles = new Asn1Integer();
        this.iCountGroupProfiles.Decode(buffer, true, data.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      if (s.MatchElemTag(0, 0, 2, data, false))
      {
        this.iCountComputerProfiles = new Asn1Integer();
        this.iCountComputerProfiles.Decode(buffer, true, data.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      
      if (!s.Expired())
      {
        Asn1Tag peekTag = buffer.PeekTag();
        // Either root type appearing again after the four components is an ordering error, not the
        // start of an extension.
        if (peekTag.Equals(0, 0, 12) ||
          peekTag.Equals(0, 0, 2))
        {
          throw new Asn1SeqOrderException();
        }
        this.extElem1 = new Asn1OpenExt();
        while (!s.Expired())
          this.extElem1.DecodeComponent(buffer);
      }
      else
        this.extElem1 = null;
      if (explicitTagging && len == -9999)
        MatchTag(buffer, Asn1Tag.EOC);
    }
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0;
      int encodeLength;

      if (this.extElem1 != null)
      {
        encodeLength = this.extElem1.Encode(buffer, false);
        totalLength += encodeLength;
      }

      // The reversed order is required because each Encode call writes in front of what is already
      // in the buffer; writing syncstateNew first would place it last on the wire.
      encodeLength = this.iCountComputerProfiles.Encode(buffer, true);
      totalLength += encodeLength;

      encodeLength = this.iCountGroupProfiles.Encode(buffer, true);
      totalLength += encodeLength;

      encodeLength = this.iCountUserProfiles.Encode(buffer, true);
      totalLength += encodeLength;

      encodeLength = this.syncstateNew.Encode(buffer, true);
      totalLength += encodeLength;


      // Example: sync state "a" (0C 01 61, 3 bytes) and counts 5, 0 and 1 (3 bytes each) give 12
      // content bytes. The header 30 0C adds 2, so 14 is returned.
      if (explicitTagging)
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      return totalLength;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");


      if (syncstateNew != null)
        syncstateNew.Print(_out, "syncstateNew", (_level + 1));
      if (iCountUserProfiles != null)
        iCountUserProfiles.Print(_out, "iCountUserProfiles", (_level + 1));
      if (iCountGroupProfiles != null)
        iCountGroupProfiles.Print(_out, "iCountGroupProfiles", (_level + 1));
      if (iCountComputerProfiles != null)
        iCountComputerProfiles.Print(_out, "iCountComputerProfiles", (_level + 1));
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", (_level + 1));
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
