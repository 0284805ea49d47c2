using System;

namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

// Start of data portion for type AsnMgmtRefreshComputerStatusArgument
// Do not edit - changes may be overwritten.
/**
 * Definition for module wrapper class: AsnMgmtRefreshComputerStatusArgument.
 */
public class AsnMgmtRefreshComputerStatusArgument : Asn1Type {
// Element list:
public UTF8StringList u8slistComputers;
public Asn1OpenExt extElem1;

/** Constructor */
public AsnMgmtRefreshComputerStatusArgument () {
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} // constructor

/** Constructor from field values */
public AsnMgmtRefreshComputerStatusArgument (
  UTF8StringList u8slistComputers_
) {
  u8slistComputers = u8slistComputers_;
  SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
} // constructor

/** initialize element(s) to default value(s). */
public void Init () {
  u8slistComputers = null;
  extElem1 = null;
} // init

public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
{
  int length = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
  Init ();

  Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, length);
  IntHolder lenHolder = new IntHolder ();

  // decode element u8slistComputers
  if (context.MatchElemTag ((short)0, (short)32, (short)16, lenHolder, false)) {
    u8slistComputers = new UTF8StringList ();
    u8slistComputers.Decode (buffer, true, lenHolder.mValue);
  }
  else
    throw new Asn1MissingRequiredException (buffer);

  if (!context.Expired()) {
    // Added extension element(s) for forward compatibility
    Asn1Tag tag = buffer.PeekTag ();

    if (tag.Equals ((short)0, (short)32, (short)16)) {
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
  encodeLength = u8slistComputers.Encode (buffer, true);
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
  if (u8slistComputers != null)
    u8slistComputers.Print (_out, "u8slistComputers", _level + 1);
  if (extElem1 != null)
    extElem1.Print (_out, "extElem1", _level + 1);
  Indent(_out, _level);
  _out.WriteLine("}");
} // print
} // AsnMgmtRefreshComputerStatusArgument
// End of data portion for type AsnMgmtRefreshComputerStatusArgument
}
