/*
 * Holds two required UTF8String identifiers, u8sContactID then u8sConnectionID, in a BER SEQUENCE
 * that can end with extension components. Both share the UTF8String tag, so Decode assigns them by
 * position and throws Asn1MissingRequiredException if either is absent. Any bytes left within the
 * sequence length are collected into extElem1. Encode writes the parts back in reverse order
 * before the optional header, and Print shows only the fields that are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnMgmtDisconnectClientArgument : Asn1Type
  {
    public Asn1UTF8String u8sContactID;
    public Asn1UTF8String u8sConnectionID;
    /// <summary>
    /// Null unless the decoded sequence had bytes after the two identifiers. Encode writes it as it
    /// is, with no extra tag.
    /// </summary>
    public Asn1OpenExt extElem1;


    public AsnMgmtDisconnectClientArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtDisconnectClientArgument(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sConnectionID_)
    {
      u8sContactID = u8sContactID_;
      u8sConnectionID = u8sConnectionID_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Sets both identifier fields, which Encode requires to be non-null.
    /// </summary>
    public AsnMgmtDisconnectClientArgument(string u8sContactID_, string u8sConnectionID_)
    {
      u8sContactID = new Asn1UTF8String(u8sContactID_);
      u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      u8sContactID = null;
      u8sConnectionID = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int implTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      // The context tracks how much of the sequence length is left, which Expired uses to decide
      // when to stop reading components.
      Asn1BerDecodeContext _status = new Asn1BerDecodeContext(buffer, implTaglen);
      IntHolder _lenHolder = new IntHolder();

      if (_status.MatchElemTag(0x0, 0x0, 12, _lenHolder, false))
      {
        u8sContactID = new Asn1UTF8String();
        u8sContactID.Decode(buffer, true, _lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);
      if (_status.MatchElemTag(0x0, 0x0, 12, _lenHolder, false))
      {
        u8sConnectionID = new Asn1UTF8String();
        u8sConnectionID.Decode(buffer, true, _lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);
      if (!_status.Expired())
      {
        Asn1Tag _nextTag = buffer.PeekTag();
        // A further UTF8String after the connection ID is an order error, not an extension.
        if (_nextTag.Equals(0x0, 0x0, 12))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!_status.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      // A closing end-of-contents tag is expected here only when this call consumed the outer
      // SEQUENCE tag and the length was -9999.
      if (explicitTagging && implTaglen == -9999)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLen = 0;
      int encode_length;

      if (extElem1 != null)
      {
        encode_length = extElem1.Encode(buffer, false);
        totalLen += encode_length;
      }
      // The connection ID is written before the contact ID so that the encoded stream reads
      // contact ID first. For example, ASCII IDs of 4 and 6 characters give 6 and 8 bytes, a
      // totalLen of 14, and 16 with the header.
      encode_length = u8sConnectionID.Encode(buffer, true);
      totalLen += encode_length;
      encode_length = u8sContactID.Encode(buffer, true);
      totalLen += encode_length;


      // Encode SEQUENCE/SET header if necessary
      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);

      return totalLen;
    }

    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (u8sContactID != null)
      {
        u8sContactID.Print(_out, "u8sContactID", _level + 1);
      }
      if (u8sConnectionID != null)
      {
        u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
      }
      if (extElem1 != null)
      {
        extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
