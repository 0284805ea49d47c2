/*
 * Holds one SEQUENCE of three UTF8String values, plus any unknown trailing components, and
 * converts it to and from BER. The third value is optional and is carried under context tag [0].
 * Decode reads the fields strictly in declared order and throws if either of the first two is
 * absent. Whatever follows the known fields is collected into extElem1. Encode writes into a
 * buffer that fills from the end, so it emits the fields last to first. Print dumps the non-null
 * fields as an indented tree.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

/**
 * Definition for datatype 'AsnProfileAttribute'
 */
public class AsnProfileAttribute : Asn1Type {
	/** Elements of the SEQUENCE are: */
  public Asn1UTF8String u8sServiceType;
  public Asn1UTF8String u8seName;
  /// <summary>
  /// Optional: when null, Encode leaves it out and Print skips it; on the wire it appears with
  /// context tag [0] in place of the UTF8String tag.
  /// </summary>
  public Asn1UTF8String u8sValue;
  /// <summary>
  /// Raw components found after the known fields during Decode, written back unchanged by Encode;
  /// null when there were none.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null, which is the state Decode expects to fill; Encode must not be called
  /// until the two required strings are set.
  /// </summary>
  public AsnProfileAttribute ()
  {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

	/* Constructor that sets all required fields in the sequence */
  public AsnProfileAttribute (Asn1UTF8String u8sServiceType_,
    Asn1UTF8String u8seName_, Asn1UTF8String u8sValue_)
  {
    u8sServiceType = u8sServiceType_;
    u8seName = u8seName_;
    u8sValue = u8sValue_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

	/* Constructor that sets all required fields in the sequence */
  public AsnProfileAttribute (Asn1UTF8String u8sServiceType_,
    Asn1UTF8String u8seName_)
  {
    // The two-argument forms leave u8sValue null, so the encoded SEQUENCE omits the optional [0]
    // element.
    u8sServiceType = u8sServiceType_;
    u8seName = u8seName_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

	/* Constructor that sets all required fields in the sequence */
	/* Convenience constructor that allows setting String values directly */
  public AsnProfileAttribute (string u8sServiceType_,
    string u8seName_, string u8sValue_)
  {
    u8sServiceType = new Asn1UTF8String (u8sServiceType_);
    u8seName = new Asn1UTF8String (u8seName_);
    u8sValue = new Asn1UTF8String (u8sValue_);
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

	/* Constructor that sets all required fields in the sequence */
	/* Convenience constructor that allows setting String values directly */
  public AsnProfileAttribute (string u8sServiceType_,
    string u8seName_)
  {
    u8sServiceType = new Asn1UTF8String (u8sServiceType_);
    u8seName = new Asn1UTF8String (u8seName_);
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  /// <summary>
  /// Decode calls this first so that a reused instance cannot keep values from an earlier decode
  /// when an optional element is absent.
  /// </summary>
  public void Init ()
    {
	u8sServiceType = null;
	u8seName = null;
	u8sValue = null;
    extElem1 = null;
    }
/*
 * Decode method
 */
public override void Decode (Asn1BerDecodeBuffer buffer,
     bool explicitTagging, int implicitLength)

  {
    // With explicit tagging the SEQUENCE header is read here and its content length returned;
    // otherwise the caller has already consumed the tag and passes the length in.
    int seqTagLen = explicitTagging ?
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();

    Asn1BerDecodeContext decodeCtxt = new Asn1BerDecodeContext (buffer, seqTagLen);
    IntHolder lenHolder = new IntHolder();

    // Universal primitive tag 12 is UTF8String; both required strings share it, so only their
    // position tells them apart and the two checks must stay in this order.
    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
      u8sServiceType = new Asn1UTF8String();
      u8sServiceType.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
      u8seName = new Asn1UTF8String();
      u8seName.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // The optional value is implicitly tagged [0], so it is decoded with explicitTagging false and
    // the length just matched; if the tag is absent the field stays null.
    if (decodeCtxt.MatchElemTag (
      Asn1Tag.CTXT, Asn1Tag.PRIM, 0, lenHolder, true)) {
      u8sValue = new Asn1UTF8String();
      u8sValue.Decode (buffer, false, lenHolder.mValue);
    }

    // Content left after the known fields is treated as extension data, but a tag that matches a
    // known field here means fields arrived out of order, which is rejected.
    if (! decodeCtxt.Expired ()) {
      Asn1Tag tag = buffer.PeekTag ();

      if (tag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
          tag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 0)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (! decodeCtxt.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;

    // An indefinite-length SEQUENCE ends with an end-of-contents marker that must be consumed so
    // the buffer is positioned after this value.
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

    // Fields are encoded last to first because the buffer grows backward; the extension bytes are
    // written first so they end up after all known fields.
    if (extElem1 != null) {
      enclen = extElem1.Encode (buffer, false);
      encodedLength += enclen;
    }

    if (u8sValue != null) {
      enclen = u8sValue.Encode (buffer, false);
      encodedLength += enclen;
      // The value is encoded without its own tag, then a [0] header is placed before it; e.g. 5
      // content bytes plus a 2-byte header add 7.
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 0, enclen);
    }

    // Required fields are dereferenced without a null check, so a null here throws
    // NullReferenceException.
    enclen = u8seName.Encode (buffer, true);
    encodedLength += enclen;

    enclen = u8sServiceType.Encode (buffer, true);
    encodedLength += enclen;

    // Example: 20 bytes of fields gain a 2-byte SEQUENCE header (short-form length), so 22 is
    // returned.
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

    if (u8sServiceType != null) u8sServiceType.Print (_out, "u8sServiceType", _level + 1);
    if (u8seName != null) u8seName.Print (_out, "u8seName", _level + 1);
    if (u8sValue != null) u8sValue.Print (_out, "u8sValue", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);	_out.WriteLine ("}");
  }
}
}
