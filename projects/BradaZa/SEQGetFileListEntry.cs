/*
 * Carries one file-list entry, made of an identifier and a version as UTF8 strings, a language
 * integer and an installed flag, together with any trailing extension components, and converts it
 * to and from BER. Decode requires the four fields in that order and then hands any remaining
 * content to an open-extension holder. Encode writes the fields back in reverse, because the
 * buffer fills from its end. Init clears every field at the start of each Decode. SEQGetFilesList
 * builds its array from these entries.
 */
#pragma warning disable
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]

  public class SEQGetFileListEntry : Asn1Type
  {
    public Asn1UTF8String u8sIdentifier;
    public Asn1UTF8String u8sVersion;
    public Asn1Integer iLanguage;
    public Asn1Boolean bProductInstalled;
    /// <summary>
    /// Stays null unless decoding found components after the four known fields. When it is set,
    /// Encode emits it after those fields.
    /// </summary>
    public Asn1OpenExt extElem1;

    
    public SEQGetFileListEntry () {
      SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);

    }

    
    public SEQGetFileListEntry (Asn1UTF8String u8sIdentifier_, Asn1UTF8String u8sVersion_, Asn1Integer iLanguage_, Asn1Boolean bProductInstalled_) {
      u8sIdentifier = u8sIdentifier_;
      u8sVersion = u8sVersion_;
      iLanguage = iLanguage_;
      bProductInstalled = bProductInstalled_;
      SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);

    }

    
    /// <summary>
    /// Wraps the plain values in their ASN.1 types and leaves extElem1 null.
    /// </summary>
    public SEQGetFileListEntry (string u8sIdentifier_, string u8sVersion_, long iLanguage_, bool bProductInstalled_)
    {
      u8sIdentifier = new Asn1UTF8String (u8sIdentifier_);
      u8sVersion = new Asn1UTF8String (u8sVersion_);
      iLanguage = new Asn1Integer (iLanguage_);
      bProductInstalled = new Asn1Boolean (bProductInstalled_);
      SetKey (_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);

    }
    
    public void Init() {
      u8sIdentifier = null;
      u8sVersion = null;
      iLanguage = null;
      bProductInstalled = null;extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
                        bool explicitTagging, int implicitLength)
    {
      int _seqBlkLen =
        explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Clears the values from any earlier decode, so a reused instance holds nothing stale.
      Init ();
      Asn1BerDecodeContext pduContext =
        new Asn1BerDecodeContext (buffer, _seqBlkLen);

      IntHolder length = new IntHolder ();
      // Universal tag 12 is UTF8String. Each required field must appear in turn, or
      // Asn1MissingRequiredException stops the decode.
      if (pduContext.MatchElemTag ((short)0,(short)0,12,length,false)) {
        u8sIdentifier = new Asn1UTF8String ();
        u8sIdentifier.Decode (buffer, true, length.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (pduContext.MatchElemTag ((short)0,(short)0,12,length,false)) {
        u8sVersion = new Asn1UTF8String ();
        u8sVersion.Decode (buffer, true, length.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (pduContext.MatchElemTag ((short)0,(short)0,2,length,false)) {
        iLanguage = new Asn1Integer ();
        iLanguage.Decode (buffer, true, length.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (pduContext.MatchElemTag ((short)0,(short)0,1,length,false)) {
        bProductInstalled = new Asn1Boolean ();
        bProductInstalled.Decode (buffer, true, length.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      // Leftover content must not start with a UTF8String, INTEGER or BOOLEAN tag, since that
      // would be a root field repeated or out of order. Anything else is collected as extension
      // data until the context expires.
      if (!pduContext.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals ((short)0,(short)0,12) || tag.Equals ((short)0,(short)0,2) || tag.Equals ((short)0,(short)0,1))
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
      // Fields are written last to first. For example, identifier "ab" (4 bytes), version "1.0"
      // (5), language 7 (3) and the flag (3) total 15. Explicit tagging adds 2 for the tag and
      // length, so the method returns 17.
      _size = bProductInstalled.Encode (buffer, true);
      _totalSize += _size;

      _size = iLanguage.Encode (buffer, true);
      _totalSize += _size;

      _size = u8sVersion.Encode (buffer, true);
      _totalSize += _size;

      _size = u8sIdentifier.Encode (buffer, true);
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

      if (u8sIdentifier != null) {
        u8sIdentifier.Print (_out, "u8sIdentifier", _level + 1);
      }

      if (u8sVersion != null) {
        u8sVersion.Print (_out, "u8sVersion", _level + 1);
      }

      if (iLanguage != null) {
        iLanguage.Print (_out, "iLanguage", _level + 1);
      }

      if (bProductInstalled != null) {
        bProductInstalled.Print (_out, "bProductInstalled", _level + 1);
      }
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }

      Indent (_out, _level);
      _out.WriteLine ("}");

    }
  }
}
