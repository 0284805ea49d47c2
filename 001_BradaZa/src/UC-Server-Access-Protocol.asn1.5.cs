/*
 * Encodes and decodes a BER SEQUENCE carrying a required REAL-tagged AsnSystemTime, asnUpdateTime,
 * followed by optional extension elements. The double-taking constructor wraps its argument in an
 * AsnSystemTime, while the other stores the given object. Decode insists on the time first and
 * collects the rest into extElem1. Encode writes the extensions, then the time, then the SEQUENCE
 * header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSetDatabaseUpdateTimeArgument : Asn1Type
{
   public AsnSystemTime asnUpdateTime;
   public Asn1OpenExt extElem1;


   public AsnSetDatabaseUpdateTimeArgument() {
      SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
   }

   public AsnSetDatabaseUpdateTimeArgument(
      AsnSystemTime asnUpdateTime_
   ) {
      asnUpdateTime = asnUpdateTime_;
      SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
   }

   public AsnSetDatabaseUpdateTimeArgument(
      double asnUpdateTime_
   ) {
      asnUpdateTime = new AsnSystemTime(asnUpdateTime_);
      SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
   }

   public void Init ()
   {
      asnUpdateTime = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      int blklen = explicitTagging ?
                  MatchTag (buffer, Asn1Tag.SEQUENCE) :
                  implicitLength;

      // Init nulls both fields before any matching, so a failed decode leaves no stale data
      // behind.
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, blklen);
      IntHolder lenHolder = new IntHolder ();

      // (0, 0, 9) is the universal primitive REAL tag, which AsnSystemTime is matched against
      // here; a SEQUENCE without it fails with Asn1MissingRequiredException.
      if (context.MatchElemTag ((short)0, (short)0, 9, lenHolder, false)) {
        asnUpdateTime = new AsnSystemTime ();
        asnUpdateTime.Decode (buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      // A second REAL after the required one is rejected as out of order; any other trailing
      // element is kept as extension data until the context expires.
      if (!context.Expired ()) {
         Asn1Tag peekedTag = buffer.PeekTag ();
         if (peekedTag.Equals ((short)0, (short)0, 9)) {
            throw new Asn1SeqOrderException ();
         }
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
   /// asnUpdateTime is required and is dereferenced without a null check. The SEQUENCE length
   /// written last is totalLength, the sum of the extension and time encodings.
   /// </summary>
   public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalLength = 0;
      int len;


      if (extElem1 != null) {
         len = extElem1.Encode (buffer, false);
         totalLength += len;
      }

      len = asnUpdateTime.Encode (buffer, true);
      totalLength += len;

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

      if (asnUpdateTime != null) asnUpdateTime.Print (_out, "asnUpdateTime", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}
} // namespace
