/*
 * Wraps a public-user contact data value as the single required field of a SEQUENCE, with room for
 * unknown trailing components, and converts it to and from BER. Decode demands the nested SEQUENCE
 * first, rejects a second SEQUENCE tag after it and collects other leftover content into extElem1.
 * Encode emits extension data, then the nested value, then the outer header if requested.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

/**
 * Definition for datatype 'AsnPublicUserSetContactDataArgument'
 */
public class AsnPublicUserSetContactDataArgument : Asn1Type {
	/** Elements of the SEQUENCE are: */
  public AsnPublicUserContactData contactData;
  /// <summary>
  /// Holds components that follow contactData on decode and writes them back on encode; null when
  /// absent.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// contactData stays null until set or decoded, and Encode dereferences it without a check.
  /// </summary>
  public AsnPublicUserSetContactDataArgument ()
  {
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

	/* Constructor that sets all required fields in the sequence */
  public AsnPublicUserSetContactDataArgument (AsnPublicUserContactData contactData_)
  {
    contactData = contactData_;
    SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  /// <summary>
  /// Called at the start of Decode so that values from an earlier decode on the same instance
  /// cannot survive.
  /// </summary>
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

    // The nested value carries its own universal SEQUENCE tag, so explicit tagging is used and it
    // reads its own header and length.
    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false)) {
      contactData = new AsnPublicUserContactData();
      contactData.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // Any content after the nested value is extension data, unless it starts with another SEQUENCE
    // tag, which counts as an ordering error.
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

    // An indefinite-length encoding must have its end-of-contents marker consumed here.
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

    // The back-filling buffer means extension bytes, written first, end up last in the encoding.
    if (extElem1 != null) {
      enclen = extElem1.Encode (buffer, false);
      encodedLength += enclen;
    }

    enclen = contactData.Encode (buffer, true);
    encodedLength += enclen;

    // Example: a nested value of 30 bytes plus a 2-byte outer SEQUENCE header returns 32.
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
    // Prints the name and an opening brace at the given level, each non-null field one level
    // deeper, then the closing brace.
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (contactData != null) contactData.Print (_out, "contactData", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);	_out.WriteLine ("}");
  }
}
}
