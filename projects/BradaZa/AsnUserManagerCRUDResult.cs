/*
 * Maps a BER-encoded SEQUENCE holding one required INTEGER result code, plus any trailing
 * extension elements, to and from this object. Decode resets the fields, reads the INTEGER inside
 * the bounds of the sequence length and gathers everything after it into an open extension. Encode
 * writes the extension first and the INTEGER second, then prepends the SEQUENCE header. Print
 * renders the set fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// Encode/decode class for ASN.1 SEQUENCE type AsnUserManagerCRUDResult
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUserManagerCRUDResult : Asn1Type
  {
    public AsnUserManagerCRUDResult()
    {
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerCRUDResult(Asn1Integer iResultCode_)
    {
      iResultCode = iResultCode_;
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerCRUDResult(long iResultCode_)
    {
      iResultCode = new Asn1Integer(iResultCode_);
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    /// <summary>
    /// Required; Encode uses it without a null check, so it must be set before encoding.
    /// </summary>
    public Asn1Integer iResultCode;
    public Asn1OpenExt extElem1;

    public void Init()
    {
      iResultCode = null;
      extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, len);
      IntHolder data = new IntHolder();

      if (s.MatchElemTag(0, 0, 2, data, false))
      {
        this.iResultCode = new Asn1Integer();
        this.iResultCode.Decode(buffer, true, data.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      
      if (!s.Expired())
      {
        Asn1Tag peekTag = buffer.PeekTag();
        // Another INTEGER after the result code is treated as an out-of-order repeat rather than
        // as an extension.
        if (peekTag.Equals(0, 0, 2))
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

      // The extension is written before the result code because the encode buffer is filled from
      // the end. For a result code of 0 this step adds 3 bytes (02 01 00), and the SEQUENCE header
      // brings the total to 5.
      encodeLength = this.iResultCode.Encode(buffer, true);
      totalLength += encodeLength;


      if (explicitTagging)
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      return totalLength;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");


      if (iResultCode != null)
        iResultCode.Print(_out, "iResultCode", (_level + 1));
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", (_level + 1));
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
