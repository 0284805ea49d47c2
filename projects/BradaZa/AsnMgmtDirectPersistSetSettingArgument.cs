/*
 * Wraps a single required configuration setting in a BER SEQUENCE with room for trailing extension
 * components. Decode clears the fields and requires the setting as the first untagged SEQUENCE,
 * then gathers whatever follows into extElem1. Encode writes extElem1 and then the setting, and
 * adds the outer header when explicitTagging is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnMgmtDirectPersistSetSettingArgument : Asn1Type
  {
    /// <summary>
    /// Required: Decode throws Asn1MissingRequiredException without it, and Encode calls it with no
    /// null check.
    /// </summary>
    public AsnConfigurationManagerConfigurationSetting setting;
    public Asn1OpenExt extElem1;


    public AsnMgmtDirectPersistSetSettingArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtDirectPersistSetSettingArgument(AsnConfigurationManagerConfigurationSetting setting_)
    {
      setting = setting_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      setting = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int implTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext _status = new Asn1BerDecodeContext(buffer, implTaglen);
      IntHolder _lenHolder = new IntHolder();

      if (_status.MatchElemTag(0x0, 0x20, 0x10, _lenHolder, false))
      {
        setting = new AsnConfigurationManagerConfigurationSetting();
        setting.Decode(buffer, true, _lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);
      // Reached only after the setting was read. When the sequence is exhausted, extElem1 stays
      // null; otherwise every remaining component is appended to it.
      if (!_status.Expired())
      {
        Asn1Tag _nextTag = buffer.PeekTag();
        // A second SEQUENCE directly after the setting is rejected as out of order.
        if (_nextTag.Equals(0x0, 0x20, 0x10))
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
      // Encoded with explicitTagging true, so the setting writes its own SEQUENCE tag. For
      // example, a 10-byte setting body becomes 12 bytes, and the outer header brings the total to
      // 14.
      encode_length = setting.Encode(buffer, true);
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

      if (setting != null)
      {
        setting.Print(_out, "setting", _level + 1);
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
