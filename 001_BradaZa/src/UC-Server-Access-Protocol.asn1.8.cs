/*
 * Defines an ENUMERATED type with four named values, 0 to 3. Encoding and decoding go through the
 * base Asn1Enumerated, and ToString and Print map each value to its name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSetDynamicRightsErrorEnum : Asn1Enumerated
{
   public const int general = 0;
   public const int permissiondenied = 1;
   public const int writeprofiledenied = 2;
   public const int unknownrights = 3;


   public AsnSetDynamicRightsErrorEnum () {
      SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
   }

   public AsnSetDynamicRightsErrorEnum (int value_) :
      base (value_) { SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);}


   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      base.Decode (buffer, explicitTagging, implicitLength);
   }

   /// <summary>
   /// The base encodes only the contents, because false is passed. The tag in _TAG and the length
   /// are added afterwards when explicitTagging is true, since they must precede the contents on
   /// the wire.
   /// </summary>
   public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalLength;

      totalLength = base.Encode (buffer, false);
      if (explicitTagging) {
         totalLength +=
            buffer.EncodeTagAndLength (_TAG, totalLength);
      }

      return totalLength;
   }

   /// <summary>
   /// Any value other than the four constants, for example 7, yields UNDEFINED.
   /// </summary>
   public override string ToString () {
      switch (mValue) {
      case general: return "general";
      case permissiondenied: return "permissiondenied";
      case writeprofiledenied: return "writeprofiledenied";
      case unknownrights: return "unknownrights";
      default: return "UNDEFINED";
      }
   }

   public override void Print (TextWriter _out, string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " = " + ToString ());
   }
}
} // namespace
