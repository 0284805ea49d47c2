/*
 * Wraps the BER ENUMERATED error code for this request, with 0 meaning success and 1 meaning
 * access denied. Decode is left wholly to the base class. Encode has the base write only the
 * content and adds the ENUMERATED tag itself when tagged explicitly. ToString and Print render the
 * value by name.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System;
  using System.Runtime.InteropServices;
  using System.IO;
  using System.Xml.Serialization;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnAdminGetPhoneJournalSettingsErrorEnum : Com.Garlabex.Asn1.Runtime.Asn1Enumerated {
    public const int success = 0;
    public const int accessdenied = 1;

    public AsnAdminGetPhoneJournalSettingsErrorEnum() {
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminGetPhoneJournalSettingsErrorEnum(int value_)
            : base(value_) {
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode(
         Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer
        , bool explicitTagging
        , int implicitLength) {

      base.Decode(buffer, explicitTagging, implicitLength);
    }
    
    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Passing false keeps the base from writing a tag, so the tag is written once, by the line
      // below.
      int totalLength = base.Encode(buffer, false);

      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalLength);
      }
      return totalLength;
    }

    public override System.String ToString() {
      int v = mValue;
      switch (v) {
        case (int) (0) :  return "success";
        case (int) (1) :  return "accessdenied";
      }
      // Any value other than 0 or 1, such as 5, prints as UNDEFINED, and the stored number is left
      // as it is.
      return "UNDEFINED";
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
