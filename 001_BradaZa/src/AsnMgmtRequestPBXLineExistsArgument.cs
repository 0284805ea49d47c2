using System;

namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

// Start of data portion for type AsnMgmtRequestPBXLineExistsArgument
// Do not edit - changes may be overwritten.
/**
 * Definition for module wrapper class: AsnMgmtRequestPBXLineExistsArgument.
 */
public class AsnMgmtRequestPBXLineExistsArgument : Asn1Type {
// Element list:
public Asn1UTF8String u8sPhoneNumber;
public Asn1OpenExt extElem1;

/** Constructor */
public AsnMgmtRequestPBXLineExistsArgument () {
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} // constructor

/** Constructor from field values */
public AsnMgmtRequestPBXLineExistsArgument (
  Asn1UTF8String u8sPhoneNumber_
) {
  u8sPhoneNumber = u8sPhoneNumber_;
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} // constructor

/** Constructor from field values */
public AsnMgmtRequestPBXLineExistsArgument (
  String u8sPhoneNumber_
) {
  u8sPhoneNumber = new Asn1UTF8String (u8sPhoneNumber_);
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} // constructor

/** initialize element(s) to default value(s). */
public void Init () {
  u8sPhoneNumber = null;
  extElem1 = null;
} // init

public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
{
  int length = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
  Init ();

  Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, length);
  IntHolder lenHolder = new IntHolder ();

  // decode element u8sPhoneNumber
  if (context.MatchElemTag ((short)0, (short)0, (short)12, lenHolder, false)) {
    u8sPhoneNumber = new Asn1UTF8String ();
    u8sPhoneNumber.Decode (buffer, true, lenHolder.mValue);
  }
  else
    throw new Asn1MissingRequiredException (buffer);

  if (!context.Expired()) {
    // Added extension element(s) for forward compatibility
    Asn1Tag tag = buffer.PeekTag ();

    if (tag.Equals ((short)0, (short)0, (short)12)) {
      throw new Asn1SeqOrderException();
    }

    extElem1 = new Asn1OpenExt ();
    while (!context.Expired())
      extElem1.DecodeComponent (buffer);
  }
  else
    extElem1 = null;

  if (explicitTagging && length == -9999)
    MatchTag (buffer, Asn1Tag.EOC);
}

public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
{
  int totalLength = 0;

  int encodeLength;

  // encode component(s)
  if (extElem1 != null) {
    encodeLength = extElem1.Encode (buffer, false);
    totalLength += encodeLength;
  }
  encodeLength = u8sPhoneNumber.Encode (buffer, true);
      totalLength += encodeLength;

  if (explicitTagging) {
    totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
                                              totalLength);
  }

  return totalLength;
} // encode

public override void Print(TextWriter _out, String _varName, int _level) {
  Indent(_out, _level);
  _out.WriteLine(_varName + " {");
  if (u8sPhoneNumber != null)
    u8sPhoneNumber.Print (_out, "u8sPhoneNumber", _level + 1);
  if (extElem1 != null)
    extElem1.Print (_out, "extElem1", _level + 1);
  Indent(_out, _level);
  _out.WriteLine("}");
} // print
} // AsnMgmtRequestPBXLineExistsArgument
// End of data portion for type AsnMgmtRequestPBXLineExistsArgument
}
