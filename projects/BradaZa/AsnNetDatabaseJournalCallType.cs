/*
 * Holds one journal call-type value as a BER ENUMERATED with eleven named codes, 0 through 10.
 * Both constructors register the same runtime key. Decode hands the work to the base ENUMERATED
 * decoder, and Encode writes the untagged base contents, then adds the ENUMERATED tag only when
 * asked. ToString and Print turn the held value back into its constant name for diagnostic output.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  [ComVisible(false)]
public class AsnNetDatabaseJournalCallType : Asn1Enumerated {
  /* Constructors */
  
  public const int eJOURNALCALLTYPEPBX = 0;
  public const int eJOURNALCALLTYPEVIDEOCHAT = 1;
  public const int eJOURNALCALLTYPEAUDIOCHAT = 2;
  public const int eJOURNALCALLTYPEAUDIOVIDEOCHAT = 3;
  public const int eJOURNALCALLTYPEIM = 4;
  public const int eJOURNALCALLTYPEBLUETOOTHMOBILE = 5;
  public const int eJOURNALCALLTYPEBLUETOOTHMOBILEUNKNOWNDURATION = 6;
  public const int eJOURNALCALLTYPESIPAVCALL = 7;
  public const int eJOURNALCALLTYPESMS = 8;
  public const int eJOURNALCALLTYPESCREENSHARING = 9;
  public const int eJOURNALCALLTYPERSCREENSHARING = 10;


  public AsnNetDatabaseJournalCallType() : base () {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalCallType */
  
  public AsnNetDatabaseJournalCallType (int value_) : base (value_) {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalCallType */

  
  /* Methods */
  
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // Adds nothing to the base decoder and checks no range here, so a value outside 0 to 10 is
    // accepted and later prints as UNDEFINED.
    base.Decode (buffer, explicitTagging, implicitLength);
  } /* Decode */

  
  public override int Encode 
    (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalEncodedLength = 0;
    
    // The contents are encoded with explicit tagging off, so this method alone decides whether a
    // tag is added.
    totalEncodedLength = base.Encode (buffer, false);
    
    if (explicitTagging) {
      // The tag and length go in after the contents because the length must be known first; for
      // value 3, one content byte plus one tag byte and one length byte returns 3.
      totalEncodedLength += buffer.EncodeTagAndLength
        (Asn1Enumerated._TAG, totalEncodedLength);
    } /* if */

    return totalEncodedLength;
  } /* Encode */

  
  public override String ToString () {
    // Maps the held value to its constant's name; for example 7 returns eJOURNALCALLTYPESIPAVCALL,
    // while 11 or -1 falls to the default.
    switch (mValue) {
      
    case eJOURNALCALLTYPEPBX : 
      return "eJOURNALCALLTYPEPBX"; 
    case eJOURNALCALLTYPEVIDEOCHAT : 
      return "eJOURNALCALLTYPEVIDEOCHAT"; 
    case eJOURNALCALLTYPEAUDIOCHAT : 
      return "eJOURNALCALLTYPEAUDIOCHAT"; 
    case eJOURNALCALLTYPEAUDIOVIDEOCHAT : 
      return "eJOURNALCALLTYPEAUDIOVIDEOCHAT"; 
    case eJOURNALCALLTYPEIM : 
      return "eJOURNALCALLTYPEIM"; 
    case eJOURNALCALLTYPEBLUETOOTHMOBILE : 
      return "eJOURNALCALLTYPEBLUETOOTHMOBILE"; 
    case eJOURNALCALLTYPEBLUETOOTHMOBILEUNKNOWNDURATION : 
      return "eJOURNALCALLTYPEBLUETOOTHMOBILEUNKNOWNDURATION"; 
    case eJOURNALCALLTYPESIPAVCALL : 
      return "eJOURNALCALLTYPESIPAVCALL"; 
    case eJOURNALCALLTYPESMS : 
      return "eJOURNALCALLTYPESMS"; 
    case eJOURNALCALLTYPESCREENSHARING : 
      return "eJOURNALCALLTYPESCREENSHARING"; 
    case eJOURNALCALLTYPERSCREENSHARING : 
      return "eJOURNALCALLTYPERSCREENSHARING"; 
    
    default:
      return "UNDEFINED";
    } /* switch */
  } /* ToString */

  
  public override void Print 
    (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    // Writes a single line, indented by Indent at _level, such as "callType = eJOURNALCALLTYPEIM"
    // for value 4.
    _out.WriteLine (_varName + " = " + ToString());
  } /* Print */
} /* AsnNetDatabaseJournalCallType */

} //namespace
