/*
 * Carries one numbered piece of a file as a BER SEQUENCE of four mandatory elements: an INTEGER
 * id, an INTEGER chunk number, an OCTET STRING of data and a BOOLEAN last-chunk flag, followed by
 * any unrecognized extension components. Decode reads the elements in that fixed order into the
 * public fields and gathers whatever remains into extElem1. Encode writes them in reverse,
 * extensions first, and then adds the SEQUENCE header. Print writes an indented text dump of the
 * non-null fields. All four mandatory fields must be set, by a constructor or by Decode, before
 * Encode is called.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
public class AsnACUOnFileChunkArgument : Asn1Type {
    public AsnACUOnFileChunkArgument () 
    {
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    public AsnACUOnFileChunkArgument
    (Asn1Integer iFileID_, Asn1Integer iFileChunkNr_, 
     Asn1OctetString binFileData_, Asn1Boolean bLastChunk_
    ) {
      iFileID = iFileID_;
      iFileChunkNr = iFileChunkNr_;
      binFileData = binFileData_;
      bLastChunk = bLastChunk_;
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    /// <summary>
    /// Wraps plain values in new runtime objects, so the caller does not have to build the Asn1
    /// wrappers.
    /// </summary>
    public AsnACUOnFileChunkArgument 
    (long iFileID_, long iFileChunkNr_, byte[] binFileData_, bool bLastChunk_)
    {
      iFileID = new Asn1Integer(iFileID_);
      iFileChunkNr = new Asn1Integer(iFileChunkNr_);
      binFileData = new Asn1OctetString(binFileData_);
      bLastChunk = new Asn1Boolean(bLastChunk_);
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    /// <summary>
    /// Clears every field, including extElem1, so that Decode keeps nothing from an earlier
    /// message.
    /// </summary>
    public void Init () 
    {
      iFileID = null;
      iFileChunkNr = null;
      binFileData = null;
      bLastChunk = null;
      extElem1 = null;
    }
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging the SEQUENCE tag is read here and its length is returned. Otherwise
      // the caller has already consumed the tag and supplies the length.
      int implicitLength_ = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      // The context limits element matching to this SEQUENCE's length, so Expired becomes true
      // once the contents are used up.
      Asn1BerDecodeContext _context_ = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder l = new IntHolder ();
      /* decode mandatory element 'iFileID' */
      if (_context_.MatchElemTag((short)0 , (short)0 , 2 , l , false)) {
        iFileID = new Asn1Integer ();
        iFileID.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode mandatory element 'iFileChunkNr' */
      if (_context_.MatchElemTag((short)0 , (short)0 , 2 , l , false)) {
        iFileChunkNr = new Asn1Integer ();
        iFileChunkNr.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode mandatory element 'binFileData' */
      if (_context_.MatchElemTag((short)0 , (short)0 , 4 , l , false)) {
        binFileData = new Asn1OctetString ();
        binFileData.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode mandatory element 'bLastChunk' */
      if (_context_.MatchElemTag((short)0 , (short)0 , 1 , l , false)) {
        bLastChunk = new Asn1Boolean ();
        bLastChunk.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode extension elements. */
      if (! _context_.Expired()) {
        Asn1Tag t = buffer.PeekTag ();
        if (t.Equals((short)0 , (short)0 , 2) ||
            t.Equals((short)0 , (short)0 , 4) ||
            t.Equals((short)0 , (short)0 , 1)) {
          throw new Asn1SeqOrderException ();
        }

        extElem1 = new Asn1OpenExt ();
        // Each remaining component is kept as an undecoded open extension until the SEQUENCE
        // length is exhausted.
        while (! _context_.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
      }
      else {
        extElem1 = null;
      }

      // An indefinite-length SEQUENCE ends with an end-of-contents marker. It must be consumed so
      // that the buffer is left just past this value.
      if (explicitTagging && (implicitLength_ == Asn1Tag.INDEFINITE_LENGTH)) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Returns the bytes written, counting the SEQUENCE header only when explicitTagging is true.
    /// For example, 20 content bytes under a 2-byte header return 22.
    /// </summary>
    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength_ = 0, encodeLength_;

      /* encode extension elements. */
      if (extElem1 != null) {
        // Extensions go first because the fields are encoded in reverse of decode order. They are
        // passed false because each component carries its own tag.
        encodeLength_ = extElem1.Encode (buffer, false);
        totalLength_ += encodeLength_;
      }

      // Mandatory fields are used without null checks, so a field that was never set makes this
      // call throw.
      encodeLength_ = bLastChunk.Encode (buffer, true);
      totalLength_ += encodeLength_;

      /* encode element 'binFileData' */
      encodeLength_ = binFileData.Encode (buffer, true);
      totalLength_ += encodeLength_;

      /* encode element 'iFileChunkNr' */
      encodeLength_ = iFileChunkNr.Encode (buffer, true);
      totalLength_ += encodeLength_;

      /* encode element 'iFileID' */
      encodeLength_ = iFileID.Encode (buffer, true);
      totalLength_ += encodeLength_;

      if (explicitTagging) {
        // The header is written after the contents because its length field needs totalLength_.
        // The header size is then added to the returned total.
        totalLength_ += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength_);
      }
      return totalLength_;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      /* print comp: iFileID */
      if (iFileID != null) {
        iFileID.Print (_out, "iFileID", _level + 1);
      }

      /* print comp: iFileChunkNr */
      if (iFileChunkNr != null) {
        iFileChunkNr.Print (_out, "iFileChunkNr", _level + 1);
      }

      /* print comp: binFileData */
      if (binFileData != null) {
        binFileData.Print (_out, "binFileData", _level + 1);
      }

      /* print comp: bLastChunk */
      if (bLastChunk != null) {
        bLastChunk.Print (_out, "bLastChunk", _level + 1);
      }

      /* print comp: extElem1 */
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }
      Indent(_out, _level); _out.WriteLine("}");
    }

    // Attributes
    public Asn1Integer iFileID;
    public Asn1Integer iFileChunkNr;
    public Asn1OctetString binFileData;
    public Asn1Boolean bLastChunk;
    public Asn1OpenExt extElem1;
  }
}
