/*
 * Wraps a BER ENUMERATED value for license errors, defining eight negative codes and mapping each
 * to its name for display. Encoding and decoding go through the base enumerated type. ToString and
 * Print turn the stored mValue into text.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
 {
public  class AsnMgmtGetLicenseErrorEnum:Com.Garlabex.Asn1.Runtime.Asn1Enumerated
{
  /// <summary>
  /// The codes run from -31 to -25 and then -23. There is no constant for -24, so ToString reports
  /// that value as UNDEFINED.
  /// </summary>
  public const int eLICENSEERRREBOUNDINVALID = -31;
  public const int eLICENSEERRBLACKLISTEDINVALID = -30;
  public const int eLICENSEERRLICENSEEXPIRED = -29;
  public const int eLICENSEERRFORBIDDENCOMBINATION = -28;
  public const int eLICENSEERRREQUIRESHARDWAREID = -27;
  public const int eLICENSEERRDEPENDENCIES = -26;
  public const int eLICENSEERRINVALIDLICENSE = -25;
  public const int eLICENSEERREXISTS = -23;

public AsnMgmtGetLicenseErrorEnum()
{
  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}
public AsnMgmtGetLicenseErrorEnum(int value_) : base(value_)
{
  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}



  public override void Decode
  (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
    base.Decode(buffer, explicitTagging, implicitLength);
  }
  /// <summary>
  /// The base writes the value with explicit tagging off, and the _TAG tag and length are prefixed
  /// only when explicitTagging is set. The result is the base byte count plus those header bytes.
  /// </summary>
  public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
    { int totalEncoded = base.Encode(buffer,false);
      if (explicitTagging)
      {
        totalEncoded += buffer.EncodeTagAndLength(_TAG, totalEncoded);
      }

      return totalEncoded;
    }


  public override String ToString ()
  {
    switch (mValue)
    {
      case eLICENSEERRREBOUNDINVALID:
        return "eLICENSEERRREBOUNDINVALID";
      case eLICENSEERRBLACKLISTEDINVALID:
        return "eLICENSEERRBLACKLISTEDINVALID";
      case eLICENSEERRLICENSEEXPIRED:
        return "eLICENSEERRLICENSEEXPIRED";
      case eLICENSEERRFORBIDDENCOMBINATION:
        return "eLICENSEERRFORBIDDENCOMBINATION";
      case eLICENSEERRREQUIRESHARDWAREID:
        return "eLICENSEERRREQUIRESHARDWAREID";
      case eLICENSEERRDEPENDENCIES:
        return "eLICENSEERRDEPENDENCIES";
      case eLICENSEERRINVALIDLICENSE:
        return "eLICENSEERRINVALIDLICENSE";
      case eLICENSEERREXISTS:
        return "eLICENSEERREXISTS";
    }
    // Any value outside the eight constants falls through to UNDEFINED, including zero and every
    // positive number.
    return "UNDEFINED";
  }

  public override void Print (System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " = " + ToString ());
  }


}
}
