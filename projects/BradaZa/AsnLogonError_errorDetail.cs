/*
 * Holds the detail code of a logon error as an ASN.1 ENUMERATED whose named values run from 100 to
 * 114. Encoding and decoding go through the Asn1Enumerated base, and this type only adds the
 * explicit tag on encode. ToString and Print turn the stored value back into its constant's name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnLogonError_errorDetail : Asn1Enumerated {
    /// <summary>
    /// The fifteen codes run without gaps from 100 through 114. A value outside that range, such as
    /// 99 or 115, is still decoded and stored but prints as UNDEFINED.
    /// </summary>
    public const int eNETLOGININTERNALSERVERERROR = 100;
    public const int eNETLOGININVALUSERNAME = 101;
    public const int eNETLOGININVALIDPASS = 102;
    public const int eNETLOGINNOMOREUSERS = 103;
    public const int eNETLOGININVALIDVERSION = 104;
    public const int eNETLOGINNEGOTIATIONREQUIRED = 105;
    public const int eNETLOGININVALIDAUTHENTICATIONMETHOD = 106;
    public const int eNETLOGINUSERNOTENABLED = 107;
    public const int eNETLOGININVALIDCOMPUTERNAME = 108;
    public const int eNETLOGINDOMAINAUTHFAILED = 109;
    public const int eNETLOGINMISSINGRIGHTS = 110;
    public const int eNETLOGINMISSINGRIGHTSTS = 111;
    public const int eNETLOGINSERVERNOTCOMPATIBLE = 112;
    public const int eNETLOGINALREADYAUTHENTICATED = 113;
    public const int eNETLOGINTLSREQUIRED = 114;

    public AsnLogonError_errorDetail () {
        // Unlike the MainValues types, this one takes its key from
        // _UC_Server_Access_Protocol_AuthValues._rtkey.
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }
    public AsnLogonError_errorDetail (int value_) : base (value_) {
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    } // END METHOD Decode()

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // Passing false makes the base write only the value. Under explicit tagging the ENUMERATED
        // tag and length are added and counted, so code 100 encodes to 1 byte untagged or 3 bytes
        // tagged.
        int _enclen = base.Encode(buffer, false);
        
        if (explicitTagging) {
            _enclen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, _enclen);
        }
        
        return _enclen;
    } // END METHOD Encode()
    
    
    /// <summary>
    /// Each case returns its constant's own name, so printed output can be matched back to the code
    /// table above.
    /// </summary>
    public override String ToString () {
        switch (mValue) {
            case eNETLOGININTERNALSERVERERROR:
                return "eNETLOGININTERNALSERVERERROR";
            case eNETLOGININVALUSERNAME:
                return "eNETLOGININVALUSERNAME";
            case eNETLOGININVALIDPASS:
                return "eNETLOGININVALIDPASS";
            case eNETLOGINNOMOREUSERS:
                return "eNETLOGINNOMOREUSERS";
            case eNETLOGININVALIDVERSION:
                return "eNETLOGININVALIDVERSION";
            case eNETLOGINNEGOTIATIONREQUIRED:
                return "eNETLOGINNEGOTIATIONREQUIRED";
            case eNETLOGININVALIDAUTHENTICATIONMETHOD:
                return "eNETLOGININVALIDAUTHENTICATIONMETHOD";
            case eNETLOGINUSERNOTENABLED:
                return "eNETLOGINUSERNOTENABLED";
            case eNETLOGININVALIDCOMPUTERNAME:
                return "eNETLOGININVALIDCOMPUTERNAME";
            case eNETLOGINDOMAINAUTHFAILED:
                return "eNETLOGINDOMAINAUTHFAILED";
            case eNETLOGINMISSINGRIGHTS:
                return "eNETLOGINMISSINGRIGHTS";
            case eNETLOGINMISSINGRIGHTSTS:
                return "eNETLOGINMISSINGRIGHTSTS";
            case eNETLOGINSERVERNOTCOMPATIBLE:
                return "eNETLOGINSERVERNOTCOMPATIBLE";
            case eNETLOGINALREADYAUTHENTICATED:
                return "eNETLOGINALREADYAUTHENTICATED";
            case eNETLOGINTLSREQUIRED:
                return "eNETLOGINTLSREQUIRED";
            default:
                return "UNDEFINED";
        }
    }

    /// <summary>
    /// Writes one line at the given indent, the name followed by the text from ToString, for
    /// example errorDetail = eNETLOGINTLSREQUIRED for value 114.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    } // END METHOD Print()


    

} // END CLASS DEFINITION AsnLogonError_errorDetail

} // namespace BradaZa
