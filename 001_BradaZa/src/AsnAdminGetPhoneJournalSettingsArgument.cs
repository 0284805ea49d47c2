/*
 * Carries a request for phone journal settings as a BER SEQUENCE that has no root fields, only
 * optional extension components. Decode gathers whatever is inside the SEQUENCE into extElem1,
 * Encode writes it back, and Print shows it when present.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminGetPhoneJournalSettingsArgument : Asn1Type
{
    public  Asn1OpenExt extElem1;

  public AsnAdminGetPhoneJournalSettingsArgument () {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public void Init () {
    this.extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    int bufferEnd;
    bufferEnd = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bufferEnd);
    IntHolder len = new IntHolder();

    // An empty SEQUENCE leaves extElem1 null. Encode then returns 2 with explicit tagging (tag
    // plus a zero length) and 0 without it.
    if (_context.Expired()) {
    extElem1 = null;
    }
    else {
    extElem1 = new Asn1OpenExt();
      while (!_context.Expired()) {
        extElem1.DecodeComponent (buffer);
      }
    }

    if (explicitTagging && bufferEnd == Asn1Type.INDEFLEN) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
  {
    int totalLen=0, len;
    
    if (extElem1 != null) {
      len = extElem1.Encode (buffer, false);
      totalLen += len;
    }

    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  }

  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
