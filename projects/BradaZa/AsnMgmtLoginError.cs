/*
 * Represents a login failure reason as a BER ENUMERATED value with named codes 100 to 114 and 130.
 * Decoding is left to the Asn1Enumerated base. Encoding uses the base for the content and adds the
 * type's tag only when explicit tagging is asked for. ToString turns the stored code into its
 * constant's name for Print.
 */
namespace BradaZa
{
    using Asn1 = Com.Garlabex.Asn1.Runtime.Asn1;
    using Asn1BerDecodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer;
    using Asn1BerDecodeContext = Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext;
    using Asn1BerEncodeBuffer = Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer;
    using Asn1Boolean = Com.Garlabex.Asn1.Runtime.Asn1Boolean;
    using Asn1Enumerated = Com.Garlabex.Asn1.Runtime.Asn1Enumerated;
    using Asn1Exception = Com.Garlabex.Asn1.Runtime.Asn1Exception;
    using Asn1Integer = Com.Garlabex.Asn1.Runtime.Asn1Integer;
    using Asn1MissingRequiredException = Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException;
    using Asn1ObjectIdentifier = Com.Garlabex.Asn1.Runtime.Asn1ObjectIdentifier;
    using Asn1OctetString = Com.Garlabex.Asn1.Runtime.Asn1OctetString;
    using Asn1OpenExt = Com.Garlabex.Asn1.Runtime.Asn1OpenExt;
    using Asn1OpenType = Com.Garlabex.Asn1.Runtime.Asn1OpenType;
    using Asn1Tag = Com.Garlabex.Asn1.Runtime.Asn1Tag;
    using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public class AsnMgmtLoginError : Asn1Enumerated
    {
      /// <summary>
      /// Codes run consecutively from 100 to 114 and then jump to 130; values in between, or any
      /// other number decoded from the wire, have no name here and show as UNDEFINED.
      /// </summary>
      public const System.Int32 eNETLOGININTERNALSERVERERROR =((System.Int32)100);
      public const System.Int32 eNETLOGININVALUSERNAME =((System.Int32)101);
      public const System.Int32 eNETLOGININVALIDPASS =((System.Int32)102);
      public const System.Int32 eNETLOGINNOMOREUSERS =((System.Int32)103);
      public const System.Int32 eNETLOGININVALIDVERSION =((System.Int32)104);
      public const System.Int32 eNETLOGINNEGOTIATIONREQUIRED =((System.Int32)105);
      public const System.Int32 eNETLOGININVALIDAUTHENTICATIONMETHOD =((System.Int32)106);
      public const System.Int32 eNETLOGINUSERNOTENABLED =((System.Int32)107);
      public const System.Int32 eNETLOGININVALIDCOMPUTERNAME =((System.Int32)108);
      public const System.Int32 eNETLOGINDOMAINAUTHFAILED =((System.Int32)109);
      public const System.Int32 eNETLOGINMISSINGRIGHTS =((System.Int32)110);
      public const System.Int32 eNETLOGINMISSINGRIGHTSTS =((System.Int32)111);
      public const System.Int32 eNETLOGINSERVERNOTCOMPATIBLE =((System.Int32)112);
      public const System.Int32 eNETLOGINALREADYAUTHENTICATED =((System.Int32)113);
      public const System.Int32 eNETLOGINTLSREQUIRED =((System.Int32)114);
      public const System.Int32 eNETLOGINTOKENEXIRED =((System.Int32)130);

      public AsnMgmtLoginError() 
      {
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      /// <summary>
      /// Stores the given code without checking it against the constants, so any int is accepted.
      /// </summary>
      public AsnMgmtLoginError(int value_) : base(value_) {
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
        // Only delegates, so the decoded number is not checked against the named codes.
        base.Decode(buffer, explicitTagging, implicitLength);
      }

      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
        // Passing false makes the base write only the content; the header is then added from _TAG
        // when requested, so a caller embedding this value implicitly gets the bare content and
        // its length.
        int encodedLength = base.Encode(buffer, false);
        if (explicitTagging) {
          encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);}
        return encodedLength;
      }

      /// <summary>
      /// Returns the constant's name for a known code and UNDEFINED for anything else: 107 gives
      /// eNETLOGINUSERNOTENABLED, while 115 or 0 give UNDEFINED.
      /// </summary>
      public override System.String ToString() {
        switch (mValue)
        {
        case eNETLOGININTERNALSERVERERROR: return "eNETLOGININTERNALSERVERERROR";
        case eNETLOGININVALUSERNAME: return "eNETLOGININVALUSERNAME";
        case eNETLOGININVALIDPASS: return "eNETLOGININVALIDPASS";
        case eNETLOGINNOMOREUSERS: return "eNETLOGINNOMOREUSERS";
        case eNETLOGININVALIDVERSION: return "eNETLOGININVALIDVERSION";
        case eNETLOGINNEGOTIATIONREQUIRED: return "eNETLOGINNEGOTIATIONREQUIRED";
        case eNETLOGININVALIDAUTHENTICATIONMETHOD: return "eNETLOGININVALIDAUTHENTICATIONMETHOD";
        case eNETLOGINUSERNOTENABLED: return "eNETLOGINUSERNOTENABLED";
        case eNETLOGININVALIDCOMPUTERNAME: return "eNETLOGININVALIDCOMPUTERNAME";
        case eNETLOGINDOMAINAUTHFAILED: return "eNETLOGINDOMAINAUTHFAILED";
        case eNETLOGINMISSINGRIGHTS: return "eNETLOGINMISSINGRIGHTS";
        case eNETLOGINMISSINGRIGHTSTS: return "eNETLOGINMISSINGRIGHTSTS";
        case eNETLOGINSERVERNOTCOMPATIBLE: return "eNETLOGINSERVERNOTCOMPATIBLE";
        case eNETLOGINALREADYAUTHENTICATED: return "eNETLOGINALREADYAUTHENTICATED";
        case eNETLOGINTLSREQUIRED: return "eNETLOGINTLSREQUIRED";
        case eNETLOGINTOKENEXIRED: return "eNETLOGINTOKENEXIRED";
        default: return "UNDEFINED";
        }
      }

      /// <summary>
      /// Writes one line, name = code name, at the given indent; the number itself is not printed,
      /// so all unknown codes look alike in the output.
      /// </summary>
      public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
      {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
      }
    }
}
