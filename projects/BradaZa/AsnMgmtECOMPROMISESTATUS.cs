/*
 * Models an ASN.1 ENUMERATED with five named values, 0 to 4, on top of the runtime's
 * Asn1Enumerated. Decode is left to the base class, and Encode adds the ENUMERATED tag only for
 * explicit tagging. ToString maps the held value back to its constant name for Print.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnMgmtECOMPROMISESTATUS : Asn1Enumerated
  {
    public const int eECOMPROMISESTATUSVALID = 0;
    public const int eECOMPROMISESTATUSBLACKLISTEDINVALID = 1;
    public const int eECOMPROMISESTATUSREBOUNDINVALID = 2;
    public const int eECOMPROMISESTATUSBLACKLISTEDTEMPORARY = 3;
    public const int eECOMPROMISESTATUSREBOUNDTEMPORARY = 4;

    public AsnMgmtECOMPROMISESTATUS() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }



    public AsnMgmtECOMPROMISESTATUS(int value_) : base(value_) { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The base encoder runs without a tag. The tag and length header is added below only when
      // explicitTagging is set, and totalLen counts both.
      int totalLen = base.Encode(buffer, false);

      if (explicitTagging)
        totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLen);

      return totalLen;
    }

    public override string ToString()
    {
      string _str;

      // Values outside 0 to 4 are not rejected here; they print as UNDEFINED, so a value of 7
      // gives "UNDEFINED".
      switch (mValue)
      {
        case eECOMPROMISESTATUSVALID:
          _str = "eECOMPROMISESTATUSVALID";
          break;
        case eECOMPROMISESTATUSBLACKLISTEDINVALID:
          _str = "eECOMPROMISESTATUSBLACKLISTEDINVALID";
          break;
        case eECOMPROMISESTATUSREBOUNDINVALID:
          _str = "eECOMPROMISESTATUSREBOUNDINVALID";
          break;
        case eECOMPROMISESTATUSBLACKLISTEDTEMPORARY:
          _str = "eECOMPROMISESTATUSBLACKLISTEDTEMPORARY";
          break;
        case eECOMPROMISESTATUSREBOUNDTEMPORARY:
          _str = "eECOMPROMISESTATUSREBOUNDTEMPORARY";
          break;
        default:
          _str = "UNDEFINED";
          break;
      }
      return _str;
    }

    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      // Prints one line, the variable name followed by the constant name, at the given indent.
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
