/*
 * Defines five ASN.1 SEQUENCE types, coded in BER, for conference requests and replies. The
 * argument types carry a required security token plus fields for one operation, and the result
 * types hold only an optional parameter block. Every type works the same way: constructors or
 * direct field assignment fill public fields, and Encode writes them into an Asn1BerEncodeBuffer
 * and returns the byte count. Decode clears the fields with Init and refills them from an
 * Asn1BerDecodeBuffer, and Print writes the non-null fields as an indented tree. A null field
 * means an absent optional element, and nested AsnOptionalParameters values go through the same
 * Encode, Decode and Print calls.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
   /// <summary>
   /// SEQUENCE of two required UTF8Strings, four optional integers tagged [0] to [3] and an
   /// optional constructed parameter block tagged [4]. The four integers share one universal type,
   /// so only their context tags let a decoder tell which of them were sent.
   /// </summary>
   public class AsnConfigureMediaArgument : Asn1Type
   {
      public Asn1UTF8String u8sSecurityToken;
      public Asn1UTF8String u8sSubscriptionID;
      /// <summary>
      /// Optional; when null, no [0] element is written. iSCTemporal, iVP9Spatial and iVP9Temporal
      /// follow the same rule with [1], [2] and [3].
      /// </summary>
      public Asn1Integer iSCSubstream;
      public Asn1Integer iSCTemporal;
      public Asn1Integer iVP9Spatial;
      public Asn1Integer iVP9Temporal;
      public AsnOptionalParameters  optionalParams;

      /// <summary>
      /// Leaves every field null, ready for Decode to fill or for callers to assign fields
      /// directly; the two required strings must still be set before Encode.
      /// </summary>
      public AsnConfigureMediaArgument ()
      {
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public AsnConfigureMediaArgument (Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sSubscriptionID_, Asn1Integer iSCSubstream_, Asn1Integer iSCTemporal_, Asn1Integer iVP9Spatial_, Asn1Integer iVP9Temporal_, AsnOptionalParameters  optionalParams_)
      {
         u8sSecurityToken = u8sSecurityToken_;
         u8sSubscriptionID = u8sSubscriptionID_;
         iSCSubstream = iSCSubstream_;
         iSCTemporal = iSCTemporal_;
         iVP9Spatial = iVP9Spatial_;
         iVP9Temporal = iVP9Temporal_;
         optionalParams = optionalParams_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      /// <summary>
      /// Sets only the required strings, so an encoding made from this object holds just the two
      /// strings inside the SEQUENCE.
      /// </summary>
      public AsnConfigureMediaArgument (Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sSubscriptionID_)
      {
         u8sSecurityToken = u8sSecurityToken_;
         u8sSubscriptionID = u8sSubscriptionID_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      /// <summary>
      /// Each long is wrapped in an Asn1Integer, so all four integers are encoded even when zero;
      /// only a null optionalParams_ is left out.
      /// </summary>
      public AsnConfigureMediaArgument (string u8sSecurityToken_, string u8sSubscriptionID_, long iSCSubstream_, long iSCTemporal_, long iVP9Spatial_, long iVP9Temporal_, AsnOptionalParameters  optionalParams_)
      {
         u8sSecurityToken = new Asn1UTF8String (u8sSecurityToken_);
         u8sSubscriptionID = new Asn1UTF8String (u8sSubscriptionID_);
         iSCSubstream = new Asn1Integer (iSCSubstream_);
         iSCTemporal = new Asn1Integer (iSCTemporal_);
         iVP9Spatial = new Asn1Integer (iVP9Spatial_);
         iVP9Temporal = new Asn1Integer (iVP9Temporal_);
         optionalParams = optionalParams_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public AsnConfigureMediaArgument (string u8sSecurityToken_, string u8sSubscriptionID_)
      {
         u8sSecurityToken = new Asn1UTF8String (u8sSecurityToken_);
         u8sSubscriptionID = new Asn1UTF8String (u8sSubscriptionID_);
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      /// <summary>
      /// Clears every field so that decoding into a reused object keeps no value from an earlier
      /// message when an optional element is absent this time.
      /// </summary>
      public void Init ()
      {
         u8sSecurityToken = null;
         u8sSubscriptionID = null;
         iSCSubstream = null;
         iSCTemporal = null;
         iVP9Spatial = null;
         iVP9Temporal = null;
         optionalParams = null;
      }

      
      public override void Decode (Asn1BerDecodeBuffer buffer
         , bool explicitTagging
         , int implicitLength)
      {
         // With explicit tagging the SEQUENCE tag is read here and its length comes from the
         // stream; otherwise the caller has already handled an outer tag and passes its length in,
         // as this class does for its own [4] element.
         int seqelemLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

         Init ();

         // The context is built from the sequence length, and each MatchElemTag below tests the
         // next element against it, with lenHolder receiving the matched element's length.
         Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqelemLen);
         IntHolder lenHolder = new IntHolder ();

         // Required strings are matched by their universal UTF8String tag and decoded with
         // explicitTagging true, the same form Encode writes. Any other tag here rejects the
         // message with Asn1MissingRequiredException.
         if (context.MatchElemTag ((short)0, (short)0, (int)Asn1Tag.UTF8String, lenHolder, (false))) {
            u8sSecurityToken = new Asn1UTF8String ();
            u8sSecurityToken.Decode (buffer, true, lenHolder.mValue);
         }
         else throw new Asn1MissingRequiredException (buffer);

         // Both required strings carry the same tag, so only position tells them apart: the
         // subscription ID must directly follow the token.
         if (context.MatchElemTag ((short)0, (short)0, (int)Asn1Tag.UTF8String, lenHolder, (false))) {
            u8sSubscriptionID = new Asn1UTF8String ();
            u8sSubscriptionID.Decode (buffer, true, lenHolder.mValue);
         }
         else throw new Asn1MissingRequiredException (buffer);

         // Optional integers are matched by context tag and decoded with explicitTagging false,
         // because the [0] tag stands in place of the INTEGER tag. If the next tag is not [0], the
         // field stays null and matching moves on to [1].
         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)0, lenHolder, (true))) {
            iSCSubstream = new Asn1Integer ();
            iSCSubstream.Decode (buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)1, lenHolder, (true))) {
            iSCTemporal = new Asn1Integer ();
            iSCTemporal.Decode (buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)2, lenHolder, (true))) {
            iVP9Spatial = new Asn1Integer ();
            iVP9Spatial.Decode (buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)3, lenHolder, (true))) {
            iVP9Temporal = new Asn1Integer ();
            iVP9Temporal.Decode (buffer, false, lenHolder.mValue);
         }

         // The parameter block is constructed, so its [4] tag carries the constructed flag, and it
         // is decoded implicitly using the length from that tag.
         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.CONSTRUCTOR, (int)4, lenHolder, (true))) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, false, lenHolder.mValue);

            // An indefinite-length [4] element is closed by an end-of-contents marker, which is
            // matched here after the nested Decode returns.
            if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
               MatchTag (buffer, Asn1Tag.EOC);
            }
         }


         // Only a SEQUENCE whose own tag was read here with indefinite length has its
         // end-of-contents marker matched here. With implicit tagging, the caller that read the
         // outer tag matches it, as done for [4] above.
         if (explicitTagging && seqelemLen == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
         }
      }

      /// <summary>
      /// Builds the encoding back to front: fields go in the reverse of decode order, and each tag
      /// and length is added after its content, once the content length is known. Example: token
      /// "abc" takes 5 bytes with tag and length, ID "xy" takes 4, and iSCSubstream 5 takes 1
      /// content byte plus a 2-byte [0] header. That gives 12, and explicit tagging adds a 2-byte
      /// SEQUENCE header, returning 14.
      /// </summary>
      public override int Encode (Asn1BerEncodeBuffer buffer
         , bool explicitTagging)
      {
         int totalEncodedLen = 0;	/* holds total encoded length of elements */
         int elemEncodedLen;

         // The block is encoded without its own tag and then wrapped in a constructed [4] header
         // sized by the content length just returned; the header bytes are added to the total
         // separately.
         if (optionalParams != null) {
            elemEncodedLen = optionalParams.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.CONSTRUCTOR, (int)4, elemEncodedLen);
         }


         if (iVP9Temporal != null) {
            elemEncodedLen = iVP9Temporal.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)3, elemEncodedLen);
         }

         if (iVP9Spatial != null) {
            elemEncodedLen = iVP9Spatial.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)2, elemEncodedLen);
         }

         if (iSCTemporal != null) {
            elemEncodedLen = iSCTemporal.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)1, elemEncodedLen);
         }

         if (iSCSubstream != null) {
            elemEncodedLen = iSCSubstream.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)0, elemEncodedLen);
         }

         // The required strings are encoded with their universal tag, so the returned count
         // already includes tag and length. Both are used without a null check, so both must be
         // set before Encode.
         elemEncodedLen = u8sSubscriptionID.Encode (buffer, true);
         totalEncodedLen += elemEncodedLen;
         // Written last so that it comes first in the output, where Decode expects the first
         // required element.
         elemEncodedLen = u8sSecurityToken.Encode (buffer, true);
         totalEncodedLen += elemEncodedLen;


         if (explicitTagging) {
            // The SEQUENCE header wraps everything written so far. With explicitTagging false, the
            // caller adds its own tag using the returned length, as done for [4] above.
            totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
         }

         return totalEncodedLen;
      }

      /// <summary>
      /// Writes the name and an opening brace at _level, then each non-null field one level deeper
      /// under its field name, then the closing brace; absent fields produce no line.
      /// </summary>
      public override void Print (TextWriter _out
         , string _varName
         , int _level)
      {
         Indent (_out, _level);
         _out.WriteLine (_varName + " {");

         if (u8sSecurityToken != null) u8sSecurityToken.Print (_out, "u8sSecurityToken", _level + 1);
         if (u8sSubscriptionID != null) u8sSubscriptionID.Print (_out, "u8sSubscriptionID", _level + 1);
         if (iSCSubstream != null) iSCSubstream.Print (_out, "iSCSubstream", _level + 1);
         if (iSCTemporal != null) iSCTemporal.Print (_out, "iSCTemporal", _level + 1);
         if (iVP9Spatial != null) iVP9Spatial.Print (_out, "iVP9Spatial", _level + 1);
         if (iVP9Temporal != null) iVP9Temporal.Print (_out, "iVP9Temporal", _level + 1);
         if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

         Indent (_out, _level);
         _out.WriteLine ("}");
      }
   }

   /// <summary>
   /// SEQUENCE with a single optional element, the parameter block, carried under its universal
   /// SEQUENCE tag rather than a context tag.
   /// </summary>
   public class AsnConfigureMediaResult : Asn1Type
   {
      public AsnOptionalParameters  optionalParams;

      public AsnConfigureMediaResult ()
      {
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public AsnConfigureMediaResult (AsnOptionalParameters  optionalParams_)
      {
         optionalParams = optionalParams_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      /// <summary>
      /// Clears the block so a reused object reports it absent when the next message omits it.
      /// </summary>
      public void Init ()
      {
         optionalParams = null;
      }

      
      public override void Decode (Asn1BerDecodeBuffer buffer
         , bool explicitTagging
         , int implicitLength)
      {
         int seqelemLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

         Init ();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqelemLen);
         IntHolder lenHolder = new IntHolder ();


         // Universal constructed tag 16 is SEQUENCE, so the block keeps its own tag and is decoded
         // with explicitTagging true. A missing block is allowed and leaves optionalParams null.
         if (context.MatchElemTag ((short)0, (short)Asn1Tag.CONSTRUCTOR, 16, lenHolder, (false))) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, lenHolder.mValue);
         }


         // Matches the end-of-contents marker only for an explicitly tagged, indefinite-length
         // SEQUENCE, the same rule the argument types follow.
         if (explicitTagging && seqelemLen == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
         }
      }

      public override int Encode (Asn1BerEncodeBuffer buffer
         , bool explicitTagging)
      {
         int totalEncodedLen = 0;	/* holds total encoded length of elements */


         // The block is written with its own tag, so no extra header is added. Without it the
         // content is 0 bytes, and an explicit encoding is just the 2-byte SEQUENCE header, so 2
         // is returned.
         if (optionalParams != null) {
            int elemEncodedLen = optionalParams.Encode (buffer, true);
            totalEncodedLen += elemEncodedLen;
         }


         if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
         }

         return totalEncodedLen;
      }

      /// <summary>
      /// Prints an empty brace pair when optionalParams is null.
      /// </summary>
      public override void Print (TextWriter _out
         , string _varName
         , int _level)
      {
         Indent (_out, _level);
         _out.WriteLine (_varName + " {");

         if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

         Indent (_out, _level);
         _out.WriteLine ("}");
      }
   }
   /// <summary>
   /// SEQUENCE of two required UTF8Strings, optional BOOLEAN flags tagged [0] and [1], and an
   /// optional constructed parameter block tagged [2]. Both flags share one type, so their context
   /// tags are what tell them apart.
   /// </summary>
   public class AsnConfigurePartyArgument : Asn1Type
   {
      public Asn1UTF8String u8sSecurityToken;
      public Asn1UTF8String u8sPartyID;
      /// <summary>
      /// Null means the flag is not sent at all, which is a different message from sending false.
      /// </summary>
      public Asn1Boolean bMute;
      public Asn1Boolean bModerator;
      public AsnOptionalParameters  optionalParams;

      public AsnConfigurePartyArgument ()
      {
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public AsnConfigurePartyArgument (Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sPartyID_, Asn1Boolean bMute_, Asn1Boolean bModerator_, AsnOptionalParameters  optionalParams_)
      {
         u8sSecurityToken = u8sSecurityToken_;
         u8sPartyID = u8sPartyID_;
         bMute = bMute_;
         bModerator = bModerator_;
         optionalParams = optionalParams_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      /// <summary>
      /// Sets only the required strings, leaving both flags and the block absent from the encoding.
      /// </summary>
      public AsnConfigurePartyArgument (Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sPartyID_)
      {
         u8sSecurityToken = u8sSecurityToken_;
         u8sPartyID = u8sPartyID_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      /// <summary>
      /// Both booleans are wrapped, so both are always encoded, even when false.
      /// </summary>
      public AsnConfigurePartyArgument (string u8sSecurityToken_, string u8sPartyID_, bool bMute_, bool bModerator_, AsnOptionalParameters  optionalParams_)
      {
         u8sSecurityToken = new Asn1UTF8String (u8sSecurityToken_);
         u8sPartyID = new Asn1UTF8String (u8sPartyID_);
         bMute = new Asn1Boolean (bMute_);
         bModerator = new Asn1Boolean (bModerator_);
         optionalParams = optionalParams_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public AsnConfigurePartyArgument (string u8sSecurityToken_, string u8sPartyID_)
      {
         u8sSecurityToken = new Asn1UTF8String (u8sSecurityToken_);
         u8sPartyID = new Asn1UTF8String (u8sPartyID_);
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      /// <summary>
      /// Clears every field so values from an earlier Decode do not survive into the next.
      /// </summary>
      public void Init ()
      {
         u8sSecurityToken = null;
         u8sPartyID = null;
         bMute = null;
         bModerator = null;
         optionalParams = null;
      }

      
      public override void Decode (Asn1BerDecodeBuffer buffer
         , bool explicitTagging
         , int implicitLength)
      {
         // Same choice between an explicit SEQUENCE tag and a length from the caller as in the
         // media argument.
         int seqelemLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

         Init ();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqelemLen);
         IntHolder lenHolder = new IntHolder ();

         // Token and party ID are matched in order by their universal UTF8String tag, and either
         // one missing throws Asn1MissingRequiredException.
         if (context.MatchElemTag ((short)0, (short)0, (int)Asn1Tag.UTF8String, lenHolder, (false))) {
            u8sSecurityToken = new Asn1UTF8String ();
            u8sSecurityToken.Decode (buffer, true, lenHolder.mValue);
         }
         else throw new Asn1MissingRequiredException (buffer);

         if (context.MatchElemTag ((short)0, (short)0, (int)Asn1Tag.UTF8String, lenHolder, (false))) {
            u8sPartyID = new Asn1UTF8String ();
            u8sPartyID.Decode (buffer, true, lenHolder.mValue);
         }
         else throw new Asn1MissingRequiredException (buffer);

         // Flags are tested in tag order: a message with only a [1] element leaves bMute null and
         // fills bModerator.
         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)0, lenHolder, (true))) {
            bMute = new Asn1Boolean ();
            bMute.Decode (buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)1, lenHolder, (true))) {
            bModerator = new Asn1Boolean ();
            bModerator.Decode (buffer, false, lenHolder.mValue);
         }

         // Here the parameter block is tagged [2], not [4] as in the media argument, and the same
         // tag must be used by Encode.
         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.CONSTRUCTOR, (int)2, lenHolder, (true))) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, false, lenHolder.mValue);

            // Matches the end-of-contents marker of an indefinite-length [2] element after the
            // nested Decode.
            if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
               MatchTag (buffer, Asn1Tag.EOC);
            }
         }


         if (explicitTagging && seqelemLen == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
         }
      }

      /// <summary>
      /// Same back-to-front pattern as the media argument. Example: bMute true alone writes 1
      /// content byte under a 2-byte [0] header, adding 3 to the total ahead of the two strings.
      /// </summary>
      public override int Encode (Asn1BerEncodeBuffer buffer
         , bool explicitTagging)
      {
         int totalEncodedLen = 0;	/* holds total encoded length of elements */
         int elemEncodedLen;

         if (optionalParams != null) {
            elemEncodedLen = optionalParams.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.CONSTRUCTOR, (int)2, elemEncodedLen);
         }


         // A null flag adds nothing, and the [1] header is sized from the single content byte just
         // written.
         if (bModerator != null) {
            elemEncodedLen = bModerator.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)1, elemEncodedLen);
         }

         if (bMute != null) {
            elemEncodedLen = bMute.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)0, elemEncodedLen);
         }

         // Written unconditionally with their universal tags, the party ID before the token, so
         // the token comes out first; both must be set.
         elemEncodedLen = u8sPartyID.Encode (buffer, true);
         totalEncodedLen += elemEncodedLen;
         elemEncodedLen = u8sSecurityToken.Encode (buffer, true);
         totalEncodedLen += elemEncodedLen;


         if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
         }

         return totalEncodedLen;
      }

      /// <summary>
      /// Prints the fields in decode order, skipping any that are null.
      /// </summary>
      public override void Print (TextWriter _out
         , string _varName
         , int _level)
      {
         Indent (_out, _level);
         _out.WriteLine (_varName + " {");

         if (u8sSecurityToken != null) u8sSecurityToken.Print (_out, "u8sSecurityToken", _level + 1);
         if (u8sPartyID != null) u8sPartyID.Print (_out, "u8sPartyID", _level + 1);
         if (bMute != null) bMute.Print (_out, "bMute", _level + 1);
         if (bModerator != null) bModerator.Print (_out, "bModerator", _level + 1);
         if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

         Indent (_out, _level);
         _out.WriteLine ("}");
      }
   }

   /// <summary>
   /// Same layout and behaviour as AsnConfigureMediaResult: one optional parameter block under its
   /// universal SEQUENCE tag.
   /// </summary>
   public class AsnConfigurePartyResult : Asn1Type
   {
      public AsnOptionalParameters  optionalParams;

      public AsnConfigurePartyResult ()
      {
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public AsnConfigurePartyResult (AsnOptionalParameters  optionalParams_)
      {
         optionalParams = optionalParams_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public void Init ()
      {
         optionalParams = null;
      }

      
      public override void Decode (Asn1BerDecodeBuffer buffer
         , bool explicitTagging
         , int implicitLength)
      {
         int seqelemLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

         Init ();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqelemLen);
         IntHolder lenHolder = new IntHolder ();


         // Tag 16 constructed is SEQUENCE; an absent block is allowed and leaves the field null.
         if (context.MatchElemTag ((short)0, (short)Asn1Tag.CONSTRUCTOR, 16, lenHolder, (false))) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, lenHolder.mValue);
         }


         if (explicitTagging && seqelemLen == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
         }
      }

      public override int Encode (Asn1BerEncodeBuffer buffer
         , bool explicitTagging)
      {
         int totalEncodedLen = 0;	/* holds total encoded length of elements */


         // Encoded with its own tag, so its count is added with no separate header.
         if (optionalParams != null) {
            int elemEncodedLen = optionalParams.Encode (buffer, true);
            totalEncodedLen += elemEncodedLen;
         }


         if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
         }

         return totalEncodedLen;
      }

      public override void Print (TextWriter _out
         , string _varName
         , int _level)
      {
         Indent (_out, _level);
         _out.WriteLine (_varName + " {");

         if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

         Indent (_out, _level);
         _out.WriteLine ("}");
      }
   }
   /// <summary>
   /// SEQUENCE of a required token, three optional UTF8Strings tagged [0] to [2] and an optional
   /// parameter block tagged [3]. The three offers share one type, so only their context tags
   /// distinguish them.
   /// </summary>
   public class AsnConfigurePublishingArgument : Asn1Type
   {
      public Asn1UTF8String u8sSecurityToken;
      public Asn1UTF8String u8sSDPAudioOffer;
      public Asn1UTF8String u8sSDPVideoOffer;
      public Asn1UTF8String u8sSDPDesktopOffer;
      public AsnOptionalParameters  optionalParams;

      public AsnConfigurePublishingArgument ()
      {
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public AsnConfigurePublishingArgument (Asn1UTF8String u8sSecurityToken_, Asn1UTF8String u8sSDPAudioOffer_, Asn1UTF8String u8sSDPVideoOffer_, Asn1UTF8String u8sSDPDesktopOffer_, AsnOptionalParameters  optionalParams_)
      {
         u8sSecurityToken = u8sSecurityToken_;
         u8sSDPAudioOffer = u8sSDPAudioOffer_;
         u8sSDPVideoOffer = u8sSDPVideoOffer_;
         u8sSDPDesktopOffer = u8sSDPDesktopOffer_;
         optionalParams = optionalParams_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      /// <summary>
      /// Sets only the token, so no offer and no parameter block is written.
      /// </summary>
      public AsnConfigurePublishingArgument (Asn1UTF8String u8sSecurityToken_)
      {
         u8sSecurityToken = u8sSecurityToken_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      /// <summary>
      /// All three offers are wrapped, so each one is encoded, even one built from an empty string.
      /// </summary>
      public AsnConfigurePublishingArgument (string u8sSecurityToken_, string u8sSDPAudioOffer_, string u8sSDPVideoOffer_, string u8sSDPDesktopOffer_, AsnOptionalParameters  optionalParams_)
      {
         u8sSecurityToken = new Asn1UTF8String (u8sSecurityToken_);
         u8sSDPAudioOffer = new Asn1UTF8String (u8sSDPAudioOffer_);
         u8sSDPVideoOffer = new Asn1UTF8String (u8sSDPVideoOffer_);
         u8sSDPDesktopOffer = new Asn1UTF8String (u8sSDPDesktopOffer_);
         optionalParams = optionalParams_;
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public AsnConfigurePublishingArgument (string u8sSecurityToken_)
      {
         u8sSecurityToken = new Asn1UTF8String (u8sSecurityToken_);
         SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
      }

      public void Init ()
      {
         u8sSecurityToken = null;
         u8sSDPAudioOffer = null;
         u8sSDPVideoOffer = null;
         u8sSDPDesktopOffer = null;
         optionalParams = null;
      }

      
      public override void Decode (Asn1BerDecodeBuffer buffer
         , bool explicitTagging
         , int implicitLength)
      {
         int seqelemLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

         Init ();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqelemLen);
         IntHolder lenHolder = new IntHolder ();

         if (context.MatchElemTag ((short)0, (short)0, (int)Asn1Tag.UTF8String, lenHolder, (false))) {
            u8sSecurityToken = new Asn1UTF8String ();
            u8sSecurityToken.Decode (buffer, true, lenHolder.mValue);
         }
         else throw new Asn1MissingRequiredException (buffer);

         // Offers are primitive context-tagged strings decoded implicitly; any subset may appear,
         // but only in [0], [1], [2] order.
         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)0, lenHolder, (true))) {
            u8sSDPAudioOffer = new Asn1UTF8String ();
            u8sSDPAudioOffer.Decode (buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)1, lenHolder, (true))) {
            u8sSDPVideoOffer = new Asn1UTF8String ();
            u8sSDPVideoOffer.Decode (buffer, false, lenHolder.mValue);
         }

         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)2, lenHolder, (true))) {
            u8sSDPDesktopOffer = new Asn1UTF8String ();
            u8sSDPDesktopOffer.Decode (buffer, false, lenHolder.mValue);
         }

         // The constructed [3] block is decoded with the length from its context tag.
         if (context.MatchElemTag ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.CONSTRUCTOR, (int)3, lenHolder, (true))) {
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, false, lenHolder.mValue);

            // Matches the end-of-contents marker that closes an indefinite-length [3] element.
            if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
               MatchTag (buffer, Asn1Tag.EOC);
            }
         }


         // Only an explicitly tagged, indefinite-length SEQUENCE has its end-of-contents marker
         // matched here.
         if (explicitTagging && seqelemLen == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
         }
      }

      /// <summary>
      /// Same back-to-front pattern as the other arguments. Example: a token of 10 ASCII characters
      /// alone writes 12 bytes with tag and length, and explicit tagging adds a 2-byte SEQUENCE
      /// header, returning 14.
      /// </summary>
      public override int Encode (Asn1BerEncodeBuffer buffer
         , bool explicitTagging)
      {
         int totalEncodedLen = 0;	/* holds total encoded length of elements */
         int elemEncodedLen;

         if (optionalParams != null) {
            elemEncodedLen = optionalParams.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.CONSTRUCTOR, (int)3, elemEncodedLen);
         }


         // Offers go in from [2] down to [0] so they come out in ascending tag order, which is the
         // order Decode tests them.
         if (u8sSDPDesktopOffer != null) {
            elemEncodedLen = u8sSDPDesktopOffer.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)2, elemEncodedLen);
         }

         if (u8sSDPVideoOffer != null) {
            elemEncodedLen = u8sSDPVideoOffer.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)1, elemEncodedLen);
         }

         if (u8sSDPAudioOffer != null) {
            elemEncodedLen = u8sSDPAudioOffer.Encode (buffer, false);
            totalEncodedLen += elemEncodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength ((short)Asn1Tag.CONTEXT_SPECIFIC, (short)Asn1Tag.PRIMITIVE, (int)0, elemEncodedLen);
         }

         // The token is the only required field and is used without a null check, so it must be
         // set before Encode.
         elemEncodedLen = u8sSecurityToken.Encode (buffer, true);
         totalEncodedLen += elemEncodedLen;


         if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
         }

         return totalEncodedLen;
      }

      /// <summary>
      /// Prints the token, then whichever offers and block are present, one level below the name.
      /// </summary>
      public override void Print (TextWriter _out
         , string _varName
         , int _level)
      {
         Indent (_out, _level);
         _out.WriteLine (_varName + " {");

         if (u8sSecurityToken != null) u8sSecurityToken.Print (_out, "u8sSecurityToken", _level + 1);
         if (u8sSDPAudioOffer != null) u8sSDPAudioOffer.Print (_out, "u8sSDPAudioOffer", _level + 1);
         if (u8sSDPVideoOffer != null) u8sSDPVideoOffer.Print (_out, "u8sSDPVideoOffer", _level + 1);
         if (u8sSDPDesktopOffer != null) u8sSDPDesktopOffer.Print (_out, "u8sSDPDesktopOffer", _level + 1);
         if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

         Indent (_out, _level);
         _out.WriteLine ("}");
      }
   }
}
