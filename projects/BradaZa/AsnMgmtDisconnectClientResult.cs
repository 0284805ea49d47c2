/*
 * Carries a required BOOLEAN outcome plus optional extension components as a BER SEQUENCE. Decode
 * resets the fields and requires the BOOLEAN first, throwing Asn1MissingRequiredException without
 * it. It then stores any remaining components in extElem1. Encode writes extElem1, then the
 * BOOLEAN, then the outer header, and Print shows the fields that are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnMgmtDisconnectClientResult : Asn1Type
  {
    public Asn1Boolean bResult;
    public Asn1OpenExt extElem1;


    public AsnMgmtDisconnectClientResult() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }

    public AsnMgmtDisconnectClientResult(Asn1Boolean bResult_)
    {
      bResult = bResult_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain bool, so bResult is never null after this constructor runs.
    /// </summary>
    public AsnMgmtDisconnectClientResult(bool bResult_)
    {
      bResult = new Asn1Boolean(bResult_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init()
    {
      // Decode calls this before reading, so a Decode that throws leaves bResult null.
      bResult = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int implTaglen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext _status = new Asn1BerDecodeContext(buffer, implTaglen);
      IntHolder _lenHolder = new IntHolder();

      // Universal tag 1 is BOOLEAN.
      if (_status.MatchElemTag(0x0, 0x0, 1, _lenHolder, false))
      {
        bResult = new Asn1Boolean();
        bResult.Decode(buffer, true, _lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);
      if (!_status.Expired())
      {
        Asn1Tag _nextTag = buffer.PeekTag();
        // A second BOOLEAN after the first is reported as out of order.
        if (_nextTag.Equals(0x0, 0x0, 1))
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
      // bResult must be set, because Encode does not check it. A BOOLEAN takes 3 bytes with its
      // tag, so a result with no extensions is 3 bytes, or 5 with the SEQUENCE header.
      encode_length = bResult.Encode(buffer, true);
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

      if (bResult != null)
      {
        bResult.Print(_out, "bResult", _level + 1);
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
