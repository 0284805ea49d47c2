/*
 * Holds an ASN.1 SEQUENCE with one required BOOLEAN and an extension area, and converts it to and
 * from BER. Decode reads the outer SEQUENCE header, or takes an implicit length, and requires the
 * BOOLEAN first. It then gathers any trailing elements into extElem1. Encode writes the same parts
 * in reverse so that the header can carry the content length already counted. Print dumps the
 * populated fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 sequence 'AsnAdminAddGroupProfileResult'.
  //
  [ComVisible(false)]
  public class AsnAdminAddGroupProfileResult : Asn1Type
  {
    //
    // Member Fields
    //
    public Asn1Boolean bSuccess;
    /// <summary>
    /// Keeps any elements found after the known field, so they survive a decode followed by a
    /// re-encode. It is null when none were present.
    /// </summary>
    public Asn1OpenExt extElem1;

    #region Constructors
    public
    AsnAdminAddGroupProfileResult()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminAddGroupProfileResult(Asn1Boolean bSuccess_)
      : base()
    {
      bSuccess = (Asn1Boolean)bSuccess_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminAddGroupProfileResult(bool bSuccess_)
      : base()
    {
      bSuccess = new Asn1Boolean(bSuccess_);
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    #endregion // Constructors

    //
    // Methods
    //
    public void
    Init()
    {
      // Clears every field so that a reused instance cannot keep values from an earlier decode.
      bSuccess = null;
      extElem1 = null;
    }

    public override void
    Decode(Asn1BerDecodeBuffer buffer,
           bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, the SEQUENCE tag is consumed here and its length is returned.
      // Otherwise the caller has already read the tag and passes the length in.
      int bufInitPos = explicitTagging ?
                       MatchTag(buffer, Asn1Tag.SEQUENCE) :
                       implicitLength;

      Init();
      Asn1BerDecodeContext _context =
                  new Asn1BerDecodeContext(buffer, bufInitPos);
      IntHolder vLen = new IntHolder();

      // Universal class, primitive, tag 1 is BOOLEAN. The field is required, so a missing or
      // different first tag aborts the decode.
      if (_context.MatchElemTag((short)0, 0, 1, vLen, false))
      {
        bSuccess = new Asn1Boolean();
        bSuccess.Decode(buffer, true, vLen.mValue);
      }

      else
        throw new Asn1MissingRequiredException(buffer);

      if (!_context.Expired())
      {
        Asn1Tag peekedtag = buffer.PeekTag();

        // Another BOOLEAN after the required one repeats a root field rather than being an
        // extension, so it is rejected instead of being swallowed by extElem1.
        if (peekedtag.Equals((short)0, 0, 1))
          throw new Asn1SeqOrderException();
        else
        {
          extElem1 = new Asn1OpenExt();
          // Every remaining element up to the end of this SEQUENCE's content goes into the
          // extension, whatever its tag.
          while ((!_context.Expired()))
          {
            extElem1.DecodeComponent(buffer);
          }
        } // if ()
      }
      else
        extElem1 = null;

      // When MatchTag returned -9999, the content is closed by an end-of-contents marker. That
      // marker is consumed here so the buffer is left after this value.
      if (explicitTagging && (bufInitPos == -9999))
        MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int
    Encode(Asn1BerEncodeBuffer buffer,
           bool explicitTagging)
    {
      // Parts are encoded last first: extensions, then the BOOLEAN, and finally the SEQUENCE
      // header, whose length is the running total.
      int totalLocalBytes = 0;

      if (extElem1 != null)
        totalLocalBytes += extElem1.Encode(buffer, false);

      // bSuccess must be set before encoding. The default constructor and Init leave it null, and
      // the call would then fail here.
      totalLocalBytes += bSuccess.Encode(buffer, true);

      if (explicitTagging)
        totalLocalBytes += buffer.EncodeTagAndLength(
                                             Asn1Tag.SEQUENCE,
                                             totalLocalBytes);

      return totalLocalBytes;
    }

    public override void
    Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);

      _out.WriteLine(_varName + " {");

      if (bSuccess != null)
        bSuccess.Print(_out, "bSuccess", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }

} // namespace
