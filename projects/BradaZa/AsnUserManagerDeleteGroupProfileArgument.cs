/*
 * Reads and writes a BER SEQUENCE carrying one required UTF8String group ID followed by optional
 * extension elements, holding the decoded parts in public fields. Decode and Encode mirror each
 * other: the group ID comes first on the wire and any extension after it. Encode emits them in the
 * opposite order and adds the SEQUENCE header last. Print shows only the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// Encode/decode class for ASN.1 SEQUENCE type AsnUserManagerDeleteGroupProfileArgument
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUserManagerDeleteGroupProfileArgument : Asn1Type
  {
    public AsnUserManagerDeleteGroupProfileArgument()
    {
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerDeleteGroupProfileArgument(Asn1UTF8String groupID_)
    {
      groupID = groupID_;
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerDeleteGroupProfileArgument(string groupID_)
    {
      groupID = new Asn1UTF8String(groupID_);
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    /// <summary>
    /// Must be non-null when Encode runs, since it is encoded without a check.
    /// </summary>
    public Asn1UTF8String groupID;
    public Asn1OpenExt extElem1;

    public void Init()
    {
      groupID = null;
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
        this.groupID = new Asn1UTF8String();
        this.groupID.Decode(buffer, true, data.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      
      if (!s.Expired())
      {
        Asn1Tag peekTag = buffer.PeekTag();
        if (peekTag.Equals(0, 0, 12))
        {
          throw new Asn1SeqOrderException();
        }
        // Everything left in the sequence, whatever its tag, is appended to this open extension
        // one component at a time, until the context reports that the content length is used up.
        this.extElem1 = new Asn1OpenExt();
        while (!s.Expired())
          this.extElem1.DecodeComponent(buffer);
      }
      else
        this.extElem1 = null;
      // A length of -9999 with explicit tagging leads to matching an end-of-contents tag after the
      // components, so the buffer is left past the whole sequence.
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

      encodeLength = this.groupID.Encode(buffer, true);
      totalLength += encodeLength;


      if (explicitTagging)
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      return totalLength;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");


      if (groupID != null)
        groupID.Print(_out, "groupID", (_level + 1));
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", (_level + 1));
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
