using System;

namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

// Start of data portion for type AsnMgmtRemoveGroupArgument
// Do not edit - changes may be overwritten.
/**
 * Definition for module wrapper class: AsnMgmtRemoveGroupArgument.
 */
public class AsnMgmtRemoveGroupArgument : Asn1Type {
// Element list:
public Asn1UTF8String u8sGroupName;
public Asn1OpenExt extElem1;

/** Constructor */
public AsnMgmtRemoveGroupArgument () {
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} // constructor

/** Constructor from field values */
public AsnMgmtRemoveGroupArgument (
  Asn1UTF8String u8sGroupName_
) {
  u8sGroupName = u8sGroupName_;
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} // constructor

/** Constructor from field values */
public AsnMgmtRemoveGroupArgument (
  String u8sGroupName_
) {
  u8sGroupName = new Asn1UTF8String (u8sGroupName_);
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} // constructor

/** initialize element(s) to default value(s). */
public void Init () {
  u8sGroupName = null;
  extElem1 = null;
} // init

public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
{
  int length = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
  Init ();

  Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, length);
  IntHolder lenHolder = new IntHolder ();

  // decode element u8sGroupName
  if (context.MatchElemTag ((short)0, (short)0, (short)12, lenHolder, false)) {
    u8sGroupName = new Asn1UTF8String ();
    u8sGroupName.Decode (buffer, true, lenHolder.mValue);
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
  encodeLength = u8sGroupName.Encode (buffer, true);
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
  if (u8sGroupName != null)
    u8sGroupName.Print (_out, "u8sGroupName", _level + 1);
  if (extElem1 != null)
    extElem1.Print (_out, "extElem1", _level + 1);
  Indent(_out, _level);
  _out.WriteLine("}");
} // print
} // AsnMgmtRemoveGroupArgument
// End of data portion for type AsnMgmtRemoveGroupArgument
}
