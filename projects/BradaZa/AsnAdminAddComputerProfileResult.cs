/*
 * Returns the outcome of adding a computer profile as a BER SEQUENCE that holds one mandatory
 * BOOLEAN, bSuccess, followed by optional extension components. Decode sets bSuccess and gathers
 * any leftover components into extElem1. Encode writes them in reverse, extensions first, and
 * wraps the total in a SEQUENCE header when explicitTagging is true. Print shows only the non-null
 * fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
public class AsnAdminAddComputerProfileResult : Asn1Type {
    public AsnAdminAddComputerProfileResult () 
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminAddComputerProfileResult
    (Asn1Boolean bSuccess_
    ) {
      bSuccess = bSuccess_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain bool in a new Asn1Boolean.
    /// </summary>
    public AsnAdminAddComputerProfileResult 
    (bool bSuccess_)
    {
      bSuccess = new Asn1Boolean(bSuccess_);
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Resets both fields so that a reused instance starts each Decode empty.
    /// </summary>
    public void Init () 
    {
      bSuccess = null;
      extElem1 = null;
    }
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // Takes the length from the SEQUENCE tag under explicit tagging, or from the caller
      // otherwise.
      int implicitLength_ = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext _context_ = new Asn1BerDecodeContext (buffer, implicitLength_);
      IntHolder l = new IntHolder ();
      /* decode mandatory element 'bSuccess' */
      if (_context_.MatchElemTag((short)0 , (short)0 , 1 , l , false)) {
        bSuccess = new Asn1Boolean ();
        bSuccess.Decode (buffer, true, l.mValue);
      }
      else {
        throw new Asn1MissingRequiredException (buffer);
      }

      /* decode extension elements. */
      if (! _context_.Expired()) {
        // A second BOOLEAN after bSuccess is an order error, not an extension.
        Asn1Tag t = buffer.PeekTag ();
        if (t.Equals((short)0 , (short)0 , 1)) {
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

      // Consumes the end-of-contents marker when the outer length was indefinite.
      if (explicitTagging && (implicitLength_ == Asn1Tag.INDEFINITE_LENGTH)) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // Holds the running byte count. For example, a 3-byte BOOLEAN (tag, length, value) with no
      // extensions returns 3, or 5 with a 2-byte SEQUENCE header.
      int totalLength_ = 0, encodeLength_;

      /* encode extension elements. */
      if (extElem1 != null) {
        encodeLength_ = extElem1.Encode (buffer, false);
        totalLength_ += encodeLength_;
      }

      // bSuccess is not null-checked, so it must be set before encoding.
      encodeLength_ = bSuccess.Encode (buffer, true);
      totalLength_ += encodeLength_;

      if (explicitTagging) {
        totalLength_ += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength_);
      }
      return totalLength_;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      /* print comp: bSuccess */
      if (bSuccess != null) {
        bSuccess.Print (_out, "bSuccess", _level + 1);
      }

      /* print comp: extElem1 */
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }
      Indent(_out, _level); _out.WriteLine("}");
    }

    // Attributes
    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;
  }
}
