/*
 * Carries one required BOOLEAN, bInAConference, plus any unrecognised extension elements, as a BER
 * SEQUENCE. Decode requires the BOOLEAN first, then gathers every remaining element of the
 * SEQUENCE into extElem1. Encode writes the same pieces in reverse order, since the SEQUENCE tag
 * and length are written after their contents and so the buffer is filled from the back. Print
 * dumps whichever fields are set. Each constructor calls SetKey with the same key.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSetConferencePresenceArgument : Asn1Type
{
   public Asn1Boolean bInAConference;
   /// <summary>
   /// Holds trailing elements that are not root fields; Encode writes them back out. It is null
   /// when the SEQUENCE had nothing after the BOOLEAN.
   /// </summary>
   public Asn1OpenExt extElem1;


   public AsnSetConferencePresenceArgument() {
      SetKey (_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
   }

   public AsnSetConferencePresenceArgument(
      Asn1Boolean bInAConference_
   ) {
      bInAConference = bInAConference_;
      SetKey (_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
   }

   /// <summary>
   /// By making bInAConference_ of type .NET bool rather than of type Asn1Boolean, the client no longer has to
   /// create an intermediary Asn1Boolean as long as the desired value can just as well be represented by a .NET bool
   /// </summary>
   public AsnSetConferencePresenceArgument(
      bool bInAConference_
   ) {
      bInAConference = new Asn1Boolean(bInAConference_);
      SetKey (_UC_Server_Access_Protocol_ServicesConferencingValues._rtkey);
   }

   public void Init ()
   {
      bInAConference = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      int blklen = explicitTagging ?
                  MatchTag (buffer, Asn1Tag.SEQUENCE) :
                  implicitLength;

      // Clearing both fields first means a reused instance keeps no value from an earlier decode.
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, blklen);
      IntHolder lenHolder = new IntHolder ();

      // (0, 0, 1) is the universal primitive BOOLEAN tag; without it the SEQUENCE is rejected with
      // Asn1MissingRequiredException.
      if (context.MatchElemTag ((short)0, (short)0, 1, lenHolder, false)) {
        bInAConference = new Asn1Boolean ();
        bInAConference.Decode (buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      // Anything left after the BOOLEAN is treated as extension data, but a second BOOLEAN there
      // is a root field out of place, so Asn1SeqOrderException is thrown instead.
      if (!context.Expired ()) {
         Asn1Tag peekedTag = buffer.PeekTag ();
         if (peekedTag.Equals ((short)0, (short)0, 1)) {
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
   /// bInAConference must be set before calling, since it is encoded without a null check. Example:
   /// true with no extensions gives 01 01 FF (3 bytes) plus the header 30 03 (2 bytes), so 5 is
   /// returned when explicitTagging is true.
   /// </summary>
   public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalLength = 0;
      int len;


      // Extensions are written first so they end up last on the wire, after the BOOLEAN.
      if (extElem1 != null) {
         len = extElem1.Encode (buffer, false);
         totalLength += len;
      }

      len = bInAConference.Encode (buffer, true);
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

      if (bInAConference != null) bInAConference.Print (_out, "bInAConference", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}
} // namespace
