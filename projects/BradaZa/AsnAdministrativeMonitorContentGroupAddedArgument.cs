/*
 * Wraps one monitor group as the argument reporting that a group was added. In BER it is a
 * SEQUENCE holding that group's own SEQUENCE, followed by any extension components. Decode
 * requires the group and keeps whatever follows it in extElem1. Encode writes extElem1, then the
 * group, then the header, so extensions survive a decode and re-encode.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnAdministrativeMonitorContentGroupAddedArgument : Asn1Type
{

  public AsnAdministrativeMonitorContentGroupAddedArgument() {
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAdministrativeMonitorContentGroupAddedArgument
  (AsnAdministrativeMonitorGroup adminMonitorGroupAdded_)
  {
    adminMonitorGroupAdded = adminMonitorGroupAdded_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public void Init()
  {
    adminMonitorGroupAdded = null;
    extElem1 = null;
  }

  public override void Decode
    (
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    // Reads the SEQUENCE tag itself when explicitly tagged. Otherwise it relies on the
    // caller-supplied content length.
    int bufInitPos =
      explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) :
        implicitLength;
    Init ();
    Asn1BerDecodeContext ctx =
      new Asn1BerDecodeContext (buffer, bufInitPos);

    IntHolder len = new IntHolder ();

    // The group is matched by the universal constructed SEQUENCE tag (0, 32, 16). Without it the
    // argument is incomplete, and decoding stops with Asn1MissingRequiredException.
    if (ctx.MatchElemTag ((short)0, (short)32, 16, 
          len, false)) {
      adminMonitorGroupAdded = new AsnAdministrativeMonitorGroup ();
      adminMonitorGroupAdded.Decode (buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException (buffer);
    } // end if ()

    // If another SEQUENCE remains, it is a repeated root element and is rejected. Any other
    // leftover bytes are collected as extensions until the length is exhausted.
    if (!ctx.Expired ()) {
      Asn1Tag peekedTag = buffer.PeekTag ();
      if (peekedTag.Equals ((short)0, (short)32, 16))
        throw new Asn1SeqOrderException ();

      extElem1 = new Asn1OpenExt ();
      while (!ctx.Expired ())
        extElem1.DecodeComponent (buffer);
    }
    else
      extElem1 = null;

    // A -9999 start position means an end-of-contents tag closes this sequence, and it is consumed
    // here.
    if (explicitTagging && bufInitPos == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // Back-to-front order: the extension first, then the group, then the header sized from their
    // total. A null group makes Encode throw.
    int size = 0;

    if (extElem1 != null) {
      int len = extElem1.Encode (buffer, false);
      size += len;
    } // end if ()

    int totalSize = adminMonitorGroupAdded.Encode (buffer, true);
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

    if (adminMonitorGroupAdded != null)
      adminMonitorGroupAdded.Print (_out, "adminMonitorGroupAdded", 
                                    _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

  public AsnAdministrativeMonitorGroup adminMonitorGroupAdded;
  public Asn1OpenExt extElem1;
} // end AsnAdministrativeMonitorContentGroupAddedArgument

}
