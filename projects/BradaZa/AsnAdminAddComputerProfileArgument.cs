/*
 * Wraps one computer profile as the single mandatory element of a BER SEQUENCE and keeps any
 * unrecognized trailing components in extElem1. Decode expects the profile as a nested constructed
 * SEQUENCE and passes its contents to AsnComputerProfile.Decode. Encode writes the extensions,
 * then the profile, then an optional outer SEQUENCE header. computerProfile must be set before
 * Encode is called.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
public class AsnAdminAddComputerProfileArgument : Asn1Type {
    public AsnAdminAddComputerProfileArgument () 
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminAddComputerProfileArgument
    (AsnComputerProfile computerProfile_
    ) {
      computerProfile = computerProfile_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Clears both fields so that Decode starts from an empty state.
    /// </summary>
    public void Init () 
    {
      computerProfile = null;
      extElem1 = null;
    }
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // Reads the outer SEQUENCE tag only under explicit tagging. Otherwise the caller's
      // implicitLength bounds the contents.
      int implicitLength_ = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext _context_ = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder l = new IntHolder ();
      /* decode mandatory element 'computerProfile' */
      if (_context_.MatchElemTag((short)0 , (short)32 , 16 , l , false)) {
        computerProfile = new AsnComputerProfile ();
        computerProfile.Decode (buffer, true, l.mValue);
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
        while (! _context_.Expired()) {
          extElem1.DecodeComponent (buffer);
        }
      }
      else {
        extElem1 = null;
      }

      // Consumes the end-of-contents marker of an indefinite-length outer SEQUENCE.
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

      // The profile is encoded with its own SEQUENCE header. A null profile throws here.
      encodeLength_ = computerProfile.Encode (buffer, true);
      totalLength_ += encodeLength_;

      if (explicitTagging) {
        // Added last because the header's length is the sum of the profile and extension bytes.
        totalLength_ += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength_);
      }
      return totalLength_;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      /* print comp: computerProfile */
      if (computerProfile != null) {
        computerProfile.Print (_out, "computerProfile", _level + 1);
      }

      /* print comp: extElem1 */
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }
      Indent(_out, _level); _out.WriteLine("}");
    }

    // Attributes
    public AsnComputerProfile computerProfile;
    public Asn1OpenExt extElem1;
  }
}
