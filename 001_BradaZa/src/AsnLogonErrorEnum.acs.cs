/*
 * Defines the logon error codes as an ASN.1 ENUMERATED value, with a readable label for each code.
 * The constants run from 100 to 114, then 129 to 131, then 133. Other values still decode and
 * encode but print as UNDEFINED. Encoding and decoding are left to the base enumerated type; this
 * class only adds the outer tag when explicit tagging is requested.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnLogonErrorEnum : Asn1Enumerated {

  /// <summary>
  /// The codes are not contiguous. ToString needs a matching case for every constant added here, or
  /// that code prints as UNDEFINED.
  /// </summary>
  public const int eNETLOGININTERNALSERVERERROR =	100;
  public const int eNETLOGININVALUSERNAME	=      101;
  public const int eNETLOGININVALIDPASS	=        102;
  public const int eNETLOGINNOMOREUSERS	=        103;
  public const int eNETLOGININVALIDVERSION	=      104;
  public const int eNETLOGINNEGOTIATIONREQUIRED =	105;
  public const int eNETLOGININVALIDAUTHENTICATIONMETHOD   =106;
  public const int eNETLOGINUSERNOTENABLED     =    107;
  public const int eNETLOGININVALIDCOMPUTERNAME =	108;
  public const int eNETLOGINDOMAINAUTHFAILED    =   109;
  public const int eNETLOGINMISSINGRIGHTS    =      110;
  public const int eNETLOGINMISSINGRIGHTSTS   =     111;
  public const int eNETLOGINSERVERNOTCOMPATIBLE  =  112;
  public const int eNETLOGINALREADYAUTHENTICATED  = 113;
  public const int eNETLOGINTLSREQUIRED        =  114;
  public const int eNETLOGINACCOUNTPASSWORDLOCKED = 129;
  public const int eNETLOGINTOKENEXIRED	      =    130;
  public const int eNETLOGINTOOMANYATTEMPTS	=       131;
  public const int eNETLOGINWRONGPACMODE	=        133;

  public AsnLogonErrorEnum () {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnLogonErrorEnum (int value_) 
    : base (value_)
  {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  /// <summary>
  /// Delegates entirely to the base enumerated decoder, including the tag handling.
  /// </summary>
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    base.Decode (buffer, explicitTagging, implicitLength);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    // The base writes only the content. The ENUMERATED tag and length are added afterwards and end
    // up in front, because the buffer fills from the end.
    int totalLen = base.Encode (buffer, false);

    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalLen);
    }
    return totalLen;
  }

  /// <summary>
  /// Maps the current value to its constant's name. For example, 113 gives
  /// eNETLOGINALREADYAUTHENTICATED, while 132, which has no constant, gives UNDEFINED.
  /// </summary>
  public override String ToString () {
    switch (mValue) {
      case eNETLOGININTERNALSERVERERROR: 	return "eNETLOGININTERNALSERVERERROR";
      case eNETLOGININVALUSERNAME : return "eNETLOGININVALUSERNAME";
      case eNETLOGININVALIDPASS: return "eNETLOGININVALIDPASS";
      case eNETLOGINNOMOREUSERS :	return   "eNETLOGINNOMOREUSERS";
      case eNETLOGININVALIDVERSION :	return   "eNETLOGININVALIDVERSION";
      case eNETLOGINNEGOTIATIONREQUIRED : 	return "eNETLOGINNEGOTIATIONREQUIRED";
      case eNETLOGININVALIDAUTHENTICATIONMETHOD :return "eNETLOGININVALIDAUTHENTICATIONMETHOD";
      case eNETLOGINUSERNOTENABLED : return "eNETLOGINUSERNOTENABLED";
      case eNETLOGININVALIDCOMPUTERNAME  : return "eNETLOGININVALIDCOMPUTERNAME" ;
      case eNETLOGINDOMAINAUTHFAILED: return "eNETLOGINDOMAINAUTHFAILED";
      case eNETLOGINMISSINGRIGHTS  :return	"eNETLOGINMISSINGRIGHTS";
      case eNETLOGINMISSINGRIGHTSTS:	return "eNETLOGINMISSINGRIGHTSTS";
      case eNETLOGINSERVERNOTCOMPATIBLE :	return "eNETLOGINSERVERNOTCOMPATIBLE" ;
      case eNETLOGINALREADYAUTHENTICATED :return "eNETLOGINALREADYAUTHENTICATED" ;
      case eNETLOGINTLSREQUIRED: return "eNETLOGINTLSREQUIRED" ;
      case eNETLOGINACCOUNTPASSWORDLOCKED:return "eNETLOGINACCOUNTPASSWORDLOCKED";
      case eNETLOGINTOKENEXIRED :return "eNETLOGINTOKENEXIRED";
      case eNETLOGINTOOMANYATTEMPTS : return  "eNETLOGINTOOMANYATTEMPTS";
      case eNETLOGINWRONGPACMODE: return "eNETLOGINWRONGPACMODE";
      default			: return "UNDEFINED";
    }
  }

  /// <summary>
  /// Prints a single line of the form name = LABEL at the given indent.
  /// </summary>
  public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
    Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString ());
  }

}
}
