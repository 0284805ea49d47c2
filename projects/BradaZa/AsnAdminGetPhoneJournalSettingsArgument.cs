/*
 * Holds a BER SEQUENCE argument that has no defined fields, only an optional run of extension
 * components. Decode puts every component inside the sequence into extElem1, or leaves it null for
 * an empty sequence. Encode writes those components and, when tagged explicitly, the SEQUENCE
 * header. Print dumps them indented.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System;
  using System.Runtime.InteropServices;
  using System.IO;
  using System.Xml.Serialization;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnAdminGetPhoneJournalSettingsArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnAdminGetPhoneJournalSettingsArgument() {
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public void Init() {
      extElem1 = null;
    }

    public override void Decode(
         Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer
        , bool explicitTagging
        , int implicitLength) {

      int totalLength = (explicitTagging) ? MatchTag(buffer
, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
      IntHolder holder = new IntHolder();
      // An empty body leaves extElem1 null. Any bytes that are present go into extElem1 whatever
      // their tags, with no order check, since there is no known field that could repeat.
      if (!context.Expired()) {
        extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      } else {
        extElem1 = null;
      }
      if ((explicitTagging) && (totalLength == -9999)) {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    }
    
    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;

      int sublen;
      if (extElem1 != null) {
        sublen = extElem1.Encode(buffer, false);
        totalLength += sublen;
      }

      // With no extensions totalLength is 0 here, so an explicit encode adds only the SEQUENCE tag
      // and a zero length, two bytes in all.
      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
