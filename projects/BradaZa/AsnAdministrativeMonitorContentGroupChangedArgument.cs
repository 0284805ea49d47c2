/*
 * Argument reporting a changed monitor group. It holds the group and any unknown trailing
 * components, encoded in BER as a SEQUENCE. Decode insists on the group's nested SEQUENCE and
 * stores the rest in extElem1. Encode emits the stored extension, then the group, then the outer
 * header. Print skips null members and indents them one level under the braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnAdministrativeMonitorContentGroupChangedArgument : Asn1Type
{

  public AsnAdministrativeMonitorContentGroupChangedArgument() {
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAdministrativeMonitorContentGroupChangedArgument
  (AsnAdministrativeMonitorGroup adminMonitorGroupChanged_)
  {
    adminMonitorGroupChanged = adminMonitorGroupChanged_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public void Init()
  {
    adminMonitorGroupChanged = null;
    extElem1 = null;
  }

  public override void Decode
    (
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength)
  {
    // Explicit tagging consumes the outer SEQUENCE header here. With implicit tagging,
    // implicitLength gives the length of the content to decode.
    int bufInitPos =
      explicitTagging ?
        MatchTag (buffer, Asn1Tag.SEQUENCE) :
        implicitLength;
    Init ();
    Asn1BerDecodeContext ctx =
      new Asn1BerDecodeContext (buffer, bufInitPos);

    IntHolder len = new IntHolder ();

    // Tag (0, 32, 16) is a constructed universal SEQUENCE. If it is absent,
    // Asn1MissingRequiredException is thrown and no group is set.
    if (ctx.MatchElemTag ((short)0, (short)32, 16, 
          len, false)) {
      adminMonitorGroupChanged = new AsnAdministrativeMonitorGroup ();
      adminMonitorGroupChanged.Decode (buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException (buffer);
    } // end if ()

    // A further SEQUENCE would duplicate the root element, so Asn1SeqOrderException is thrown.
    // Everything else up to the end of the content is stored unparsed in extElem1.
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

    // Only when MatchTag gave -9999 is there an end-of-contents tag to read after the content.
    if (explicitTagging && bufInitPos == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // The buffer is written from its end: extElem1 first, then the group, and finally the tag and
    // length covering both. adminMonitorGroupChanged must be non-null.
    int size = 0;

    if (extElem1 != null) {
      int len = extElem1.Encode (buffer, false);
      size += len;
    } // end if ()

    int totalSize = adminMonitorGroupChanged.Encode (buffer, true);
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

    if (adminMonitorGroupChanged != null)
      adminMonitorGroupChanged.Print (_out, "adminMonitorGroupChanged", 
                                      _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

  public AsnAdministrativeMonitorGroup adminMonitorGroupChanged;
  public Asn1OpenExt extElem1;
} // end AsnAdministrativeMonitorContentGroupChangedArgument

}
