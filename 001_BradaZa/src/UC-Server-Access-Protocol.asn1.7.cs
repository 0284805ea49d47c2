/*
 * Encodes and decodes a BER SEQUENCE of two required UTF8String contact IDs, a required INTEGER,
 * an optional context-tagged AsnUserDynamicRights and optional extension elements. Constructors
 * come in pairs that take either runtime wrapper objects or plain string and long values, with or
 * without dynamicRights. Leaving dynamicRights out keeps it null, so it is neither encoded nor
 * printed. Decode reads the fields in declaration order and throws on a missing required one.
 * Encode writes them in reverse, because the buffer is filled from the back.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSetDynamicRightsArgument : Asn1Type
{
   public Asn1UTF8String u8sOwnerContactID;
   public Asn1UTF8String u8sRemoteContactID;
   public Asn1Integer iDynamicRights;
   /// <summary>
   /// Optional; carried under the context-specific constructed tag [1], which replaces the type's
   /// own tag on the wire.
   /// </summary>
   public AsnUserDynamicRights dynamicRights;
   public Asn1OpenExt extElem1;


   public AsnSetDynamicRightsArgument() {
      SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
   }

   public AsnSetDynamicRightsArgument(
      Asn1UTF8String u8sOwnerContactID_,
      Asn1UTF8String u8sRemoteContactID_,
      Asn1Integer iDynamicRights_,
      AsnUserDynamicRights dynamicRights_
   ) {
      u8sOwnerContactID = u8sOwnerContactID_;
      u8sRemoteContactID = u8sRemoteContactID_;
      iDynamicRights = iDynamicRights_;
      dynamicRights = dynamicRights_;
      SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
   }

   public AsnSetDynamicRightsArgument(
      Asn1UTF8String u8sOwnerContactID_,
      Asn1UTF8String u8sRemoteContactID_,
      Asn1Integer iDynamicRights_
   ) {
      u8sOwnerContactID = u8sOwnerContactID_;
      u8sRemoteContactID = u8sRemoteContactID_;
      iDynamicRights = iDynamicRights_;
      SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
   }

   /// <summary>
   /// Wraps the plain values in runtime types; iDynamicRights_ is a long, so a 64-bit value is
   /// accepted here.
   /// </summary>
   public AsnSetDynamicRightsArgument(
      string u8sOwnerContactID_,
      string u8sRemoteContactID_,
      long iDynamicRights_,
      AsnUserDynamicRights dynamicRights_
   ) {
      u8sOwnerContactID = new Asn1UTF8String(u8sOwnerContactID_);
      u8sRemoteContactID = new Asn1UTF8String(u8sRemoteContactID_);
      iDynamicRights = new Asn1Integer(iDynamicRights_);
      dynamicRights = dynamicRights_;
      SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
   }

   public AsnSetDynamicRightsArgument(
      string u8sOwnerContactID_,
      string u8sRemoteContactID_,
      long iDynamicRights_
   ) {
      u8sOwnerContactID = new Asn1UTF8String(u8sOwnerContactID_);
      u8sRemoteContactID = new Asn1UTF8String(u8sRemoteContactID_);
      iDynamicRights = new Asn1Integer(iDynamicRights_);
      SetKey (_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
   }

   public void Init ()
   {
      u8sOwnerContactID = null;
      u8sRemoteContactID = null;
      iDynamicRights = null;
      dynamicRights = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      int blklen = explicitTagging ?
                  MatchTag (buffer, Asn1Tag.SEQUENCE) :
                  implicitLength;

      // All five fields are cleared first, so an absent dynamicRights or extension reads as null
      // after decoding.
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, blklen);
      IntHolder lenHolder = new IntHolder ();

      // Both contact IDs share the universal UTF8String tag (0, 0, 12), so only position tells
      // them apart: the first match is the owner and the second is the remote contact.
      if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false)) {
        u8sOwnerContactID = new Asn1UTF8String ();
        u8sOwnerContactID.Decode (buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false)) {
        u8sRemoteContactID = new Asn1UTF8String ();
        u8sRemoteContactID.Decode (buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      // (0, 0, 2) is the universal INTEGER tag; if it is missing, Asn1MissingRequiredException is
      // thrown.
      if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false)) {
        iDynamicRights = new Asn1Integer ();
        iDynamicRights.Decode (buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      // Matches context-specific [1]. The final true, together with the false passed to Decode,
      // means the [1] tag stands in for dynamicRights' own tag, so only its contents are decoded,
      // using the length in lenHolder. When that length is -9999, the [1] element ends with its
      // own EOC, which is consumed here before the outer one.
      if (context.MatchElemTag ((short)128, (short)32, 1, lenHolder, true)) {
        dynamicRights = new AsnUserDynamicRights ();
        dynamicRights.Decode (buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      // A leftover UTF8String, INTEGER or [1] tag would be a root field repeated or out of place,
      // so it raises Asn1SeqOrderException instead of being kept as an extension.
      if (!context.Expired ()) {
         Asn1Tag peekedTag = buffer.PeekTag ();
         if (peekedTag.Equals ((short)0, (short)0, 12) ||
             peekedTag.Equals ((short)0, (short)0, 2) ||
             peekedTag.Equals ((short)128, (short)32, 1)) {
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
   /// The three required fields are encoded without null checks, so every one of them must be set
   /// before calling.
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

      // dynamicRights is encoded without its own tag and then wrapped in [1] constructed, with a
      // length equal to the contents just written; totalLength gains both the contents and the
      // tag-length header. Example: 4 content bytes get the header A1 04, adding 6 in all.
      if (dynamicRights != null) {
         len = dynamicRights.Encode (buffer, false);
         totalLength += len;
         totalLength += buffer.EncodeTagAndLength
            ((short)128, (short)32, 1, len);
         
      }

      len = iDynamicRights.Encode (buffer, true);
      totalLength += len;

      len = u8sRemoteContactID.Encode (buffer, true);
      totalLength += len;

      // The owner is written last so that it ends up first on the wire, in the order Decode
      // expects.
      len = u8sOwnerContactID.Encode (buffer, true);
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

      if (u8sOwnerContactID != null) u8sOwnerContactID.Print (_out, "u8sOwnerContactID", _level + 1);
      if (u8sRemoteContactID != null) u8sRemoteContactID.Print (_out, "u8sRemoteContactID", _level + 1);
      if (iDynamicRights != null) iDynamicRights.Print (_out, "iDynamicRights", _level + 1);
      if (dynamicRights != null) dynamicRights.Print (_out, "dynamicRights", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}
} // namespace
