/*
 * Represents one function-key entry as an integer type plus two UTF-8 strings, value and then
 * name, and maps it to a BER SEQUENCE that can carry extension components. Decode requires the
 * three fields in order and throws when one is absent. Encode emits them back to front after any
 * stored extension and finishes with the SEQUENCE header. Instances can be built from runtime
 * objects or from a long and two strings.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAdministrativeFunctionKey : Asn1Type
{

  public AsnAdministrativeFunctionKey() {
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAdministrativeFunctionKey
  (Asn1Integer iType_,
   Asn1UTF8String u8sValue_,
   Asn1UTF8String u8sName_)
  {
    iType = iType_;
    u8sValue = u8sValue_;
    u8sName = u8sName_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  /// <summary>
  /// Wraps each plain value in a new runtime object before setting the key.
  /// </summary>
  public AsnAdministrativeFunctionKey
  (long iType_,
   String u8sValue_,
   String u8sName_)
  {
    iType = new Asn1Integer(iType_);
    u8sValue = new Asn1UTF8String(u8sValue_);
    u8sName = new Asn1UTF8String(u8sName_);
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  /// <summary>
  /// Clears every field, including extElem1, so a decode starts from an empty object.
  /// </summary>
  public void Init()
  {
    iType = null;
    u8sValue = null;
    u8sName = null;
    extElem1 = null;
  }

  public override void Decode
    (
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    int bufInitPos =
      explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) :
        implicitLength;
    Init ();
    Asn1BerDecodeContext ctx =
      new Asn1BerDecodeContext (buffer, bufInitPos);

    IntHolder len = new IntHolder ();

    if (ctx.MatchElemTag ((short)0, (short)0, 2, 
          len, false)) {
      iType = new Asn1Integer ();
      iType.Decode (buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException (buffer);
    } // end if ()

    // u8sValue and u8sName share the UTF8String tag (number 12), so only their order separates
    // them: the first string read is the value and the second is the name.
    if (ctx.MatchElemTag ((short)0, (short)0, 12, 
          len, false)) {
      u8sValue = new Asn1UTF8String ();
      u8sValue.Decode (buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException (buffer);
    } // end if ()

    if (ctx.MatchElemTag ((short)0, (short)0, 12, 
          len, false)) {
      u8sName = new Asn1UTF8String ();
      u8sName.Decode (buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException (buffer);
    } // end if ()

    // Once the three root fields are read, a waiting INTEGER or UTF8String means the root elements
    // were out of order. Any other leftover components are kept as extensions.
    if (!ctx.Expired ()) {
      Asn1Tag peekedTag = buffer.PeekTag ();
      if (peekedTag.Equals ((short)0, (short)0, 2) ||
          peekedTag.Equals ((short)0, (short)0, 12))
        throw new Asn1SeqOrderException ();

      extElem1 = new Asn1OpenExt ();
      while (!ctx.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      extElem1 = null;

    // If MatchTag returned -9999, the closing end-of-contents tag still has to be read before the
    // next value starts.
    if (explicitTagging && bufInitPos == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // Fields are written as u8sName, then u8sValue, then iType because the buffer grows toward the
    // front, so the finished bytes read iType, u8sValue, u8sName. All three must be non-null.
    int size = 0;

    if (extElem1 != null) {
      int len = extElem1.Encode (buffer, false);
      size += len;
    } // end if ()

    int totalSize = u8sName.Encode (buffer, true);
    size += totalSize;

    totalSize = u8sValue.Encode (buffer, true);
    size += totalSize;

    totalSize = iType.Encode (buffer, true);
    size += totalSize;

    if (explicitTagging) {
      size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
    } // end if ()

    return size;
  }

  public override void Print
    (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (iType != null)
      iType.Print (_out, "iType", _level + 1);
    if (u8sValue != null)
      u8sValue.Print (_out, "u8sValue", _level + 1);
    if (u8sName != null)
      u8sName.Print (_out, "u8sName", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

  public Asn1Integer iType;
  public Asn1UTF8String u8sValue;
  public Asn1UTF8String u8sName;
  public Asn1OpenExt extElem1;
} // end AsnAdministrativeFunctionKey

}
