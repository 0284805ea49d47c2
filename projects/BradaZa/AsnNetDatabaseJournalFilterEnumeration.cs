/*
 * Holds a single journal filter value as a BER ENUMERATED whose sixteen named values are powers of
 * two from 1 to 65536, with 32768 left out. Constructors register the shared runtime key. Decode
 * defers to the base ENUMERATED decoder, and Encode writes untagged contents, then adds the
 * ENUMERATED tag and length only for explicit tagging. ToString names only an exact single value,
 * and Print writes that name on one indented line.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  [ComVisible(false)]
public class AsnNetDatabaseJournalFilterEnumeration : Asn1Enumerated {
  /* Constructors */
  
  public const int eFilterFlagIntern = 1;
  public const int eFilterFlagExtern = 2;
  public const int eFilterFlagInbound = 4;
  public const int eFilterFlagOutbound = 8;
  public const int eFilterFlagConnected = 16;
  public const int eFilterFlagNotConnected = 32;
  public const int eFilterFlagHasMemo = 64;
  public const int eFilterFlagHasNoMemo = 128;
  public const int eFilterFlagUnreadOnly = 256;
  public const int eFilterFlagNoUnknown = 512;
  public const int eFilterFlagTextChats = 1024;
  public const int eFilterFlagAudioChats = 2048;
  public const int eFilterFlagVideoChats = 4096;
  public const int eFilterFlagPhoneCalls = 8192;
  public const int eFilterFlagDeskShare = 16384;
  /// <summary>
  /// Jumps from 16384 (bit 14) to 65536 (bit 16), so no constant uses 32768.
  /// </summary>
  public const int eFilterFlagIncludeAllPublic = 65536;


  public AsnNetDatabaseJournalFilterEnumeration() : base () {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFilterEnumeration */
  
  public AsnNetDatabaseJournalFilterEnumeration (int value_) : base (value_) {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFilterEnumeration */

  
  /* Methods */
  
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // No check against the listed constants is made here, so a combined or unlisted value decodes
    // as is.
    base.Decode (buffer, explicitTagging, implicitLength);
  } /* Decode */

  
  public override int Encode 
    (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalEncodedLength = 0;
    
    // The base call writes the contents without a tag, which keeps the explicitTagging decision in
    // this method.
    totalEncodedLength = base.Encode (buffer, false);
    
    if (explicitTagging) {
      // Tag and length are written after the contents because their length is only known once the
      // contents are in the buffer.
      totalEncodedLength += buffer.EncodeTagAndLength
        (Asn1Enumerated._TAG, totalEncodedLength);
    } /* if */

    return totalEncodedLength;
  } /* Encode */

  
  public override String ToString () {
    // Matches the whole value against one constant at a time. An OR of flags such as 1 | 4 = 5
    // (Intern with Inbound) therefore has no case and returns UNDEFINED, as does 0.
    switch (mValue) {
      
    case eFilterFlagIntern : 
      return "eFilterFlagIntern"; 
    case eFilterFlagExtern : 
      return "eFilterFlagExtern"; 
    case eFilterFlagInbound : 
      return "eFilterFlagInbound"; 
    case eFilterFlagOutbound : 
      return "eFilterFlagOutbound"; 
    case eFilterFlagConnected : 
      return "eFilterFlagConnected"; 
    case eFilterFlagNotConnected : 
      return "eFilterFlagNotConnected"; 
    case eFilterFlagHasMemo : 
      return "eFilterFlagHasMemo"; 
    case eFilterFlagHasNoMemo : 
      return "eFilterFlagHasNoMemo"; 
    case eFilterFlagUnreadOnly : 
      return "eFilterFlagUnreadOnly"; 
    case eFilterFlagNoUnknown : 
      return "eFilterFlagNoUnknown"; 
    case eFilterFlagTextChats : 
      return "eFilterFlagTextChats"; 
    case eFilterFlagAudioChats : 
      return "eFilterFlagAudioChats"; 
    case eFilterFlagVideoChats : 
      return "eFilterFlagVideoChats"; 
    case eFilterFlagPhoneCalls : 
      return "eFilterFlagPhoneCalls"; 
    case eFilterFlagDeskShare : 
      return "eFilterFlagDeskShare"; 
    case eFilterFlagIncludeAllPublic : 
      return "eFilterFlagIncludeAllPublic"; 
    
    default:
      return "UNDEFINED";
    } /* switch */
  } /* ToString */

  
  public override void Print 
    (TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    // Prints the constant name from ToString, so a combined value shows as "name = UNDEFINED".
    _out.WriteLine (_varName + " = " + ToString());
  } /* Print */
} /* AsnNetDatabaseJournalFilterEnumeration */

} //namespace
