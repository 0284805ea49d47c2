/*
 * Wraps one optional configuration setting, carried under context tag [0], in a BER SEQUENCE that
 * may also end in unknown extension components. Decode resets the state and reads the setting when
 * its tag is present. It then either collects the remaining bytes into extElem1 or leaves that
 * field null. Encode reverses this process, and Print writes the non-null parts.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnMgmtDirectPersistGetSettingResult : Asn1Type
  {
    /// <summary>
    /// May legitimately be null, in which case Encode and Print simply leave it out.
    /// </summary>
    public AsnConfigurationManagerConfigurationSetting setting;
    public Asn1OpenExt extElem1;


    public AsnMgmtDirectPersistGetSettingResult() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtDirectPersistGetSettingResult(AsnConfigurationManagerConfigurationSetting setting_)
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

      // Decoded with explicitTagging false because the [0] tag replaces the setting's own tag. The
      // length comes from _lenHolder.
      if (_status.MatchElemTag(0x80, 0x20, 0x0, _lenHolder, true))
      {
        setting = new AsnConfigurationManagerConfigurationSetting();
        setting.Decode(buffer, false, _lenHolder.mValue);
        if (_lenHolder.mValue == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      if (!_status.Expired())
      {
        Asn1Tag _nextTag = buffer.PeekTag();
        // A second [0] component among the trailing bytes is treated as a sequence-order error,
        // not as an extension.
        if (_nextTag.Equals(0x80, 0x20, 0x0))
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

      // The extension bytes are written first because the buffer is filled from the back. If
      // setting is null, only extElem1 and the header remain, so an empty result encodes to the
      // 2-byte SEQUENCE header alone.
      if (extElem1 != null)
      {
        encode_length = extElem1.Encode(buffer, false);
        totalLen += encode_length;
      }
      if (setting != null)
      {
        encode_length = setting.Encode(buffer, false);
        totalLen += encode_length;
        totalLen += buffer.EncodeTagAndLength(0x80, 0x20, 0x0, encode_length);
      }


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
