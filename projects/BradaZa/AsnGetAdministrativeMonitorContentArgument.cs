/*
 * Reads and writes a BER SEQUENCE that has no fixed components, only an open extension. Any
 * elements found inside it are kept as undecoded extension data in extElem1. Print writes the
 * value as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/// <summary>
/// SEQUENCE { empty }, like AsnReloadAdministrativeMonitorContentArgument.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnGetAdministrativeMonitorContentArgument : Asn1Type
{
  /// <summary>
  /// Holds every element of the SEQUENCE. It is null when the SEQUENCE is empty.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnGetAdministrativeMonitorContentArgument() {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public void Init()
  {
    // Clears the extension that an earlier Decode on this object left behind.
    extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    // With explicit tagging, the SEQUENCE tag is read here and its length becomes the bound for
    // ctx. Without it, the caller has already read the tag and passes the length in. For example,
    // the bytes 30 00 give a length of 0, so ctx expires at once and extElem1 stays null.
    int bufInitPos = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, bufInitPos);
    IntHolder len = new IntHolder();

    if (!ctx.Expired()) {
      extElem1 = new Asn1OpenExt();
      while (!ctx.Expired())
        extElem1.DecodeComponent(buffer);
    }
    else
      extElem1 = null;

    // An indefinite length (Asn1Type.INDEFINITE_LENGTH, -9999) is closed by an end-of-contents
    // marker. It must be consumed here, or the enclosing decoder would read it as its next
    // element.
    if (explicitTagging && bufInitPos == Asn1Type.INDEFINITE_LENGTH)
      MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int size = 0;

    // The extension is encoded without a tag of its own. Any SEQUENCE header comes after it, sized
    // by the summed content.
    if (extElem1 != null)
      size += extElem1.Encode(buffer, false);


    if (explicitTagging)
      size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);

    return size;
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
