/*
 * Holds the error code of a line snapshot request as a BER ENUMERATED value, with named constants
 * 0 to 3 for the known codes. Decoding is left wholly to the base type. Encode writes the bare
 * value and adds its own tag and length only when explicit tagging is asked for.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/*
CtiSnapshotPhoneLineErrorEnum
success (0),
generalerror (1),
accessdenied (2),
invalidline (3)
*/

public class AsnCtiSnapshotPhoneLineErrorEnum : Asn1Enumerated {

   public const int success = 0;
   public const int generalerror = 1;
   public const int accessdenied = 2;
   public const int invalidline = 3;

   public AsnCtiSnapshotPhoneLineErrorEnum(){
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public AsnCtiSnapshotPhoneLineErrorEnum(int value_) : base(value_) {
      this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public override void Decode (Asn1BerDecodeBuffer buffer,
                                bool explicitTagging, int implicitLength)
   {
      base.Decode(buffer, explicitTagging, implicitLength);

   }

   public override int Encode (Asn1BerEncodeBuffer buffer,
                               bool explicitTagging)
   {
      int totalLength = base.Encode (buffer, false);

      if (explicitTagging) {
         totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
      }
   
      return totalLength;
   }

   public override string ToString()
   {
      // Codes outside 0 to 3, such as 7, print as UNDEFINED rather than failing.
      switch (mValue) {
      case 0:      return "success";
      case 1:      return "generalerror";
      case 2:      return "accessdenied";
      case 3:      return "invalidline";
      default:      return "UNDEFINED"; 
      }
   }

   public override void Print (System.IO.TextWriter _out, string _varName, int _level)
   {
      // Prints one line, for example err = accessdenied for value 2.
      Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
   }
} // End AsnCtiSnapshotPhoneLineErrorEnum enumerated type
} // End BradaZa namespace
