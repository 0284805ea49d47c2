/*
 * Carries a call-transfer result holding a single success flag plus any trailing extension
 * components, and converts it to and from BER. Decode resets the fields, requires the BOOLEAN,
 * then collects whatever else the sequence holds as extensions. Encode writes the extensions first
 * and then the flag, because the buffer fills from its end, and prefixes the SEQUENCE header under
 * explicit tagging. Print shows the non-null fields inside braces.
 */
#pragma warning disable
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]

  public class SystemAnnounceCallTransferResult : Asn1Type
  {
    public Asn1Boolean bSuccess;
    /// <summary>
    /// Null unless decoding found content after the flag.
    /// </summary>
    public Asn1OpenExt extElem1;

    
    public SystemAnnounceCallTransferResult () {
      SetKey (_UC_Server_Access_Protocol_SystemValues._rtkey);

    }

    
    public SystemAnnounceCallTransferResult (Asn1Boolean bSuccess_) {
      bSuccess = bSuccess_;
      SetKey (_UC_Server_Access_Protocol_SystemValues._rtkey);

    }

    
    public SystemAnnounceCallTransferResult (bool bSuccess_)
    {
      bSuccess = new Asn1Boolean (bSuccess_);
      SetKey (_UC_Server_Access_Protocol_SystemValues._rtkey);

    }
    
    public void Init() {
      bSuccess = null;extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
                        bool explicitTagging, int implicitLength)
    {
      int _seqBlkLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();
      Asn1BerDecodeContext pduContext =
        new Asn1BerDecodeContext (buffer, _seqBlkLen);

      IntHolder length = new IntHolder ();
      // Universal tag 1 is BOOLEAN. Without it, the decode fails with
      // Asn1MissingRequiredException.
      if (pduContext.MatchElemTag ((short)0,(short)0,1,length,false)) {
        bSuccess = new Asn1Boolean ();
        bSuccess.Decode (buffer, true, length.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      // A second BOOLEAN after the first is rejected as out of order. Any other content becomes
      // extension data.
      if (!pduContext.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals ((short)0,(short)0,1))
          throw new Asn1SeqOrderException ();

        extElem1 = new Asn1OpenExt ();
        while (!pduContext.Expired()) extElem1.DecodeComponent (buffer);
      }
      else {
        extElem1 = null;
      }
      if (explicitTagging && _seqBlkLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int _totalSize = 0;
      int _size;
      if (extElem1 != null) {
        _size = extElem1.Encode (buffer, false);
      _totalSize += _size;
      }
      // bSuccess must be set, since it is encoded without a null check. A BOOLEAN takes 3 bytes,
      // so explicit tagging returns 5 when there is no extension.
      _size = bSuccess.Encode (buffer, true);
      _totalSize += _size;

      if (explicitTagging) {
        _totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totalSize);
      }
      return _totalSize;
    }


    public override void Print (TextWriter _out, String _varName, int _level)
    {

      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (bSuccess != null) {
        bSuccess.Print (_out, "bSuccess", _level + 1);
      }
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }

      Indent (_out, _level);
      _out.WriteLine ("}");

    }
  }
}
