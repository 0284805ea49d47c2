/*
 * Holds the two integer flags of a user-profile request and converts them to and from BER as a
 * SEQUENCE of two INTEGERs, optionally followed by extension data. Decode reads the flags in
 * order, throws when either one is missing, and gathers any trailing components into extElem1.
 * Encode writes extElem1 first, then the flags in reverse, then the SEQUENCE header, so a decoded
 * object re-encodes with its extensions kept. Print writes an indented dump in braces and skips
 * null members.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnAdminGetUserProfilesArgument : Asn1Type
{

  public AsnAdminGetUserProfilesArgument() {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public AsnAdminGetUserProfilesArgument
  (Asn1Integer iActiveUsersOnly_,
   Asn1Integer iFilterOnlineState_)
  {
    iActiveUsersOnly = iActiveUsersOnly_;
    iFilterOnlineState = iFilterOnlineState_;
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  /// <summary>
  /// Wraps each plain long in a new Asn1Integer, so callers do not have to build runtime objects
  /// themselves.
  /// </summary>
  public AsnAdminGetUserProfilesArgument
  (long iActiveUsersOnly_,
   long iFilterOnlineState_)
  {
    iActiveUsersOnly = new Asn1Integer(iActiveUsersOnly_);
    iFilterOnlineState = new Asn1Integer(iFilterOnlineState_);
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  /// <summary>
  /// Decode calls this first, so no value from an earlier decode survives on a reused object.
  /// </summary>
  public void Init()
  {
    iActiveUsersOnly = null;
    iFilterOnlineState = null;
    extElem1 = null;
  }

  public override void Decode
    (
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    // With explicit tagging, the outer SEQUENCE tag and length are read here. Otherwise the caller
    // has already consumed them and passes the content length in implicitLength.
    int bufInitPos =
      explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) :
        implicitLength;
    Init ();
    Asn1BerDecodeContext ctx =
      new Asn1BerDecodeContext (buffer, bufInitPos);

    IntHolder len = new IntHolder ();

    // Both fields carry the universal INTEGER tag (class 0, primitive, number 2), so only their
    // position tells them apart: the first match is iActiveUsersOnly and the second is
    // iFilterOnlineState.
    if (ctx.MatchElemTag ((short)0, (short)0, 2, 
          len, false)) {
      iActiveUsersOnly = new Asn1Integer ();
      iActiveUsersOnly.Decode (buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException (buffer);
    } // end if ()

    if (ctx.MatchElemTag ((short)0, (short)0, 2, 
          len, false)) {
      iFilterOnlineState = new Asn1Integer ();
      iFilterOnlineState.Decode (buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException (buffer);
    } // end if ()

    // Content left after both required fields is treated as extension data. A third INTEGER here
    // would be a root element out of order, so it is rejected rather than stored.
    if (!ctx.Expired ()) {
      Asn1Tag peekedTag = buffer.PeekTag ();
      if (peekedTag.Equals ((short)0, (short)0, 2))
        throw new Asn1SeqOrderException ();

      extElem1 = new Asn1OpenExt ();
      while (!ctx.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      extElem1 = null;

    // When MatchTag returned -9999, the sequence is closed by an end-of-contents tag, which is
    // read here so the buffer ends up just past this value.
    if (explicitTagging && bufInitPos == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // The encode buffer is filled from the back, so the extension goes first, then the fields in
    // reverse order, and the header last because its length is the sum of the sizes. Both fields
    // must be set, or the calls below throw.
    int size = 0;

    if (extElem1 != null) {
      int len = extElem1.Encode (buffer, false);
      size += len;
    } // end if ()

    int totalSize = iFilterOnlineState.Encode (buffer, true);
    size += totalSize;

    totalSize = iActiveUsersOnly.Encode (buffer, true);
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

    if (iActiveUsersOnly != null)
      iActiveUsersOnly.Print (_out, "iActiveUsersOnly", _level + 1);
    if (iFilterOnlineState != null)
      iFilterOnlineState.Print (_out, "iFilterOnlineState", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

  public Asn1Integer iActiveUsersOnly;
  public Asn1Integer iFilterOnlineState;
  public Asn1OpenExt extElem1;
} // end AsnAdminGetUserProfilesArgument

}
