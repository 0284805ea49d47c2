using System;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>
/// An ASN.1 tag: class and form hold the bits they take in the BER identifier octet
/// (class 0x00/0x40/0x80/0xC0, form 0x00/0x20), the ID code is the tag number.
/// The constants name the same values under every name the generated code uses.
/// </summary>

[Serializable()]
public class Asn1Tag {

  public const short UNIVERSAL = 0, UNIV = 0, CLASS_UNIVERSAL = 0, CLS_UNIV = 0, vUNIVERSAL = 0;
  public const short APPLICATION = 0x40;
  public const short CONTEXT = 0x80, CTXT = 0x80, CONTEXT_SPECIFIC = 0x80, CONTEXT_CLASS = 0x80,
    CLASS_CONTEXT = 0x80, CLS_CONT = 0x80, CNTX = 0x80, vCONTEXT = 0x80;
  public const short PRIVATE = 0xC0;
  public const short PRIMITIVE = 0, PRIM = 0, vIMPLICIT = 0;
  public const short CONSTRUCTED = 0x20, CONS = 0x20, CONSTRUCTED_FLAG = 0x20, CONSTRUCTOR = 0x20,
    vCONSTRUCTED = 0x20;

  public const short BOOLEAN = 1, INTEGER = 2, BIT_STRING = 3, OCTET_STRING = 4, NULL = 5,
    OBJECT_IDENTIFIER = 6, REAL = 9, ENUMERATED = 10, UTF8_STRING = 12, UTF8String = 12, UTF8STRING = 12;

  public const int INDEFINITE_LENGTH = -9999, INDEFINITE = -9999, INDEFLEN = -9999,
    EOC_LENGTH = -9999, USE_INDEFINITE_LENGTH = -9999;

  /// <summary>End-of-contents tag (universal, primitive, 0).</summary>
  public static readonly Asn1Tag EOC = new Asn1Tag (UNIVERSAL, PRIMITIVE, 0);
  public static readonly Asn1Tag SEQUENCE = new Asn1Tag (UNIVERSAL, CONSTRUCTED, 16);

  public short mClass;
  public short mForm;
  public int mIDCode;

  public Asn1Tag () {
  }

  public Asn1Tag (short tagClass, short tagForm, int tagIDCode) {
    mClass = tagClass;
    mForm = tagForm;
    mIDCode = tagIDCode;
  }

  public virtual bool Constructed {
    get { return mForm == CONSTRUCTED; }
  }

  /// <summary>True for the end-of-contents tag.</summary>
  public virtual bool IsEOC () {
    return mClass == 0 && mForm == 0 && mIDCode == 0;
  }

  public virtual bool Equals (short tagClass, short tagForm, int tagIDCode) {
    return mClass == tagClass && mForm == tagForm && mIDCode == tagIDCode;
  }

  /// <summary>Compares with the class, the form and the number of a universal tag.</summary>
  public virtual bool Equals (short tagClass, short tagForm, Asn1Tag tagID) {
    return Equals (tagClass, tagForm, tagID.mIDCode);
  }

  public override bool Equals (Object tag) {
    Asn1Tag t = tag as Asn1Tag;
    return t != null && Equals (t.mClass, t.mForm, t.mIDCode);
  }

  public override int GetHashCode () {
    return (mClass | mForm) ^ (mIDCode << 8);
  }

  public override String ToString () {
    String cls;
    switch (mClass) {
      case UNIVERSAL: cls = "UNIVERSAL"; break;
      case APPLICATION: cls = "APPLICATION"; break;
      case CONTEXT: cls = ""; break;
      default: cls = "PRIVATE"; break;
    }
    return "[" + cls + (cls.Length > 0 ? " " : "") + mIDCode + "]" + (Constructed ? " (constructed)" : "");
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
