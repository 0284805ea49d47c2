/*
 * Holds a BER SEQUENCE of two required UTF8String values, key then objectName, followed by any
 * extension components. Decode resets the fields and requires both strings in that order, throwing
 * Asn1MissingRequiredException if either is absent. It then collects leftover bytes into extElem1
 * until the sequence length is used up. Encode emits the parts back to front and adds the SEQUENCE
 * header only when explicitTagging is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnMgmtDirectPersistGetSettingArgument : Asn1Type
  {
    public Asn1UTF8String key;
    public Asn1UTF8String objectName;
    public Asn1OpenExt extElem1;


    public AsnMgmtDirectPersistGetSettingArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtDirectPersistGetSettingArgument(Asn1UTF8String key_, Asn1UTF8String objectName_)
    {
      key = key_;
      objectName = objectName_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Convenience overload that wraps plain strings in Asn1UTF8String values.
    /// </summary>
    public AsnMgmtDirectPersistGetSettingArgument(string key_, string objectName_)
    {
      key = new Asn1UTF8String(key_);
      objectName = new Asn1UTF8String(objectName_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      key = null;
      objectName = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, the outer SEQUENCE tag is matched here and its length read.
      // Otherwise the caller has already consumed the tag and passes the length in.
      int implTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext _status = new Asn1BerDecodeContext(buffer, implTaglen);
      IntHolder _lenHolder = new IntHolder();

      // Universal tag 12 is UTF8String. Both fields carry it, so only their position tells key
      // from objectName.
      if (_status.MatchElemTag(0x0, 0x0, 12, _lenHolder, false))
      {
        key = new Asn1UTF8String();
        key.Decode(buffer, true, _lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);
      if (_status.MatchElemTag(0x0, 0x0, 12, _lenHolder, false))
      {
        objectName = new Asn1UTF8String();
        objectName.Decode(buffer, true, _lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);
      if (!_status.Expired())
      {
        Asn1Tag _nextTag = buffer.PeekTag();
        // A third UTF8String after the two known ones is rejected as out of order rather than
        // taken as an extension.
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

      // The closing end-of-contents tag is consumed here only when this call matched the SEQUENCE
      // tag itself.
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
      // key and objectName must be non-null before Encode is called, because this path has no null
      // checks, unlike Print. For example, key "a" (3 bytes) and objectName "bc" (4 bytes) give 7,
      // and the 2-byte header brings the total to 9.
      encode_length = objectName.Encode(buffer, true);
      totalLen += encode_length;
      encode_length = key.Encode(buffer, true);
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

      if (key != null)
      {
        key.Print(_out, "key", _level + 1);
      }
      if (objectName != null)
      {
        objectName.Print(_out, "objectName", _level + 1);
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
