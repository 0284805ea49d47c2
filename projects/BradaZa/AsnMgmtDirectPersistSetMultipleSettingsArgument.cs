/*
 * Carries two required configurations, one of settings to update or create and one of settings to
 * remove, as a BER SEQUENCE with optional trailing extensions. Both are untagged SEQUENCE values,
 * so Decode tells them apart only by order. It throws Asn1MissingRequiredException when either is
 * missing and puts leftover bytes into extElem1. Encode writes the parts in reverse and adds the
 * outer SEQUENCE header when asked, and Print lists the non-null parts.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnMgmtDirectPersistSetMultipleSettingsArgument : Asn1Type
  {
    /// <summary>
    /// Required: Decode fails without it, and Encode dereferences it without a null check.
    /// </summary>
    public AsnConfigurationManagerConfiguration settingsToUpdateOrCreate;
    public AsnConfigurationManagerConfiguration settingsToRemove;
    public Asn1OpenExt extElem1;


    public AsnMgmtDirectPersistSetMultipleSettingsArgument() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtDirectPersistSetMultipleSettingsArgument(AsnConfigurationManagerConfiguration settingsToUpdateOrCreate_, AsnConfigurationManagerConfiguration settingsToRemove_)
    {
      settingsToUpdateOrCreate = settingsToUpdateOrCreate_;
      settingsToRemove = settingsToRemove_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      settingsToUpdateOrCreate = null;
      settingsToRemove = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int implTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext _status = new Asn1BerDecodeContext(buffer, implTaglen);
      IntHolder _lenHolder = new IntHolder();

      // Tag 0x10 with the constructed bit 0x20 is the universal SEQUENCE tag. It is matched for
      // each configuration in turn, and each value is decoded with explicitTagging true and the
      // length just read.
      if (_status.MatchElemTag(0x0, 0x20, 0x10, _lenHolder, false))
      {
        settingsToUpdateOrCreate = new AsnConfigurationManagerConfiguration();
        settingsToUpdateOrCreate.Decode(buffer, true, _lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);
      if (_status.MatchElemTag(0x0, 0x20, 0x10, _lenHolder, false))
      {
        settingsToRemove = new AsnConfigurationManagerConfiguration();
        settingsToRemove.Decode(buffer, true, _lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);
      if (!_status.Expired())
      {
        Asn1Tag _nextTag = buffer.PeekTag();
        // A third SEQUENCE after both required ones is an order error rather than an extension.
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
      // settingsToRemove is written before settingsToUpdateOrCreate so that, with the buffer
      // filled from the end, the encoded order puts update-or-create first. Swapping these calls
      // would swap the two lists for whoever decodes the result.
      encode_length = settingsToRemove.Encode(buffer, true);
      totalLen += encode_length;
      encode_length = settingsToUpdateOrCreate.Encode(buffer, true);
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

      if (settingsToUpdateOrCreate != null)
      {
        settingsToUpdateOrCreate.Print(_out, "settingsToUpdateOrCreate", _level + 1);
      }
      if (settingsToRemove != null)
      {
        settingsToRemove.Print(_out, "settingsToRemove", _level + 1);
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
