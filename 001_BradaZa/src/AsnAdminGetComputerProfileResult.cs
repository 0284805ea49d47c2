/*
 * Holds a computer profile result as a BER SEQUENCE. The SEQUENCE has one required nested profile,
 * followed by any unknown extension components. Decode clears the fields, reads the profile and
 * then gathers the rest into extElem1. Encode writes the parts back in reverse order and returns
 * the byte count. Print dumps the non-null fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminGetComputerProfileResult : Asn1Type
{
    public  AsnComputerProfile computerProfile;
    public  Asn1OpenExt extElem1;

  public AsnAdminGetComputerProfileResult () {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public AsnAdminGetComputerProfileResult (AsnComputerProfile computerProfile_) {
    this.computerProfile = computerProfile_;

    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public void Init () {
    this.computerProfile = null;
    this.extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    int bufferEnd;
    // With explicit tagging, the outer SEQUENCE tag is consumed here and its content length marks
    // the end. Otherwise the caller passes the length it already read.
    bufferEnd = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bufferEnd);
    IntHolder len = new IntHolder();

    if (_context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, len, false)) {
    computerProfile = new AsnComputerProfile();
    computerProfile.Decode (buffer, true, len.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    if (_context.Expired()) {
    extElem1 = null;
    }
    else {
      // A second SEQUENCE after the profile is raised as an ordering error rather than being kept
      // as an extension.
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
    
    // The encode buffer fills from its end. The extension therefore goes in first, and the
    // SEQUENCE tag and length, sized from totalLen, end up in front of everything.
    if (extElem1 != null) {
      len = extElem1.Encode (buffer, false);
      totalLen += len;
    }

    // computerProfile must be set here, because it is used without a null check.
    len = computerProfile.Encode (buffer,  true);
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

    if (computerProfile != null) computerProfile.Print(_out, "computerProfile", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
