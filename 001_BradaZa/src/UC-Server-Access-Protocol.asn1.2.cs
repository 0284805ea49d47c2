/*
 * Holds a BER SEQUENCE whose only member, optionalParams, is optional, and converts it to and from
 * the wire format. Decode reads that member only if a universal constructed SEQUENCE tag comes
 * next. Encode writes it back, and Print renders the value as indented text.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSetClientXMLContentResult : Asn1Type
{
   public AsnOptionalParameters optionalParams;


   public AsnSetClientXMLContentResult() {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public AsnSetClientXMLContentResult(
      AsnOptionalParameters optionalParams_
   ) {
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public void Init ()
   {
      optionalParams = null;
   }

   /// <summary>
   /// No extension handling follows the member. If the next tag is not a universal constructed
   /// SEQUENCE (0, 32, 16), optionalParams stays null from Init.
   /// </summary>
   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      int blklen = explicitTagging ?
                  MatchTag (buffer, Asn1Tag.SEQUENCE) :
                  implicitLength;

      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, blklen);
      IntHolder lenHolder = new IntHolder ();

      if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
        optionalParams = new AsnOptionalParameters ();
        optionalParams.Decode (buffer, true, lenHolder.mValue);
      }

      // When blklen is -9999, the outer SEQUENCE is closed by an EOC tag, which must be consumed
      // so the buffer is left just after this value.
      if (explicitTagging && blklen == -9999) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   /// <summary>
   /// With optionalParams null and explicitTagging true, only the header 30 00 is written and 2 is
   /// returned; with explicitTagging false, nothing is written and 0 is returned.
   /// </summary>
   public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalLength = 0;
      int len;


      if (optionalParams != null) {
         len = optionalParams.Encode (buffer, true);
         totalLength += len;
      }


      if (explicitTagging) {
         totalLength +=
              buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }

      return totalLength;
   }

   public override void Print (TextWriter _out, string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}
} // namespace
