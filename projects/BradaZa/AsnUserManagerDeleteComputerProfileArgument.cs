/*
 * Converts between BER bytes and a SEQUENCE whose single required root component is a UTF8String
 * computer ID, with any further elements kept as an opaque extension. The decode context limits
 * reading to the sequence's content length, so the required check and the extension loop both stop
 * at its end. Encoding runs in reverse wire order and returns the number of bytes written.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// Encode/decode class for ASN.1 SEQUENCE type AsnUserManagerDeleteComputerProfileArgument
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUserManagerDeleteComputerProfileArgument : Asn1Type
  {
    public AsnUserManagerDeleteComputerProfileArgument()
    {
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerDeleteComputerProfileArgument(Asn1UTF8String computerID_)
    {
      computerID = computerID_;
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerDeleteComputerProfileArgument(string computerID_)
    {
      computerID = new Asn1UTF8String(computerID_);
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public Asn1UTF8String computerID;
    public Asn1OpenExt extElem1;

    public void Init()
    {
      computerID = null;
      extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging the SEQUENCE tag is matched here and its content length taken from
      // it; otherwise the caller supplies the length.
      int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      // Clears both fields first so nothing from an earlier decode survives on this instance.
      Init();

      Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, len);
      IntHolder data = new IntHolder();

      // Succeeds only if the next element is a universal UTF8String, and leaves its content length
      // in data.mValue for the decode below. A mismatch or an empty sequence raises the
      // missing-required error instead.
      if (s.MatchElemTag(0, 0, 12, data, false))
      {
        this.computerID = new Asn1UTF8String();
        this.computerID.Decode(buffer, true, data.mValue);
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

      encodeLength = this.computerID.Encode(buffer, true);
      totalLength += encodeLength;


      if (explicitTagging)
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      return totalLength;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");


      if (computerID != null)
        computerID.Print(_out, "computerID", (_level + 1));
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", (_level + 1));
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
