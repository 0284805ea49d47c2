/*
 * Encodes and decodes a BER SEQUENCE with no root fields, only optional extension elements held in
 * extElem1; an empty SEQUENCE decodes with extElem1 left null.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSetDatabaseUpdateTimeResult : Asn1Type
{
   public Asn1OpenExt extElem1;


   public AsnSetDatabaseUpdateTimeResult() {
      SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
   }

   public void Init ()
   {
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      int blklen = explicitTagging ?
                  MatchTag (buffer, Asn1Tag.SEQUENCE) :
                  implicitLength;

      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, blklen);
      IntHolder lenHolder = new IntHolder ();
      // With no known fields to match first, every element in the body is taken as an extension.
      if (!context.Expired ()) {
         extElem1 = new Asn1OpenExt ();
         while (!context.Expired ()) {
             extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      if (explicitTagging && blklen == -9999) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   /// <summary>
   /// With no extensions and explicitTagging true, only 30 00 is written and 2 is returned; with
   /// explicitTagging false, nothing is written and 0 is returned.
   /// </summary>
   public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalLength = 0;


      if (extElem1 != null) {
         int len = extElem1.Encode (buffer, false);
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

      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}
} // namespace
