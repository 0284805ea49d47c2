/*
 * Carries journal filter options as a BER BIT STRING whose constants are bit positions, not masks.
 * For example, flagInbound is bit 2, while the enumeration type's eFilterFlagInbound is the mask
 * 4, that is 1 << 2. Every constructor registers the same runtime key, and all but the
 * parameterless one pass their bits straight to the base BIT STRING constructors.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using System.Collections;

namespace BradaZa {
  [ComVisible(false)]
public class AsnNetDatabaseJournalFilterFlags : Asn1BitString {
  /* Constants */
  
  public static readonly int flagIntern = 0;		
  public static readonly int flagExtern = 1;		
  public static readonly int flagInbound = 2;		
  public static readonly int flagOutbound = 3;		
  public static readonly int flagConnected = 4;		
  public static readonly int flagNotConnected = 5;		
  public static readonly int flagHasMemo = 6;		
  public static readonly int flagHasNoMemo = 7;		
  public static readonly int flagUnreadOnly = 8;		
  /// <summary>
  /// Bit 32 sits in the fifth byte (32 / 8 = 4, zero-based index 4), well past bits 0 to 8 used by
  /// the other constants.
  /// </summary>
  public static readonly int flagIncludeAllPublic = 32;  

  /* Constructors */
  
  public AsnNetDatabaseJournalFilterFlags () : base () {
    // Five bytes give 40 bit positions, 0 to 39, the fewest whole bytes that reach
    // flagIncludeAllPublic at 32. Only this constructor preallocates storage.
    mValue = new byte[5];
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFilterFlags */
  
  public AsnNetDatabaseJournalFilterFlags 
    (Int32 numbits_, byte[] data) : base (numbits_, data) {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFilterFlags */

  public AsnNetDatabaseJournalFilterFlags (Boolean[] bitValues) : 
    base (bitValues) {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFilterFlags */
  
  public AsnNetDatabaseJournalFilterFlags (String value_) : base (value_) {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFilterFlags */

  public AsnNetDatabaseJournalFilterFlags (BitArray bitArray) : 
    base (bitArray) {
    SetKey (_UC_Server_Access_Protocol_JournalValues._rtkey);
  } /* AsnNetDatabaseJournalFilterFlags */
} /* AsnNetDatabaseJournalFilterFlags */

} //namespace
