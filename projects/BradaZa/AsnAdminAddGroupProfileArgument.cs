/*
 * Wraps one group profile as the sole mandatory element of a BER SEQUENCE and keeps any unknown
 * trailing components in extElem1. Decode requires the profile first, as a constructed SEQUENCE,
 * and hands it to AsnGroupProfile.Decode. Encode emits the extensions, then the profile, then the
 * optional outer header, so groupProfile must be non-null before encoding. Print recurses into the
 * profile with one extra indent level.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
public class AsnAdminAddGroupProfileArgument : Asn1Type {
    public AsnAdminAddGroupProfileArgument () 
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminAddGroupProfileArgument
    (AsnGroupProfile groupProfile_
    ) {
      groupProfile = groupProfile_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Clears both fields before decoding so that no earlier values remain.
    /// </summary>
    public void Init () 
    {
      groupProfile = null;
      extElem1 = null;
    }
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // Consumes the outer SEQUENCE tag only under explicit tagging. Otherwise the caller's
      // implicitLength is used.
      int implicitLength_ = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext _context_ = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder l = new IntHolder ();
      /* decode mandatory element 'groupProfile' */
      if (_context_.MatchElemTag((short)0 , (short)32 , 16 , l , false)) {
        groupProfile = new AsnGroupProfile ();
        groupProfile.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode extension elements. */
      if (! _context_.Expired()) {
        Asn1Tag t = buffer.PeekTag ();
        if (t.Equals((short)0 , (short)32 , 16)) {
          throw new Asn1SeqOrderException ();
        }

        extElem1 = new Asn1OpenExt ();
        // Stores each remaining component undecoded until the SEQUENCE length is used up.
        while (! _context_.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
      }
      else {
        extElem1 = null;
      }

      // Reads the end-of-contents marker that closes an indefinite-length encoding.
      if (explicitTagging && (implicitLength_ == Asn1Tag.INDEFINITE_LENGTH)) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength_ = 0, encodeLength_;

      /* encode extension elements. */
      if (extElem1 != null) {
        encodeLength_ = extElem1.Encode (buffer, false);
        totalLength_ += encodeLength_;
      }

      // The profile is encoded with its own tag. A null groupProfile throws here.
      encodeLength_ = groupProfile.Encode (buffer, true);
      totalLength_ += encodeLength_;

      if (explicitTagging) {
        // Prefixed after the contents because the header length must cover both the profile and
        // the extensions.
        totalLength_ += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength_);
      }
      return totalLength_;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      /* print comp: groupProfile */
      if (groupProfile != null) {
        groupProfile.Print (_out, "groupProfile", _level + 1);
      }

      /* print comp: extElem1 */
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }
      Indent(_out, _level); _out.WriteLine("}");
    }

    // Attributes
    public AsnGroupProfile groupProfile;
    public Asn1OpenExt extElem1;
  }
}
