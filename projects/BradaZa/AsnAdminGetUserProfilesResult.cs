/*
 * Carries the list of user profiles returned for a profile request. In BER it is a SEQUENCE whose
 * one required component is the list's own SEQUENCE, optionally followed by extension components.
 * Decode fills userProfiles and keeps anything left over in extElem1. Encode writes both back in
 * reverse, with the header last.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAdminGetUserProfilesResult : Asn1Type
{

  public AsnAdminGetUserProfilesResult() {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public AsnAdminGetUserProfilesResult
  (AsnUserProfileList userProfiles_)
  {
    userProfiles = userProfiles_;
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public void Init()
  {
    userProfiles = null;
    extElem1 = null;
  }

  public override void Decode
    (
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    int bufInitPos =
      explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) :
        implicitLength;
    Init ();
    Asn1BerDecodeContext ctx =
      new Asn1BerDecodeContext (buffer, bufInitPos);

    IntHolder len = new IntHolder ();

    // Class 0, constructed form 32, number 16 is the universal SEQUENCE tag. The list is decoded
    // with explicitTagging true, so it reads its own tag, and the length matched here is passed
    // along.
    if (ctx.MatchElemTag ((short)0, (short)32, 16, 
          len, false)) {
      userProfiles = new AsnUserProfileList ();
      userProfiles.Decode (buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException (buffer);
    } // end if ()

    // A second SEQUENCE after the list counts as an element out of order and raises
    // Asn1SeqOrderException. Any other remaining content is kept whole as extensions.
    if (!ctx.Expired ()) {
      Asn1Tag peekedTag = buffer.PeekTag ();
      if (peekedTag.Equals ((short)0, (short)32, 16))
        throw new Asn1SeqOrderException ();

      extElem1 = new Asn1OpenExt ();
      while (!ctx.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      extElem1 = null;

    if (explicitTagging && bufInitPos == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int size = 0;

    if (extElem1 != null) {
      int len = extElem1.Encode (buffer, false);
      size += len;
    } // end if ()

    // userProfiles must be set before encoding; if it is null, this call throws.
    int totalSize = userProfiles.Encode (buffer, true);
    size += totalSize;

    if (explicitTagging) {
      size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
    } // end if ()

    return size;
  }

  public override void Print
    (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (userProfiles != null)
      userProfiles.Print (_out, "userProfiles", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

  public AsnUserProfileList userProfiles;
  public Asn1OpenExt extElem1;
} // end AsnAdminGetUserProfilesResult

}
