/*
 * Holds an ASN.1 SEQUENCE whose single required component is an AsnUserProfile, plus an extension
 * area, and converts it to and from BER. Decode expects the nested profile under a constructed
 * SEQUENCE tag and passes the length found by MatchElemTag on to AsnUserProfile.Decode. It then
 * sweeps whatever follows into extElem1. Encode writes the extensions and the profile back to
 * front before the optional outer header, and Print shows the fields that are present, indented.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 sequence 'AsnAdminAddUserProfileArgument'.
  //
  [ComVisible(false)]
  public class AsnAdminAddUserProfileArgument : Asn1Type
  {
    //
    // Member Fields
    //
    public AsnUserProfile userProfile;
    /// <summary>
    /// Holds trailing elements that are not the profile, so they are kept on decode and written
    /// back on encode. It is null when none were present.
    /// </summary>
    public Asn1OpenExt extElem1;

    #region Constructors
    public
    AsnAdminAddUserProfileArgument()
      : base()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminAddUserProfileArgument(AsnUserProfile userProfile_)
      : base()
    {
      userProfile = (AsnUserProfile)userProfile_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    #endregion // Constructors

    //
    // Methods
    //
    public void
    Init()
    {
      // Resets both fields before a decode, so a failed or partial decode does not mix old and new
      // data.
      userProfile = null;
      extElem1 = null;
    }

    public override void
    Decode(Asn1BerDecodeBuffer buffer,
           bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, MatchTag reads the SEQUENCE tag and yields the content length. With
      // implicit tagging, the caller's length is used as is.
      int bufInitPos = explicitTagging ?
                       MatchTag(buffer, Asn1Tag.SEQUENCE) :
                       implicitLength;

      Init();
      Asn1BerDecodeContext _context =
                  new Asn1BerDecodeContext(buffer, bufInitPos);
      IntHolder vLen = new IntHolder();

      // Universal, constructed, tag 16 is the SEQUENCE tag the nested profile carries. Any other
      // first element means the required profile is missing.
      if (_context.MatchElemTag((short)0, 32, 16, vLen, false))
      {
        userProfile = new AsnUserProfile();
        userProfile.Decode(buffer, true, vLen.mValue);
      }

      else
        throw new Asn1MissingRequiredException(buffer);

      if (!_context.Expired())
      {
        Asn1Tag peekedtag = buffer.PeekTag();

        // A second SEQUENCE at this point would match the profile field again, so it is reported
        // as out of order rather than kept as an extension.
        if (peekedtag.Equals((short)0, 32, 16))
          throw new Asn1SeqOrderException();
        else
        {
          extElem1 = new Asn1OpenExt();
          // Decoding continues element by element until the context reports that this SEQUENCE's
          // content length is used up.
          while ((!_context.Expired()))
          {
            extElem1.DecodeComponent(buffer);
          }
        } // if ()
      }
      else
        extElem1 = null;

      // The end-of-contents marker is read only for an explicitly tagged value whose MatchTag
      // result was -9999.
      if (explicitTagging && (bufInitPos == -9999))
        MatchTag(buffer, Asn1Tag.EOC);

    }

    public override int
    Encode(Asn1BerEncodeBuffer buffer,
           bool explicitTagging)
    {
      int totalLocalBytes = 0;

      // Extensions are written first because the buffer is filled from the back. This places them
      // after the profile in the final bytes.
      if (extElem1 != null)
        totalLocalBytes += extElem1.Encode(buffer, false);

      // userProfile must be non-null here; the default constructor does not set it.
      totalLocalBytes += userProfile.Encode(buffer, true);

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

      if (userProfile != null)
        userProfile.Print(_out, "userProfile", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }

} // namespace
