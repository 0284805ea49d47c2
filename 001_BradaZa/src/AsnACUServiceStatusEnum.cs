  namespace BradaZa
{
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;

  // Declaration of an extended enumerated.
  // Underlying type = Enumerated

  /// <summary>
  /// Values of anti theft service and update module
  /// </summary>
  public class AsnACUServiceStatusEnum : Asn1Enumerated
  {
    /// <summary>
    /// "Status undefined."
    /// </summary>
    public const int aCISERVICESTATUSUNKNOWN = 0;
    /// <summary>
    /// "Waiting for installation."
    /// </summary>
    public const int aCISERVICESTATUSWAITINGFORINSTALLATION = 1;
    /// <summary>
    /// "A connection to the server was established."
    /// </summary>
    public const int aCISERVICESTATUSCONNECTING = 2;
    /// <summary>
    /// "The service is installing itself."
    /// </summary>
    public const int aCISERVICESTATUSINSTALLING = 3;
    /// <summary>
    /// "The service is about to open an internet connection."
    /// </summary>
    public const int aCISERVICESTATUSINSTALLED = 4;
    /// <summary>
    /// "An fatal error occured while the service was installing itself - The service is not installed."
    /// </summary>
    public const int aCISERVICESTATUSINSTALLFAILED = 5;
    /// <summary>
    /// "Service is deleted"
    /// </summary>
    public const int aCISERVICESTATUSDELETED = 6;
    /// <summary>
    /// "Uninstall failed but process still exists: Someone deleted a running process"
    /// </summary>
    public const int aCISERVICESTATUSUNINSTALLFAILED = 7;
    #region Constants
    // Constants
    /// <summary>
    /// aCUSERVICESTATUSMASK
    /// </summary>
    public const int aCUSERVICESTATUSMASK = 0xFF;
    /// <summary>
    /// aCUUPDATESTATUSIDLE
    /// </summary>
    public const int aCUUPDATESTATUSIDLE = 0x100;
    /// <summary>
    /// aCUUPDATESTATUSDOWNLOADING
    /// </summary>
    public const int aCUUPDATESTATUSDOWNLOADING = 0x200;
    /// <summary>
    /// aCUUPDATESTATUSGATHERINGINFOS
    /// </summary>
    public const int aCUUPDATESTATUSGATHERINGINFOS = 0x300;
    /// <summary>
    /// aCUUPDATESTATUSINSTALLING
    /// </summary>
    public const int aCUUPDATESTATUSINSTALLING = 0x400;
    /// <summary>
    /// aCUUPDATESTATUSINSTALLSUCCESS
    /// </summary>
    public const int aCUUPDATESTATUSINSTALLSUCCESS = 0x500;
    /// <summary>
    /// aCUUPDATESTATUSFAILED
    /// </summary>
    public const int aCUUPDATESTATUSFAILED = 0x600;
    /// <summary>
    /// aCUUPDATESTATUSUNINSTALLED
    /// </summary>
    public const int aCUUPDATESTATUSUNINSTALLED= 0x900;
    /// <summary>
    /// aCUUPDATESTATUSMASK
    /// </summary>
    public const int aCUUPDATESTATUSMASK = 0xFF00;
    /// <summary>
    /// aCUNOSTATUSEVENT
    /// </summary>
    public const int aCUNOSTATUSEVENT = 0xFFFF;
    #endregion

    #region Constructors

    /// <summary>
    /// Create an initialized instance of {@link AsnACUServiceStatusEnum}
    /// </summary>
    public AsnACUServiceStatusEnum()
    {
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }

    /// <summary>
    /// Insert the constructor javadoc here.
    /// </summary>
    public AsnACUServiceStatusEnum(int value_) : 
      base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
    }
    #endregion


    #region Encode/Decode/Clone methods

    /// <summary>
    /// Decoding is left wholly to the base enumerated type; the value isn't checked against the
    /// constants here.
    /// </summary>
    public override void Decode(
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {

      // The content is encoded untagged, then the tag is prepended only when explicit tagging is
      // asked for, so the tag is written once.
      int totalElemLen = base.Encode(buffer, false);
      if (explicitTagging)
      {
        totalElemLen += buffer.EncodeTagAndLength(_TAG, totalElemLen);
      }

      return totalElemLen;
    }


    /// <summary>
    /// Only exact constant values get a name. A combined value such as 0x204 matches no case and
    /// prints "UNDEFINED", and so does any unlisted value.
    /// </summary>
    public override string ToString()
    {
      switch (this.mValue)
      {
        case AsnACUServiceStatusEnum.aCISERVICESTATUSUNKNOWN:
          return "aCISERVICESTATUSUNKNOWN";
        case AsnACUServiceStatusEnum.aCISERVICESTATUSWAITINGFORINSTALLATION:
          return "aCISERVICESTATUSWAITINGFORINSTALLATION";
        case AsnACUServiceStatusEnum.aCISERVICESTATUSCONNECTING:
          return "aCISERVICESTATUSCONNECTING";
        case AsnACUServiceStatusEnum.aCISERVICESTATUSINSTALLING:
          return "aCISERVICESTATUSINSTALLING";
        case AsnACUServiceStatusEnum.aCISERVICESTATUSINSTALLED:
          return "aCISERVICESTATUSINSTALLED";
        case AsnACUServiceStatusEnum.aCISERVICESTATUSINSTALLFAILED:
          return "aCISERVICESTATUSINSTALLFAILED";
        case AsnACUServiceStatusEnum.aCISERVICESTATUSDELETED:
          return "aCISERVICESTATUSDELETED";
        case AsnACUServiceStatusEnum.aCISERVICESTATUSUNINSTALLFAILED:
          return "aCISERVICESTATUSUNINSTALLFAILED";
        case AsnACUServiceStatusEnum.aCUSERVICESTATUSMASK:
          return "aCUSERVICESTATUSMASK";
        case AsnACUServiceStatusEnum.aCUUPDATESTATUSIDLE:
          return "aCUUPDATESTATUSIDLE";
        case AsnACUServiceStatusEnum.aCUUPDATESTATUSDOWNLOADING:
          return "aCUUPDATESTATUSDOWNLOADING";
        case AsnACUServiceStatusEnum.aCUUPDATESTATUSGATHERINGINFOS:
          return "aCUUPDATESTATUSGATHERINGINFOS";
        case AsnACUServiceStatusEnum.aCUUPDATESTATUSINSTALLING:
          return "aCUUPDATESTATUSINSTALLING";
        case AsnACUServiceStatusEnum.aCUUPDATESTATUSINSTALLSUCCESS:
          return "aCUUPDATESTATUSINSTALLSUCCESS";
        case AsnACUServiceStatusEnum.aCUUPDATESTATUSFAILED:
          return "aCUUPDATESTATUSFAILED";
        case AsnACUServiceStatusEnum.aCUUPDATESTATUSUNINSTALLED:
          return "aCUUPDATESTATUSUNINSTALLED";
        case AsnACUServiceStatusEnum.aCUUPDATESTATUSMASK:
          return "aCUUPDATESTATUSMASK";
        case AsnACUServiceStatusEnum.aCUNOSTATUSEVENT:
          return "aCUNOSTATUSEVENT";
      }
      return "UNDEFINED";
    }

    /// <summary>
    /// Print instance to stream.
    /// </summary>
    public override void Print(
      TextWriter _out,
      string _varName,
      int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
    #endregion
  }

}
