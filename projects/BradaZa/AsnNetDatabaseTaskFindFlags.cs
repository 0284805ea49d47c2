/*
 * Defines a BER BIT STRING type whose named bits 0 to 7 select filters for finding tasks by
 * start-date presence, finished or started state, normal tasks and delegation answers. The
 * constants are bit positions, not masks.
 */
namespace BradaZa{
using System.Numerics;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using System.Collections;




	[ComVisibleAttribute(false)]
public class AsnNetDatabaseTaskFindFlags : Asn1BitString {

   public static readonly int onlywithstartdate = 0;

   public static readonly int onlywithoutstartdate = 1;

   public static readonly int onlynotfinished = 2;

   public static readonly int onlynotstarted = 3;

   public static readonly int allnormal = 4;

   public static readonly int delegateaccepted = 5;

   public static readonly int delegatedeclined = 6;

   public static readonly int delegatewaiting = 7;

   public AsnNetDatabaseTaskFindFlags() {
      // One byte is enough to hold all eight named positions, 0 through 7.
      mValue = new byte [1];
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   public AsnNetDatabaseTaskFindFlags(int numbits_, byte[] data)  : base (numbits_, data) {
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   public AsnNetDatabaseTaskFindFlags(bool[] bitValues)  : base (bitValues) {
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   public AsnNetDatabaseTaskFindFlags(string value_)  : base (value_) {
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   public AsnNetDatabaseTaskFindFlags(System.Collections.BitArray bitArray)  : base (bitArray) {
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

}; // class AsnNetDatabaseTaskFindFlags

} // namespace BradaZa
