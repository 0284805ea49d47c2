/*
 * Carries a request for one user profile as a BER SEQUENCE. It wraps a required choice, which
 * selects either the default profile or a named client user, plus extension components. Decode
 * peeks at the next tag to confirm that a choice alternative is present, then hands the buffer to
 * the choice, which reads its own tag and length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminGetUserProfileArgument : Asn1Type
{
    public  AsnAdminGetUserProfileArgument_identifier identifier;
    public  Asn1OpenExt extElem1;

  public AsnAdminGetUserProfileArgument () {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public AsnAdminGetUserProfileArgument (AsnAdminGetUserProfileArgument_identifier identifier_) {
    this.identifier = identifier_;

    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public void Init () {
    this.identifier = null;
    this.extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    int bufferEnd;
    bufferEnd = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bufferEnd);
    IntHolder len = new IntHolder();

    // An empty SEQUENCE has no identifier, which is required, so decoding fails at once.
    if (_context.Expired()) {
      throw new Asn1MissingRequiredException(buffer);
    }
    else {
      Asn1Tag tag = buffer.PeekTag();
    // Context tags [0] and [1] are the only alternatives the choice accepts. Any other tag is
    // raised as a missing identifier before it can reach the choice's own invalid-option error.
    if (tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0)
      || tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1)) {
      identifier = new AsnAdminGetUserProfileArgument_identifier ();
      identifier.Decode (buffer, true, len.mValue);
    } else throw new Asn1MissingRequiredException(buffer);
    }

    // No ordering check happens here. Anything after the identifier, even a second [0] or [1],
    // goes into extElem1.
    if (_context.Expired()) {
    extElem1 = null;
    }
    else {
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

    // identifier must be set here. Its Encode writes its own context tag in front of its content.
    len = identifier.Encode (buffer,  true);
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

    if (identifier != null) identifier.Print(_out, "identifier", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
