/*
 * Wraps a single required contact record as a one-field SEQUENCE that may be followed by unknown
 * extension components, and converts it to and from BER. Decode requires the nested record first
 * and stores any remaining content in extElem1. Encode writes the extension data, then the record,
 * then optionally the outer SEQUENCE header.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

/**
 * Definition for datatype 'AsnPublicUserContactData'
 */
public class AsnPublicUserContactData : Asn1Type {
	/** Elements of the SEQUENCE are: */
  public AsnNetDatabaseContact contactData;
  /// <summary>
  /// Components found after contactData during Decode, re-emitted unchanged by Encode; null when
  /// none.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// contactData must be assigned before Encode, which dereferences it unconditionally.
  /// </summary>
  public AsnPublicUserContactData ()
  {
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

	/* Constructor that sets all required fields in the sequence */
  public AsnPublicUserContactData (AsnNetDatabaseContact contactData_)
  {
    contactData = contactData_;
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public void Init ()
    {
	contactData = null;
    extElem1 = null;
    }
/*
 * Decode method
 */
public override void Decode (Asn1BerDecodeBuffer buffer,
     bool explicitTagging, int implicitLength)
  {
    int seqTagLen = explicitTagging ?
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();

    Asn1BerDecodeContext decodeCtxt = new Asn1BerDecodeContext (buffer, seqTagLen);
    IntHolder lenHolder = new IntHolder();

    // The nested record is itself a SEQUENCE (universal constructed tag 16), so it is decoded with
    // explicit tagging and reads its own header.
    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false)) {
      contactData = new AsnNetDatabaseContact();
      contactData.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // A second SEQUENCE tag after the record is treated as an ordering error; anything else is
    // consumed as extension data until the length runs out.
    if (! decodeCtxt.Expired ()) {
      Asn1Tag tag = buffer.PeekTag ();

      if (tag.Equals (Asn1Tag.UNIV, Asn1Tag.CONS, 16)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (! decodeCtxt.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;

    // With indefinite length, the closing end-of-contents marker is read so the buffer ends just
    // past this value.
    if (explicitTagging && seqTagLen == Asn1Status.INDEFLEN)
      MatchTag (buffer, Asn1Tag.EOC);
  }
	
/*
 * Encode method.
 *
 * Note that since encoding is done in reverse order only the
 * last tagAndLength value computed is preserved.
 */
public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int encodedLength = 0;
    int enclen;

    // Extension bytes are written first into the back-filling buffer, so they follow contactData
    // in the output.
    if (extElem1 != null) {
      enclen = extElem1.Encode (buffer, false);
      encodedLength += enclen;
    }

    // Includes the nested record's own SEQUENCE header, since it is encoded with explicit tagging.
    enclen = contactData.Encode (buffer, true);
    encodedLength += enclen;

    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    }
		
    return encodedLength;
}
	
/*
 * Print method for debugging
 */
public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    // Each non-null part prints one level deeper than the enclosing braces.
    if (contactData != null) contactData.Print (_out, "contactData", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);	_out.WriteLine ("}");
  }
}
}
