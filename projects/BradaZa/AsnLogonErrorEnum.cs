/*
 * Wraps an ASN.1 ENUMERATED value for logon error codes and maps each known code to its constant
 * name. The named constants list the values that have names. Both constructors call SetKey, Decode
 * defers to the base type, and Encode adds the tag itself only when asked. ToString and Print
 * share the same name table, so an unlisted number prints as UNDEFINED.
 */
using System;

namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using Asn1InvalidLengthException	= Com.Garlabex.Asn1.Runtime.Asn1InvalidLengthException;
	
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class AsnLogonErrorEnum : Asn1Enumerated {
	
		/* Named Numbers */
		
		public const int eNETLOGININTERNALSERVERERROR					= 100;
		public const int eNETLOGININVALUSERNAME							= 101;
		public const int eNETLOGININVALIDPASS							= 102;
		public const int eNETLOGINNOMOREUSERS							= 103;
		public const int eNETLOGININVALIDVERSION						= 104;
		public const int eNETLOGINNEGOTIATIONREQUIRED					= 105;
		public const int eNETLOGININVALIDAUTHENTICATIONMETHOD			= 106;
		public const int eNETLOGINUSERNOTENABLED						= 107;
		public const int eNETLOGININVALIDCOMPUTERNAME					= 108;
		public const int eNETLOGINDOMAINAUTHFAILED						= 109;
		public const int eNETLOGINMISSINGRIGHTS							= 110;
		public const int eNETLOGINMISSINGRIGHTSTS						= 111;
		public const int eNETLOGINSERVERNOTCOMPATIBLE					= 112;
		public const int eNETLOGINALREADYAUTHENTICATED					= 113;
		public const int eNETLOGINTLSREQUIRED							= 114;		
		/// <summary>
		/// The numbering jumps from 114 to 129 and skips 132; values in those gaps have no name,
		/// and ToString reports them as UNDEFINED.
		/// </summary>
		public const int eNETLOGINACCOUNTPASSWORDLOCKED					= 129;
		public const int eNETLOGINTOKENEXIRED							= 130;
		public const int eNETLOGINTOOMANYATTEMPTS						= 131;
		public const int eNETLOGINWRONGPACMODE							= 133;
		
		
        /* Constructors */
	    public AsnLogonErrorEnum() {
	    	SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		/// <summary>
		/// Stores value_ through the base constructor without checking it against the named
		/// constants, so any int is accepted.
		/// </summary>
		public AsnLogonErrorEnum(int value_) : base (value_) {
		   SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		/* Decode */

		public override void Decode (Asn1BerDecodeBuffer buffer,
								   bool explicitTagging,
								   int implicitLength) {   
			// Adds nothing to the base decode; the value lands in mValue, which ToString reads.
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/* Encode */

		public override int Encode	(Asn1BerEncodeBuffer buffer,
  		                            bool explicitTagging) {

     		// The content is encoded first with no tag because the buffer grows backward; the tag
     		// and length are then placed in front of it.
     		int encodedLength = base.Encode (buffer, false);
      
     		// _TAG is the tag inherited from the enumerated base type; with explicitTagging false
     		// the returned count covers the content bytes only.
     		if (explicitTagging)
     			encodedLength  += buffer.EncodeTagAndLength(_TAG, encodedLength);

     		return encodedLength;
		}
		
		/* ToString */

		public override System.String ToString() {
      	// mValue is cast to int before the switch, so each case compares against the int constants
      	// above; for example, 131 returns eNETLOGINTOOMANYATTEMPTS and 120 returns UNDEFINED.
      	switch ((int) mValue) {	
			case eNETLOGININTERNALSERVERERROR :
			  return "eNETLOGININTERNALSERVERERROR";		
			case eNETLOGININVALUSERNAME :
			  return "eNETLOGININVALUSERNAME";		
			case eNETLOGININVALIDPASS :
			  return "eNETLOGININVALIDPASS";		
			case eNETLOGINNOMOREUSERS :
			  return "eNETLOGINNOMOREUSERS";		
			case eNETLOGININVALIDVERSION :
			  return "eNETLOGININVALIDVERSION";		
			case eNETLOGINNEGOTIATIONREQUIRED :
			  return "eNETLOGINNEGOTIATIONREQUIRED";		
			case eNETLOGININVALIDAUTHENTICATIONMETHOD :
			  return "eNETLOGININVALIDAUTHENTICATIONMETHOD";		
			case eNETLOGINUSERNOTENABLED :
			  return "eNETLOGINUSERNOTENABLED";		
			case eNETLOGININVALIDCOMPUTERNAME :
			  return "eNETLOGININVALIDCOMPUTERNAME";		
			case eNETLOGINDOMAINAUTHFAILED :
			  return "eNETLOGINDOMAINAUTHFAILED";		
			case eNETLOGINMISSINGRIGHTS :
			  return "eNETLOGINMISSINGRIGHTS";		
			case eNETLOGINMISSINGRIGHTSTS :
			  return "eNETLOGINMISSINGRIGHTSTS";		
			case eNETLOGINSERVERNOTCOMPATIBLE :
			  return "eNETLOGINSERVERNOTCOMPATIBLE";		
			case eNETLOGINALREADYAUTHENTICATED :
			  return "eNETLOGINALREADYAUTHENTICATED";		
			case eNETLOGINTLSREQUIRED :
			  return "eNETLOGINTLSREQUIRED";		
			case eNETLOGINACCOUNTPASSWORDLOCKED :
			  return "eNETLOGINACCOUNTPASSWORDLOCKED";		
			case eNETLOGINTOKENEXIRED :
			  return "eNETLOGINTOKENEXIRED";		
			case eNETLOGINTOOMANYATTEMPTS :
			  return "eNETLOGINTOOMANYATTEMPTS";		
			case eNETLOGINWRONGPACMODE :
			  return "eNETLOGINWRONGPACMODE";		
	    	default : return "UNDEFINED";
	      }  
		}
		/* Print */
		
	  	public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)
      	{		
	  		Indent (_out, _level);
			// Prints one line in the form name = constant, using ToString rather than the raw
			// number.
			_out.WriteLine(_varName + " = " + ToString());

		}
	}
}
