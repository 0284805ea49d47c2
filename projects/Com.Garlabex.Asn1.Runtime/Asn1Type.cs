/*
 * Gives every ASN.1 type default encode and decode methods that throw an Asn1Exception naming the
 * rules and the type. A subclass therefore overrides only the encodings it supports. The shorter
 * overloads forward to the full ones with default arguments: explicit tagging, or no element name.
 * MatchTag is the shared BER helper that checks for an expected tag and returns the length that
 * follows it. The constants repeat the same tag bits, tag codes and indefinite length under
 * several names.
 */
using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>
/// Base class of every ASN.1 type. Encodings a type does not support throw an
/// Asn1Exception. The constants name tag bits, universal tag codes and the indefinite
/// length under every name the generated code uses.
/// </summary>

[Serializable()]
public abstract class Asn1Type : Asn1TypeIF {

  /// <summary>
  /// Each of these names stands for the same marker, -9999. Any negative length is outside the
  /// range a real BER length can take, so the marker cannot be mistaken for one.
  /// </summary>
  public const int INDEFINITE_LENGTH = -9999, INDEFINITE_LEN = -9999, INDEFLEN = -9999,
    Indefinite = -9999, Indefinite_Length = -9999, indefiniteLen = -9999,
    indefiniteLength = -9999, UNKNOWN_LENGTH = -9999, Asn1IndefiniteLength = -9999,
    ASN1_INDEFINITE_LENGTH = -9999, _INDEFINITE_LENGTH = -9999, BYTECOUNT_INDEFINITE = -9999;

  public const short UNIVERSAL = 0, UNIV = 0, CONTEXT_SPECIFIC = 0x80, PRIMITIVE = 0, PRIM = 0,
    CONSTRUCTED = 0x20, CONS = 0x20;

  public const short BOOLEAN = 1, BOOLEAN_TAG_CODE = 1, INTEGER = 2, INTEGER_TAG_CODE = 2,
    INTEGER_TYPE = 2, UTF8_STRING = 12, UTF8_STRING_TAG_CODE = 12, UTF8STRING_TYPE = 12,
    SEQUENCE = 16, SEQUENCE_TAG_CODE = 16, OBJECT_IDENTIFIER = 6, RELATIVE_OID = 13,
    T61_STRING = 20;

  /// <summary>
  /// Not serialized, so a deserialized value reads as not an open type until SetOpenType is called
  /// again.
  /// </summary>
  [NonSerialized]
  private bool mOpenType;

  /// <summary>Hands the runtime key to the runtime.</summary>
  public virtual void SetKey (byte[] key) {
    // The key is stored in the single shared Asn1RunTime instance, so it applies to every type,
    // not just this one.
    Asn1RunTime.Instance ().SetKey (key);
  }

  /// <summary>Reads a tag and length, which must be the given tag; returns the length.</summary>
  public virtual int MatchTag (Asn1BerDecodeBuffer buffer, Asn1Tag tag) {
    return MatchTag (buffer, tag.mClass, tag.mForm, tag.mIDCode);
  }

  public virtual int MatchTag (Asn1BerDecodeBuffer buffer, short tagClass, short tagForm, int tagIDCode) {
    IntHolder len = new IntHolder ();
    Asn1Tag parsed = new Asn1Tag ();
    // On a mismatch, the exception carries both the expected tag and the tag that was actually
    // parsed. On a match, the length follows it, and that length may be the indefinite marker.
    if (!buffer.MatchTag (tagClass, tagForm, tagIDCode, parsed, len))
      throw new Asn1TagMatchFailedException (buffer, new Asn1Tag (tagClass, tagForm, tagIDCode), parsed);
    return len.mValue;
  }

  public virtual void Indent (TextWriter outs, int level) {
    // Three spaces per level, so level 2 indents by six spaces.
    outs.Write (new String (' ', 3 * level));
  }

  /// <summary>Number of items in the value (characters, octets, bits).</summary>
  public virtual int Length {
    // Types that have no length to report throw here, as they do for an encoding they lack.
    get { throw NotSupported ("Length"); }
  }

  public virtual String TypeName {
    get { return GetType ().Name; }
  }

  protected Asn1Exception NotSupported (String encoding) {
    // This returns the exception instead of throwing it, so each caller can write throw
    // NotSupported(...).
    return new Asn1Exception (encoding + " is not supported by " + TypeName);
  }

  // BER

  public virtual void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    throw NotSupported ("BER");
  }

  public virtual void Decode (Asn1BerDecodeBuffer buffer) {
    // A value decoded on its own carries its tag. Implicit length 0 is ignored when tagging is
    // explicit.
    Decode (buffer, true, 0);
  }

  public virtual int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    throw NotSupported ("BER");
  }

  public virtual int Encode (Asn1BerEncodeBuffer buffer) {
    return Encode (buffer, true);
  }

  public virtual void Encode (Asn1BerOutputStream outs, bool explicitTagging) {
    throw NotSupported ("BER stream");
  }

  // PER

  public virtual void Decode (Asn1PerDecodeBuffer buffer) {
    throw NotSupported ("PER");
  }

  public virtual void Encode (Asn1PerEncodeBuffer buffer) {
    throw NotSupported ("PER");
  }

  public virtual void Encode (Asn1PerOutputStream outs) {
    throw NotSupported ("PER stream");
  }

  // XER

  public virtual void Encode (Asn1XerEncoder buffer) {
    Encode (buffer, null);
  }

  public virtual void Encode (Asn1XerEncoder buffer, String elemName) {
    throw NotSupported ("XER");
  }

  public virtual void Encode (Asn1XerEncoder buffer, String elemName, String attribute) {
    throw NotSupported ("XER");
  }

  public virtual void Encode (Asn1XmlEncodeBuffer buffer) {
    // Sends XML output to the XER encoder with no element name, so each type falls back to its
    // default name.
    Encode ((Asn1XerEncoder) buffer, null);
  }

  public virtual void Decode (Object reader, String xmlURI) {
    throw NotSupported ("XML");
  }

  public virtual void Decode (Object reader, Stream byteStream) {
    throw NotSupported ("XML");
  }

  public virtual void SetOpenType () {
    mOpenType = true;
  }

  public virtual bool IsOpenType () {
    return mOpenType;
  }

  public virtual void Print (TextWriter outs, String varName, int level) {
    Indent (outs, level);
    // Prints one line in the form name = value, built from ToString. Container types override this
    // method to print their items.
    outs.WriteLine (varName + " = " + ToString ());
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
