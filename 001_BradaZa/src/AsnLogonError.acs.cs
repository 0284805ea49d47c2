/*
 * Carries a logon failure as a BER-encoded ASN.1 SEQUENCE with four required elements, an optional
 * nested parameter sequence and an open extension tail. Decode first resets the fields through
 * Init. It then reads the elements in fixed order, throws when a required one is absent, and
 * gathers any unrecognised trailing elements into extElem1. Encode walks the same elements in
 * reverse, because the tag and length of the whole SEQUENCE are written after its content yet
 * precede it on the wire, so the buffer fills from the end. Print writes an indented dump that
 * skips null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnLogonError : Asn1Type {

  /// <summary>
  /// These four elements are required: Encode dereferences each of them without a null check, so
  /// all four must be set before encoding.
  /// </summary>
  public Asn1Integer iErrorDetail;
  public Asn1UTF8String u8sErrorString;
  public Asn1OctetString sAuthCredetials;
  public Asn1UTF8String u8sFailedUser;
  /// <summary>
  /// Optional element. When null it is left out of the encoding, and Decode only sets it when a
  /// universal SEQUENCE tag follows the four required elements.
  /// </summary>
  public AsnOptionalParameters optionalParams;
		/// <summary>
		/// Holds any elements that follow the known ones, kept as opaque components so they survive
		/// a decode and a later re-encode.
		/// </summary>
		public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every element null, so the required ones must be filled in before Encode is called.
  /// </summary>
  public AsnLogonError () {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonError 
    (Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_, Asn1OctetString sAuthCredetials_, 
      Asn1UTF8String u8sFailedUser_, AsnOptionalParameters optionalParams_) 
  {
    iErrorDetail = iErrorDetail_;
    u8sErrorString = u8sErrorString_;
    sAuthCredetials = sAuthCredetials_;
    u8sFailedUser = u8sFailedUser_;
    optionalParams = optionalParams_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonError (Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_, Asn1OctetString sAuthCredetials_, 
      Asn1UTF8String u8sFailedUser_) 
  {
    iErrorDetail = iErrorDetail_;
    u8sErrorString = u8sErrorString_;
    sAuthCredetials = sAuthCredetials_;
    u8sFailedUser = u8sFailedUser_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  /// <summary>
  /// Wraps the plain values in runtime types. The optional parameters are stored as given and may
  /// be null, in which case they are omitted.
  /// </summary>
  public AsnLogonError (long iErrorDetail_, String u8sErrorString_, byte[] sAuthCredetials_, 
		    String u8sFailedUser_, AsnOptionalParameters optionalParams_) 
  {
    iErrorDetail = new Asn1Integer (iErrorDetail_);
    u8sErrorString = new Asn1UTF8String (u8sErrorString_);
    sAuthCredetials = new Asn1OctetString (sAuthCredetials_);
    u8sFailedUser = new Asn1UTF8String (u8sFailedUser_);
    optionalParams = optionalParams_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonError (long iErrorDetail_, String u8sErrorString_, byte[] sAuthCredetials_, 
      String u8sFailedUser_) 
  {
    iErrorDetail = new Asn1Integer (iErrorDetail_);
    u8sErrorString = new Asn1UTF8String (u8sErrorString_);
    sAuthCredetials = new Asn1OctetString (sAuthCredetials_);
    u8sFailedUser = new Asn1UTF8String (u8sFailedUser_);
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  /// <summary>
  /// Clears every field so that a reused instance does not keep values from an earlier decode.
  /// Decode calls it before reading anything.
  /// </summary>
  public void Init () {
    iErrorDetail = null;
    u8sErrorString = null;
    sAuthCredetials = null;
    u8sFailedUser = null;
    optionalParams = null;
			extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging, the outer SEQUENCE tag is consumed here and its length is used.
    // Otherwise the caller has already read the tag and passes the content length in.
    int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, len);
    IntHolder lenHolder = new IntHolder ();

      // Each required element must appear in exactly this order. A missing or misplaced one raises
      // Asn1MissingRequiredException.
      if (_context.MatchElemTag (0, 0, Asn1Integer._TAG, lenHolder, false)) {
        iErrorDetail = new Asn1Integer ();
        iErrorDetail.Decode (buffer, true, lenHolder.mValue);
        }
      else throw new Asn1MissingRequiredException (buffer);
      if (_context.MatchElemTag (0, 0, Asn1UTF8String._TAG, lenHolder, false)) {
        u8sErrorString = new Asn1UTF8String ();
        u8sErrorString.Decode (buffer, true, lenHolder.mValue);
        }
      else throw new Asn1MissingRequiredException (buffer);
      if (_context.MatchElemTag (0, 0, Asn1OctetString._TAG, lenHolder, false)) {
        sAuthCredetials = new Asn1OctetString ();
        sAuthCredetials.Decode (buffer, true, lenHolder.mValue);
        }
      else throw new Asn1MissingRequiredException (buffer);
      if (_context.MatchElemTag (0, 0, Asn1UTF8String._TAG, lenHolder, false)) {
        u8sFailedUser = new Asn1UTF8String ();
        u8sFailedUser.Decode (buffer, true, lenHolder.mValue);
        }
      else throw new Asn1MissingRequiredException (buffer);
      // Universal constructed tag 16 is the SEQUENCE tag. If it is absent, optionalParams simply
      // stays null.
      if (_context.MatchElemTag (0, 32, 16, lenHolder, false)) {
        optionalParams = new AsnOptionalParameters ();
        optionalParams.Decode(buffer, true, lenHolder.mValue);
        }


		// Content still left inside the sequence length is treated as extension data. If its tag
		// equals one of the root element tags, an element is out of place and
		// Asn1SeqOrderException is raised.
		if (!_context.Expired ()) {
      Asn1Tag tempTag = buffer.PeekTag ();
      if (tempTag.Equals (0, 0, Asn1Integer._TAG) ||
      tempTag.Equals (0, 0, Asn1UTF8String._TAG) ||
      tempTag.Equals (0, 0, Asn1OctetString._TAG) ||
      tempTag.Equals (0, 32, (int) 16) ||
      tempTag.Equals (0, 0, Asn1UTF8String._TAG)) {
        throw new Asn1SeqOrderException ();
      }
      // Every remaining component up to the end of the sequence length is collected here.
      extElem1 = new Asn1OpenExt ();
      while (!_context.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;
    // An indefinite-length sequence ends with an end-of-contents marker. It must be consumed so
    // the buffer is left positioned after this value.
    if (explicitTagging && len == Asn1Type.indefiniteLen) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLen = 0, encodedLen;

    // Elements are encoded last to first. The extension goes in first so that it ends up last on
    // the wire, and iErrorDetail goes in last so that it comes first.
    if (extElem1 != null) {
      encodedLen = extElem1.Encode (buffer, false);
      totalLen += encodedLen;
    }
    if (optionalParams != null) {
      { encodedLen = optionalParams.Encode (buffer, true);
        totalLen += encodedLen; }
    }
    { encodedLen = u8sFailedUser.Encode (buffer, true);
      totalLen += encodedLen; }
    { encodedLen = sAuthCredetials.Encode (buffer, true);
      totalLen += encodedLen; }
    { encodedLen = u8sErrorString.Encode (buffer, true);
      totalLen += encodedLen; }
    { encodedLen = iErrorDetail.Encode (buffer, true);
      totalLen += encodedLen; }

    if (explicitTagging) {
      // The returned length counts the header as well as the content. For example, 30 content
      // bytes plus a one-byte tag and a one-byte length gives 32.
      totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  }

  /// <summary>
  /// Null elements are skipped, so a partly filled or failed decode can still be printed.
  /// </summary>
  public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (iErrorDetail != null) iErrorDetail.Print (_out, "iErrorDetail", _level + 1);
    if (u8sErrorString != null) u8sErrorString.Print (_out, "u8sErrorString", _level + 1);
    if (sAuthCredetials != null) sAuthCredetials.Print (_out, "sAuthCredetials", _level + 1);
    if (u8sFailedUser != null) u8sFailedUser.Print (_out, "u8sFailedUser", _level + 1);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level); _out.WriteLine ("}");
  }

}
}
