/*
 * Represents the Management ChangeLoginArgument message, a new user name and password as required
 * UTF-8 strings plus an optional open extension, and converts it to and from BER. Decode reads the
 * fields in order and collects any trailing components into extElem1. Encode writes the same parts
 * in reverse, and Print dumps them as indented text.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
  /// <summary>
  /// Management::ChangeLoginArgument
  /// </summary>
  public class AsnMgmtChangeLoginArgument : Asn1Type {

    /// <summary>
    /// sequence.uTF8String
    /// </summary>
    public Asn1UTF8String u8sNewUserName;

    /// <summary>
    /// sequence.uTF8String0
    /// </summary>
    public Asn1UTF8String u8sNewPasswd;

    /// <summary>
    /// sequence.ArbitrarySequenceExtension
    /// </summary>
    public Asn1OpenExt extElem1;


    public AsnMgmtChangeLoginArgument() {	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public AsnMgmtChangeLoginArgument(
                Asn1UTF8String u8sNewUserName_,
                Asn1UTF8String u8sNewPasswd_)
    {
      u8sNewUserName = u8sNewUserName_;
      u8sNewPasswd = u8sNewPasswd_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtChangeLoginArgument (
                string u8sNewUserName_,
                string u8sNewPasswd_)
    {
      u8sNewUserName = new Asn1UTF8String(u8sNewUserName_);
      u8sNewPasswd = new Asn1UTF8String(u8sNewPasswd_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public void Init()
    {
      u8sNewUserName = null;
      u8sNewPasswd = null;
      extElem1 = null;
    }

    public override void Decode (
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      // With explicit tagging the outer SEQUENCE tag is matched here and its length is used;
      // otherwise the caller has already read the tag and passes the content length in.
      int llen = (explicitTagging) ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // [1] - u8sNewUserName
      Init();

      Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, llen);
      IntHolder lenHolder = new IntHolder();
      // Fields are positional: the first element must carry the UTF8String tag and becomes the
      // user name, and a missing or different tag stops decoding with
      // Asn1MissingRequiredException.
      if (context1.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sNewUserName = new Asn1UTF8String();
        u8sNewUserName.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      // [2] - u8sNewPasswd
      if (context1.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sNewPasswd = new Asn1UTF8String();
        u8sNewPasswd.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!context1.Expired()) // test for next component
      {
        Asn1Tag innerTag = buffer.PeekTag();

        // Leftover bytes that start with a third UTF8String count as an out-of-order field and are
        // rejected, while any other tag, for example an INTEGER, is kept as extension data.
        if (innerTag.Equals(0, 0, 12))
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();

        while (! context1.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;

      // When the sequence length came back as -9999, its contents close with an end-of-contents
      // marker, which is consumed here so the buffer ends up just past this sequence.
      if (explicitTagging && llen == -9999)
        MatchTag(buffer, Asn1Tag.EOC);

    }


    /// <summary>
    /// Returns the number of bytes written. The header must precede the contents but is written
    /// after them, so the buffer fills from its end and components go in last-first; both required
    /// fields must be non-null.
    /// </summary>
    public override int Encode (
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {
      int seqlen = 0;

      if (extElem1 != null)
        seqlen += extElem1.Encode(buffer, false);

      // [2] - u8sNewPasswd


      seqlen += u8sNewPasswd.Encode(buffer, true);

      // [1] - u8sNewUserName


      seqlen += u8sNewUserName.Encode(buffer, true);

      if (explicitTagging)
        seqlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqlen);

      return seqlen;

    }


    public override void Print (
      System.IO.TextWriter _out,
      System.String _varName,
      int _level)
    {
      this.Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      // [1] - u8sNewUserName
      if (u8sNewUserName != null) u8sNewUserName.Print(_out, "u8sNewUserName", _level + 1);

      // [2] - u8sNewPasswd
      if (u8sNewPasswd != null) u8sNewPasswd.Print(_out, "u8sNewPasswd", _level + 1);

      // [3] - extElem1
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

      this.Indent (_out, _level);
      _out.WriteLine ("}");
    }

  } // End of AsnMgmtChangeLoginArgument

} // End of namespace
