/*
 * Encodes a renegotiation reply as a BER ASN.1 SEQUENCE holding one required octet string followed
 * by an open extension tail. Decode clears the fields, requires the octet string first, and
 * collects any other trailing elements into extElem1, rejecting a second octet string as out of
 * order. Encode writes the extension and then the octet string into a buffer that fills from the
 * end, and adds the SEQUENCE header last.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnLogonResultRenegotiation : Asn1Type {

		/// <summary>
		/// Required element: Encode uses it without a null check.
		/// </summary>
		public Asn1OctetString sAuthCredetials;
		public Asn1OpenExt extElem1;

  public AsnLogonResultRenegotiation () {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonResultRenegotiation 
    (Asn1OctetString sAuthCredetials_) 
  {
    sAuthCredetials = sAuthCredetials_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonResultRenegotiation 
    (byte [] sAuthCredetials_) 
  {
    sAuthCredetials = new Asn1OctetString (sAuthCredetials_);
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  /// <summary>
  /// Decode calls this first, so a reused instance drops its earlier content.
  /// </summary>
  public void Init () {
    sAuthCredetials = null;
			extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, len);
    IntHolder lenHolder = new IntHolder ();

      if (_context.MatchElemTag (0, 0, Asn1OctetString._TAG, lenHolder, false)) {
        sAuthCredetials = new Asn1OctetString ();
        sAuthCredetials.Decode (buffer, true, lenHolder.mValue);
        }
      else throw new Asn1MissingRequiredException (buffer);

		// A further octet string here matches the root element's tag. It raises
		// Asn1SeqOrderException instead of being taken as an extension.
		if (!_context.Expired ()) {
      Asn1Tag tempTag = buffer.PeekTag ();
      if (tempTag.Equals (0, 0, Asn1OctetString._TAG)) {
        throw new Asn1SeqOrderException ();
      }
      extElem1 = new Asn1OpenExt ();
      while (!_context.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;
    // Consumes the end-of-contents marker of an indefinite-length sequence.
    if (explicitTagging && len == Asn1Type.indefiniteLen) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLen = 0, encodedLen;

    if (extElem1 != null) {
      encodedLen = extElem1.Encode (buffer, false);
      totalLen += encodedLen;
    }
    { encodedLen = sAuthCredetials.Encode (buffer, true);
      totalLen += encodedLen; }

    // For example, a 10-byte octet string encodes as 12 bytes with its tag and length, and the
    // SEQUENCE header adds 2 more, so 14 is returned.
    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  }

  public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (sAuthCredetials != null) sAuthCredetials.Print (_out, "sAuthCredetials", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level); _out.WriteLine ("}");
  }

}
}
