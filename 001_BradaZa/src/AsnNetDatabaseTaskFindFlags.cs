/*
 * Represents a BER bit string of eight named flags, with each static number giving a bit position.
 * The default constructor allocates one byte, enough for positions 0 through 7. The other
 * constructors hand bit counts, raw bytes, bool arrays, strings or BitArray values to the base
 * class, and each one registers the same runtime key.
 */
using System;
using System.Collections;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/**
 * ASN.1 Bit String type mapped to BitArray object
 */
public class AsnNetDatabaseTaskFindFlags  : Asn1BitString {

/// <summary>
/// These numbers are bit indexes, not masks: position 3 is the fourth bit, not the value 3.
/// </summary>
public static readonly int onlywithstartdate = 0;
public static readonly int onlywithoutstartdate = 1;
public static readonly int onlynotfinished = 2;
public static readonly int onlynotstarted = 3;
public static readonly int allnormal = 4;
public static readonly int delegateaccepted = 5;
public static readonly int delegatedeclined = 6;
public static readonly int delegatewaiting = 7;

    public AsnNetDatabaseTaskFindFlags() {
        // One byte holds exactly the eight flag positions 0 through 7.
        mValue = new byte[1];
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    public AsnNetDatabaseTaskFindFlags(int numbits_, byte[] data)
        :base(numbits_, data) {
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    public AsnNetDatabaseTaskFindFlags(bool[] bitValues) 
        :base(bitValues) {
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }
    
    public AsnNetDatabaseTaskFindFlags (String value_) 
    :base(value_)
    {
    	SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }
    
    public AsnNetDatabaseTaskFindFlags (BitArray bitArray) : base(bitArray)
    {
    	SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }
} // end AsnNetDatabaseTaskFindFlags class

}
