/*
 * Carries a call-transfer announcement, made of three UTF8 strings (transferring number, called
 * number and external caller) plus any trailing extension components, and converts it to and from
 * BER. Decode resets the fields through Init, then requires the three strings in order, then
 * gathers any remaining content as extensions. Encode writes the extensions first and the strings
 * in reverse, because the buffer fills from its end, and adds the SEQUENCE header under explicit
 * tagging. Print writes the non-null fields inside braces.
 */
#pragma warning disable
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]

  public class SystemAnnounceCallTransferArgument : Asn1Type
  {
    public Asn1UTF8String u8sTransferringNumber;
    public Asn1UTF8String u8sCalledNumber;
    public Asn1UTF8String u8sExternalCaller;
    /// <summary>
    /// Null unless decoding met components beyond the three strings. Encode skips it when it is
    /// null.
    /// </summary>
    public Asn1OpenExt extElem1;

    
    public SystemAnnounceCallTransferArgument () {
      SetKey (_UC_Server_Access_Protocol_SystemValues._rtkey);

    }

    
    public SystemAnnounceCallTransferArgument (Asn1UTF8String u8sTransferringNumber_, Asn1UTF8String u8sCalledNumber_, Asn1UTF8String u8sExternalCaller_) {
      u8sTransferringNumber = u8sTransferringNumber_;
      u8sCalledNumber = u8sCalledNumber_;
      u8sExternalCaller = u8sExternalCaller_;
      SetKey (_UC_Server_Access_Protocol_SystemValues._rtkey);

    }

    
    /// <summary>
    /// Converts plain strings to Asn1UTF8String. Extensions are left null.
    /// </summary>
    public SystemAnnounceCallTransferArgument (string u8sTransferringNumber_, string u8sCalledNumber_, string u8sExternalCaller_)
    {
      u8sTransferringNumber = new Asn1UTF8String (u8sTransferringNumber_);
      u8sCalledNumber = new Asn1UTF8String (u8sCalledNumber_);
      u8sExternalCaller = new Asn1UTF8String (u8sExternalCaller_);
      SetKey (_UC_Server_Access_Protocol_SystemValues._rtkey);

    }
    
    public void Init() {
      u8sTransferringNumber = null;
      u8sCalledNumber = null;
      u8sExternalCaller = null;extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
                        bool explicitTagging, int implicitLength)
    {
      int _seqBlkLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Resets every field, so nothing from an earlier decode survives on a reused instance.
      Init ();
      Asn1BerDecodeContext pduContext =
        new Asn1BerDecodeContext (buffer, _seqBlkLen);

      IntHolder length = new IntHolder ();
      // Tag 12 is UTF8String. The three strings share that tag, so they are told apart only by
      // their order, and each one missing throws Asn1MissingRequiredException.
      if (pduContext.MatchElemTag ((short)0,(short)0,12,length,false)) {
        u8sTransferringNumber = new Asn1UTF8String ();
        u8sTransferringNumber.Decode (buffer, true, length.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (pduContext.MatchElemTag ((short)0,(short)0,12,length,false)) {
        u8sCalledNumber = new Asn1UTF8String ();
        u8sCalledNumber.Decode (buffer, true, length.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (pduContext.MatchElemTag ((short)0,(short)0,12,length,false)) {
        u8sExternalCaller = new Asn1UTF8String ();
        u8sExternalCaller.Decode (buffer, true, length.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      // A fourth UTF8String here counts as an ordering error and throws Asn1SeqOrderException. Any
      // other tag starts extension data, which is read until the context expires.
      if (!pduContext.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals ((short)0,(short)0,12))
          throw new Asn1SeqOrderException ();

        extElem1 = new Asn1OpenExt ();
        while (!pduContext.Expired()) extElem1.DecodeComponent (buffer);
      }
      else {
        extElem1 = null;
      }
      // Consumes the BER end-of-contents tag that follows the contents when the length came back
      // as -9999 under explicit tagging.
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
      // Encode needs all three strings to be non-null. For example, strings of 5, 6 and 4 bytes
      // give 15, or 17 with the SEQUENCE header.
      _size = u8sExternalCaller.Encode (buffer, true);
      _totalSize += _size;

      _size = u8sCalledNumber.Encode (buffer, true);
      _totalSize += _size;

      _size = u8sTransferringNumber.Encode (buffer, true);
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

      if (u8sTransferringNumber != null) {
        u8sTransferringNumber.Print (_out, "u8sTransferringNumber", _level + 1);
      }

      if (u8sCalledNumber != null) {
        u8sCalledNumber.Print (_out, "u8sCalledNumber", _level + 1);
      }

      if (u8sExternalCaller != null) {
        u8sExternalCaller.Print (_out, "u8sExternalCaller", _level + 1);
      }
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }

      Indent (_out, _level);
      _out.WriteLine ("}");

    }
  }
}
