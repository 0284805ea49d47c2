/*
 * Defines an ENUMERATED type with the same eight task-find filter names as the bit string type,
 * but with power-of-two values: each value equals 1 shifted left by that filter's bit position, so
 * onlynotfinished, bit 2, has the value 4. Decode and Encode defer to the Asn1Enumerated base,
 * while ToString and Print render the value by its name.
 */
namespace BradaZa{
using System;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;




	[ComVisibleAttribute(false)]
public class AsnNetDatabaseTaskFindFlagsEx : Asn1Enumerated {

   public const int onlywithstartdate = 1;

   public const int onlywithoutstartdate = 2;

   public const int onlynotfinished = 4;

   public const int onlynotstarted = 8;

   public const int allnormal = 16;

   public const int delegateaccepted = 32;

   public const int delegatedeclined = 64;

   public const int delegatewaiting = 128;

   public AsnNetDatabaseTaskFindFlagsEx() {
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   public AsnNetDatabaseTaskFindFlagsEx(int value_) : base (value_) {
      SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
   }

   //
   // BER Methods
   //

   public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      base.Decode(buffer, explicitTagging, implicitLength);
   }

   // BER encoding method.  Calls the real BER encode routine defined
   // in the Asn1BerEncodeBuffer-derived class type.
   public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // The base writes only the contents (explicitTagging false); the ENUMERATED tag and length
      // are added here only when explicit tagging is requested, so implicit use gets bare
      // contents.
      int totBytes = base.Encode (buffer, false);

      if (explicitTagging) {
         totBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totBytes);
      }

      return totBytes;
   } // Encode

   public override String ToString () {
      String retval;
      // Only exact single values have names; a combined value such as 3 (onlywithstartdate plus
      // onlywithoutstartdate), 0, or any other number prints as UNDEFINED.
      switch (mValue) {
         case onlywithstartdate:
             retval = "onlywithstartdate";
            break;
         case onlywithoutstartdate:
             retval = "onlywithoutstartdate";
            break;
         case onlynotfinished:
             retval = "onlynotfinished";
            break;
         case onlynotstarted:
             retval = "onlynotstarted";
            break;
         case allnormal:
             retval = "allnormal";
            break;
         case delegateaccepted:
             retval = "delegateaccepted";
            break;
         case delegatedeclined:
             retval = "delegatedeclined";
            break;
         case delegatewaiting:
             retval = "delegatewaiting";
            break;
         default:
            retval = "UNDEFINED";
            break;
      }
      return retval;
   }

   //
   // DEBUG METHODS
   //

   // Print method used to print value to a specified output stream.
   public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString ());
   }

}; // class AsnNetDatabaseTaskFindFlagsEx

} // namespace BradaZa
