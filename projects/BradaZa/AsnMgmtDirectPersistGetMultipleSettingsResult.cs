/*
 * Represents a BER SEQUENCE that holds an optional configuration under context tag [0], followed
 * by any unknown trailing components kept as an open extension. Decode first clears the fields
 * through Init. It then reads the tagged configuration if it is present and gathers any remaining
 * bytes into extElem1. Encode writes the same parts back in reverse order and adds the SEQUENCE
 * header last, and Print writes the non-null parts as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnMgmtDirectPersistGetMultipleSettingsResult : Asn1Type
  {
    /// <summary>
    /// Optional: it stays null after decoding when the [0] component is absent, and Encode and
    /// Print skip it when null.
    /// </summary>
    public AsnConfigurationManagerConfiguration settings;
    /// <summary>
    /// Holds any components found after the known one, so unknown extensions survive a decode
    /// followed by a re-encode.
    /// </summary>
    public Asn1OpenExt extElem1;


    public AsnMgmtDirectPersistGetMultipleSettingsResult() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtDirectPersistGetMultipleSettingsResult(AsnConfigurationManagerConfiguration settings_)
    {
      settings = settings_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      settings = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int implTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext _status = new Asn1BerDecodeContext(buffer, implTaglen);
      IntHolder _lenHolder = new IntHolder();

      // The configuration is implicitly tagged with the context-specific constructed tag [0]. Its
      // own decoder is therefore called with explicitTagging false and the length read here.
      if (_status.MatchElemTag(0x80, 0x20, 0x0, _lenHolder, true))
      {
        settings = new AsnConfigurationManagerConfiguration();
        settings.Decode(buffer, false, _lenHolder.mValue);
        // A length of -9999 is paired with a trailing end-of-contents tag, which must be consumed
        // before the next component is read.
        if (_lenHolder.mValue == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      if (!_status.Expired())
      {
        Asn1Tag _nextTag = buffer.PeekTag();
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

      // Components are written last-first. For example, a 5-byte configuration body gets a 2-byte
      // [0] header for a totalLen of 7, and a 2-byte SEQUENCE header brings it to 9.
      if (extElem1 != null)
      {
        encode_length = extElem1.Encode(buffer, false);
        totalLen += encode_length;
      }
      if (settings != null)
      {
        encode_length = settings.Encode(buffer, false);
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

      if (settings != null)
      {
        settings.Print(_out, "settings", _level + 1);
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
