/*
 * Encodes and decodes a BER SEQUENCE holding one required BOOLEAN, bSuccess, followed by optional
 * extension elements. Decode checks for the BOOLEAN, then moves every remaining component into
 * extElem1. Encode emits the extensions, then the BOOLEAN, then the SEQUENCE header, because each
 * header is written after the contents it covers. Print walks the set fields one indent level
 * deeper.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSetConferencePresenceResult : Asn1Type
{
   public Asn1Boolean bSuccess;
   public Asn1OpenExt extElem1;


   public AsnSetConferencePresenceResult() {
      SetKey (_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
   }

   public AsnSetConferencePresenceResult(
      Asn1Boolean bSuccess_
   ) {
      bSuccess = bSuccess_;
      SetKey (_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
   }

   /// <summary>
   /// By making bSuccess_ of type .NET bool rather than of type Asn1Boolean, the client no longer has to
   /// create an intermediary Asn1Boolean as long as the desired value can just as well be represented by a .NET bool
   /// </summary>
   public AsnSetConferencePresenceResult(
      bool bSuccess_
   ) {
      bSuccess = new Asn1Boolean(bSuccess_);
      SetKey (_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
   }

   public void Init ()
   {
      bSuccess = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      int blklen = explicitTagging ?
                  MatchTag (buffer, Asn1Tag.SEQUENCE) :
                  implicitLength;

      // Init resets both fields, so a field absent from this input never keeps a previous value.
      Init ();

      // Expired, used below, reports whether the blklen bytes of the SEQUENCE body have all been
      // read.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, blklen);
      IntHolder lenHolder = new IntHolder ();

      // Matches the universal primitive BOOLEAN tag (0, 0, 1); its absence raises
      // Asn1MissingRequiredException.
      if (context.MatchElemTag ((short)0, (short)0, 1, lenHolder, false)) {
        bSuccess = new Asn1Boolean ();
        bSuccess.Decode (buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      if (!context.Expired ()) {
         Asn1Tag peekedTag = buffer.PeekTag ();
         // A BOOLEAN after the required one cannot be an extension, so it is reported as out of
         // order rather than swallowed into extElem1.
         if (peekedTag.Equals ((short)0, (short)0, 1)) {
            throw new Asn1SeqOrderException ();
         }
         extElem1 = new Asn1OpenExt ();
         while (!context.Expired ()) {
             extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      // A length of -9999 means the SEQUENCE ends with an EOC tag, which is matched here.
      if (explicitTagging && blklen == -9999) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   /// <summary>
   /// bSuccess is encoded without a null check, so it must be set. With false and no extensions, 01
   /// 01 00 is 3 bytes and the header 30 03 adds 2, giving 5.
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

      len = bSuccess.Encode (buffer, true);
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

      if (bSuccess != null) bSuccess.Print (_out, "bSuccess", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}
} // namespace
