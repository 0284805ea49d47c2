/*
 * Holds a user profiles request as a BER SEQUENCE of two required INTEGERs, iActiveUsersOnly and
 * then iFilterOnlineState, plus any extension components. Decode reads both integers by position,
 * fails if either is missing and collects anything left into extElem1. Encode writes the parts in
 * reverse order and returns the length. Print skips null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminGetUserProfilesArgument : Asn1Type
{
    public  Asn1Integer iActiveUsersOnly;
    public  Asn1Integer iFilterOnlineState;
    public  Asn1OpenExt extElem1;

  public AsnAdminGetUserProfilesArgument () {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public AsnAdminGetUserProfilesArgument (Asn1Integer iActiveUsersOnly_, 
    Asn1Integer iFilterOnlineState_) {
    this.iActiveUsersOnly = iActiveUsersOnly_;
    this.iFilterOnlineState = iFilterOnlineState_;

    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  /// <summary>
  /// Wraps plain values. For example, (1, 0) gives Asn1Integer 1 and Asn1Integer 0.
  /// </summary>
  public AsnAdminGetUserProfilesArgument (long iActiveUsersOnly_, 
    long iFilterOnlineState_) {
    this.iActiveUsersOnly = new Asn1Integer (iActiveUsersOnly_);
    this.iFilterOnlineState = new Asn1Integer (iFilterOnlineState_);

    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public void Init () {
    this.iActiveUsersOnly = null;
    this.iFilterOnlineState = null;
    this.extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    int bufferEnd;
    bufferEnd = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bufferEnd);
    IntHolder len = new IntHolder();

    // Both fields carry universal tag 2, so the first INTEGER always becomes iActiveUsersOnly and
    // the second becomes iFilterOnlineState.
    if (_context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, len, false)) {
    iActiveUsersOnly = new Asn1Integer ();
    iActiveUsersOnly.Decode (buffer, true, len.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    if (_context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, len, false)) {
    iFilterOnlineState = new Asn1Integer ();
    iFilterOnlineState.Decode (buffer, true, len.mValue);
    }
    else throw new Asn1MissingRequiredException(buffer);

    if (_context.Expired()) {
    extElem1 = null;
    }
    else {
      // Only the INTEGER tag is checked, because both root fields are INTEGERs. A SEQUENCE holding
      // three INTEGERs fails here instead of storing the third as an extension.
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2))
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
    
    // Writing order is extension, iFilterOnlineState, iActiveUsersOnly, then the SEQUENCE header.
    // The buffer fills from its end, so on the wire iActiveUsersOnly comes first. Both integers
    // must be non-null.
    if (extElem1 != null) {
      len = extElem1.Encode (buffer, false);
      totalLen += len;
    }

    len = iFilterOnlineState.Encode (buffer,  true);
    totalLen += len;

    len = iActiveUsersOnly.Encode (buffer,  true);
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

    if (iActiveUsersOnly != null) iActiveUsersOnly.Print(_out, "iActiveUsersOnly", _level + 1);
    if (iFilterOnlineState != null) iFilterOnlineState.Print(_out, "iFilterOnlineState", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
