/*
 * Holds a user profile result as a BER SEQUENCE with one required nested profile, followed by any
 * unknown extension components. Decode clears the fields, reads the profile and then gathers the
 * rest into extElem1. Encode writes the parts back to front and returns the byte count. Print
 * shows the non-null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminGetUserProfileResult : Asn1Type
{
    public  AsnUserProfile userProfile;
    public  Asn1OpenExt extElem1;

  public AsnAdminGetUserProfileResult () {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public AsnAdminGetUserProfileResult (AsnUserProfile userProfile_) {
    this.userProfile = userProfile_;

    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public void Init () {
    this.userProfile = null;
    this.extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    int bufferEnd;
    // Explicit tagging consumes the SEQUENCE tag here and uses its length. Otherwise the length
    // the caller already read is used.
    bufferEnd = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bufferEnd);
    IntHolder len = new IntHolder();

    if (_context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, len, false)) {
    userProfile = new AsnUserProfile();
    userProfile.Decode (buffer, true, len.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    if (_context.Expired()) {
    extElem1 = null;
    }
    else {
      // Another SEQUENCE after the profile is raised as an ordering error, not kept as an
      // extension.
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
        throw new Asn1SeqOrderException();

    extElem1 = new Asn1OpenExt();
      while (!_context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }

    if (explicitTagging && bufferEnd == Asn1Type.INDEFLEN) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
  {
    int totalLen=0, len;
    
    if (extElem1 != null) {
      len = extElem1.Encode (buffer, false);
      totalLen += len;
    }

    // userProfile must be set here. It follows the extension because the buffer fills from its
    // end.
    len = userProfile.Encode (buffer,  true);
    totalLen += len;

    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  }

  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (userProfile != null) userProfile.Print(_out, "userProfile", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
