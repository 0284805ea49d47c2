/*
 * Wraps a BER ENUMERATED integer whose named values fall into two groups: service states 0 to 7,
 * all within the 255 mask, and update states that are multiples of 256, all within the 65280 mask,
 * plus the value 65535. Decode is left entirely to the base class. Encode adds the ENUMERATED
 * header itself when asked. ToString and Print turn the stored value into its constant name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
public class AsnACUServiceStatusEnum : Asn1Enumerated {
    public const int aCISERVICESTATUSUNKNOWN = 0;
    public const int aCISERVICESTATUSWAITINGFORINSTALLATION = 1;
    public const int aCISERVICESTATUSCONNECTING = 2;
    public const int aCISERVICESTATUSINSTALLING = 3;
    public const int aCISERVICESTATUSINSTALLED = 4;
    public const int aCISERVICESTATUSINSTALLFAILED = 5;
    public const int aCISERVICESTATUSDELETED = 6;
    public const int aCISERVICESTATUSUNINSTALLFAILED = 7;
    /// <summary>
    /// 255 covers the low byte and 65280 covers the second byte. For example, 1024 is 4 × 256, so
    /// 1024 &amp; 255 is 0 and 1024 &amp; 65280 is 1024.
    /// </summary>
    public const int aCUSERVICESTATUSMASK = 255;
    public const int aCUUPDATESTATUSIDLE = 256;
    public const int aCUUPDATESTATUSDOWNLOADING = 512;
    public const int aCUUPDATESTATUSGATHERINGINFOS = 768;
    public const int aCUUPDATESTATUSINSTALLING = 1024;
    public const int aCUUPDATESTATUSINSTALLSUCCESS = 1280;
    public const int aCUUPDATESTATUSFAILED = 1536;
    /// <summary>
    /// 2304 is 9 × 256, so the multiples 7 and 8 have no name.
    /// </summary>
    public const int aCUUPDATESTATUSUNINSTALLED = 2304;
    public const int aCUUPDATESTATUSMASK = 65280;
    public const int aCUNOSTATUSEVENT = 65535;
    public AsnACUServiceStatusEnum () {
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    public AsnACUServiceStatusEnum (int value_ ): base (value_) {
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The contents are encoded untagged first, so their length is known when the ENUMERATED tag
      // and length are added.
      int encodeLength_ = base.Encode (buffer, false);

      if (explicitTagging) {
        encodeLength_ += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, encodeLength_);
      }
      return encodeLength_;
    }

    /// <summary>
    /// Matches exact values only. A value combining both groups, such as 1024 + 4 = 1028, hits no
    /// case and returns UNDEFINED.
    /// </summary>
    public override string ToString ()
    {
      int value_ = mValue;

      switch (value_) {
      case aCISERVICESTATUSUNKNOWN:
        return "aCISERVICESTATUSUNKNOWN";
      case aCISERVICESTATUSWAITINGFORINSTALLATION:
        return "aCISERVICESTATUSWAITINGFORINSTALLATION";
      case aCISERVICESTATUSCONNECTING:
        return "aCISERVICESTATUSCONNECTING";
      case aCISERVICESTATUSINSTALLING:
        return "aCISERVICESTATUSINSTALLING";
      case aCISERVICESTATUSINSTALLED:
        return "aCISERVICESTATUSINSTALLED";
      case aCISERVICESTATUSINSTALLFAILED:
        return "aCISERVICESTATUSINSTALLFAILED";
      case aCISERVICESTATUSDELETED:
        return "aCISERVICESTATUSDELETED";
      case aCISERVICESTATUSUNINSTALLFAILED:
        return "aCISERVICESTATUSUNINSTALLFAILED";
      case aCUSERVICESTATUSMASK:
        return "aCUSERVICESTATUSMASK";
      case aCUUPDATESTATUSIDLE:
        return "aCUUPDATESTATUSIDLE";
      case aCUUPDATESTATUSDOWNLOADING:
        return "aCUUPDATESTATUSDOWNLOADING";
      case aCUUPDATESTATUSGATHERINGINFOS:
        return "aCUUPDATESTATUSGATHERINGINFOS";
      case aCUUPDATESTATUSINSTALLING:
        return "aCUUPDATESTATUSINSTALLING";
      case aCUUPDATESTATUSINSTALLSUCCESS:
        return "aCUUPDATESTATUSINSTALLSUCCESS";
      case aCUUPDATESTATUSFAILED:
        return "aCUUPDATESTATUSFAILED";
      case aCUUPDATESTATUSUNINSTALLED:
        return "aCUUPDATESTATUSUNINSTALLED";
      case aCUUPDATESTATUSMASK:
        return "aCUUPDATESTATUSMASK";
      case aCUNOSTATUSEVENT:
        return "aCUNOSTATUSEVENT";
      }
      return "UNDEFINED"; // should never occur
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      // Prints the constant name rather than the number, so an unnamed value appears as UNDEFINED.
      _out.WriteLine (_varName + " = " + ToString ());
    }
  };
}
