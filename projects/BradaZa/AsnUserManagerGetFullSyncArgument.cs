/*
 * Encodes and decodes a BER SEQUENCE with a single required UTF8String sync state and room for
 * extension elements after it. Decode reads inside the length bound taken from the SEQUENCE header
 * or given by the caller, and rejects a missing or repeated sync state. Any other trailing
 * components are gathered into the extension. Encode walks the fields backwards and sums the bytes
 * each step writes.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// Encode/decode class for ASN.1 SEQUENCE type AsnUserManagerGetFullSyncArgument
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUserManagerGetFullSyncArgument : Asn1Type
  {
    public AsnUserManagerGetFullSyncArgument()
    {
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerGetFullSyncArgument(Asn1UTF8String u8sSyncState_)
    {
      u8sSyncState = u8sSyncState_;
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }
    public AsnUserManagerGetFullSyncArgument(string u8sSyncState_)
    {
      u8sSyncState = new Asn1UTF8String(u8sSyncState_);
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    /// <summary>
    /// Required in both directions: Decode throws if it is absent, and Encode dereferences it
    /// directly.
    /// </summary>
    public Asn1UTF8String u8sSyncState;
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Decode calls this before reading, so a reused instance starts with both fields null.
    /// </summary>
    public void Init()
    {
      u8sSyncState = null;
      extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, len);
      IntHolder data = new IntHolder();

      if (s.MatchElemTag(0, 0, 12, data, false))
      {
        this.u8sSyncState = new Asn1UTF8String();
        this.u8sSyncState.Decode(buffer, true, data.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      
      if (!s.Expired())
      {
        Asn1Tag peekTag = buffer.PeekTag();
        if (peekTag.Equals(0, 0, 12))
        {
          // Raised when the next tag is again a UTF8String, since the single root component has
          // already been read.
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

      encodeLength = this.u8sSyncState.Encode(buffer, true);
      totalLength += encodeLength;


      if (explicitTagging)
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      return totalLength;
    }

    /// <summary>
    /// Each set field is printed one level deeper than the opening line, and the closing brace
    /// returns to the caller's level.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");


      if (u8sSyncState != null)
        u8sSyncState.Print(_out, "u8sSyncState", (_level + 1));
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", (_level + 1));
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
