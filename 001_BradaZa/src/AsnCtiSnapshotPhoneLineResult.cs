/*
 * Carries the result of a line snapshot as a BER sequence of five required parts, an optional
 * parameter block and any unknown extension components. Decode clears every field, then reads the
 * parts strictly in schema order. Four of the parts and the optional block all share the universal
 * constructed SEQUENCE tag, so only position tells them apart. Encode writes the same parts from
 * last to first, skips the optional block and extensions when they are null, and adds the outer
 * header once the total length is known.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/*
SEQUENCE {
   lineInfo AsnCtiLineInfo - Universal 16
   seqCalls AsnCtiCallInformationList - Universal 16
   iDoNotDisturb INTEGER - Universal 2
   seqLineForwards AsnLineForwards - Universal 16
   remoteOfficeState AsnRemoteOfficeState - Universal 16
   optionalParams AsnOptionalParameters - OPTIONAL
   extElem1 ...
}
*/

public class AsnCtiSnapshotPhoneLineResult : Asn1Type
{
   /// <summary>
   /// lineInfo, seqCalls, iDoNotDisturb, seqLineForwards and remoteOfficeState are required: Decode
   /// throws when any is missing, and Encode uses each one without a null check.
   /// </summary>
   public AsnCtiLineInfo lineInfo;

   public AsnCtiCallInformationList seqCalls;

   public Asn1Integer iDoNotDisturb;

   public AsnLineForwards seqLineForwards;

   public AsnRemoteOfficeState remoteOfficeState;

   public AsnOptionalParameters optionalParams;

   public Asn1OpenExt extElem1;

   public AsnCtiSnapshotPhoneLineResult() {
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public AsnCtiSnapshotPhoneLineResult
      (AsnCtiLineInfo lineInfo_, AsnCtiCallInformationList seqCalls_, Asn1Integer iDoNotDisturb_, AsnLineForwards seqLineForwards_, AsnRemoteOfficeState remoteOfficeState_, AsnOptionalParameters optionalParams_)
   {
      lineInfo = lineInfo_;
      seqCalls = seqCalls_;
      iDoNotDisturb = iDoNotDisturb_;
      seqLineForwards = seqLineForwards_;
      remoteOfficeState = remoteOfficeState_;
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   /// <summary>
   /// Omits optionalParams, which stays null, so Encode leaves it out of the output.
   /// </summary>
   public AsnCtiSnapshotPhoneLineResult
      (AsnCtiLineInfo lineInfo_, AsnCtiCallInformationList seqCalls_, Asn1Integer iDoNotDisturb_, AsnLineForwards seqLineForwards_, AsnRemoteOfficeState remoteOfficeState_)
   {
      lineInfo = lineInfo_;
      seqCalls = seqCalls_;
      iDoNotDisturb = iDoNotDisturb_;
      seqLineForwards = seqLineForwards_;
      remoteOfficeState = remoteOfficeState_;
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   /// <summary>
   /// The overloads that take Int64 wrap the do-not-disturb number in a new Asn1Integer.
   /// </summary>
   public AsnCtiSnapshotPhoneLineResult
      (AsnCtiLineInfo lineInfo_, AsnCtiCallInformationList seqCalls_, System.Int64 iDoNotDisturb_, AsnLineForwards seqLineForwards_, AsnRemoteOfficeState remoteOfficeState_, AsnOptionalParameters optionalParams_)
   {
      lineInfo = lineInfo_;
      seqCalls = seqCalls_;
      iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
      seqLineForwards = seqLineForwards_;
      remoteOfficeState = remoteOfficeState_;
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public AsnCtiSnapshotPhoneLineResult
      (AsnCtiLineInfo lineInfo_, AsnCtiCallInformationList seqCalls_, System.Int64 iDoNotDisturb_, AsnLineForwards seqLineForwards_, AsnRemoteOfficeState remoteOfficeState_)
   {
      lineInfo = lineInfo_;
      seqCalls = seqCalls_;
      iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
      seqLineForwards = seqLineForwards_;
      remoteOfficeState = remoteOfficeState_;
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public new void Init()
   {
      lineInfo = null;
      seqCalls = null;
      iDoNotDisturb = null;
      seqLineForwards = null;
      remoteOfficeState = null;
      optionalParams = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer,
                                bool explicitTagging, int implicitLength)
   {
      int totalBytes =
         explicitTagging ? this.MatchTag (buffer, Asn1Tag.SEQUENCE)
                         : implicitLength;

      // Init clears fields left from an earlier decode, so an absent optional block or extension
      // reads as null.
      Init ();
      
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalBytes);

      IntHolder elemLen = new IntHolder();
      // Tag class 0 with the 0x20 constructed bit and number 16 is a universal SEQUENCE. Each
      // required part must come next in turn, or Asn1MissingRequiredException is thrown.
      if (context.MatchElemTag ((short)0x0, (short)0x20, 16, elemLen, false)) {
         lineInfo = new AsnCtiLineInfo();
         lineInfo.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      if (context.MatchElemTag ((short)0x0, (short)0x20, 16, elemLen, false)) {
         seqCalls = new AsnCtiCallInformationList();
         seqCalls.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      // The do-not-disturb value is a primitive universal INTEGER (number 2) that sits between the
      // second and the third SEQUENCE.
      if (context.MatchElemTag ((short)0x0, (short)0x0, 2, elemLen, false)) {
         iDoNotDisturb = new Asn1Integer();
         iDoNotDisturb.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      if (context.MatchElemTag ((short)0x0, (short)0x20, 16, elemLen, false)) {
         seqLineForwards = new AsnLineForwards();
         seqLineForwards.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      if (context.MatchElemTag ((short)0x0, (short)0x20, 16, elemLen, false)) {
         remoteOfficeState = new AsnRemoteOfficeState();
         remoteOfficeState.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      // A sixth SEQUENCE is taken as optionalParams. For example, body tags SEQUENCE, SEQUENCE,
      // INTEGER, SEQUENCE, SEQUENCE leave it null; one more SEQUENCE fills it; a seventh SEQUENCE
      // reaches the check below and throws.
      if (context.MatchElemTag ((short)0x0, (short)0x20, 16, elemLen, false)) {
         optionalParams = new AsnOptionalParameters();
         optionalParams.Decode (buffer, true, elemLen.mValue);
      }

      // Remaining bytes are treated as extensions unless they start with a tag used by the root
      // components, in which case Asn1SeqOrderException is thrown. Otherwise every remaining
      // component is collected unread into extElem1.
      if (!context.Expired ()) {
         Asn1Tag tag = buffer.PeekTag ();

         if (tag.Equals ((short)0x0, (short)0x20, 16) || tag.Equals ((short)0x0, (short)0x0, 2))
         {
            throw new Asn1SeqOrderException ();
         }

         extElem1 = new Asn1OpenExt ();
         while (!context.Expired ())
         {
            extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      // A -9999 length from the outer header means the sequence ends with an end-of-contents tag,
      // which is consumed here.
      if (explicitTagging && totalBytes == -9999) {
         this.MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalLength = 0, encodedLength = 0;

      // Writing extElem1 first and lineInfo last reverses the decode order; passing false adds no
      // tag of its own around the stored extension bytes.
      if (extElem1 != null) {
         encodedLength = extElem1.Encode (buffer, false);
         totalLength += encodedLength;
      }

      if (optionalParams != null) {
         encodedLength = optionalParams.Encode (buffer, true);
         totalLength += encodedLength;
      }

      encodedLength = remoteOfficeState.Encode (buffer, true);
      totalLength += encodedLength;

      encodedLength = seqLineForwards.Encode (buffer, true);
      totalLength += encodedLength;

      encodedLength = iDoNotDisturb.Encode (buffer, true);
      totalLength += encodedLength;

      encodedLength = seqCalls.Encode (buffer, true);
      totalLength += encodedLength;

      encodedLength = lineInfo.Encode (buffer, true);
      totalLength += encodedLength;

      // The header length covers every part encoded above. For example, parts totalling 40 bytes
      // get a header encoded for length 40, and the method returns 40 plus the header size.
      if (explicitTagging) {
         totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }
  
      return totalLength;
   }

   public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {
      this.Indent(_out, _level); _out.WriteLine(_varName + " {");
      if (lineInfo != null) lineInfo.Print(_out, "lineInfo", _level+1);
      if (seqCalls != null) seqCalls.Print(_out, "seqCalls", _level+1);
      if (iDoNotDisturb != null) iDoNotDisturb.Print(_out, "iDoNotDisturb", _level+1);
      if (seqLineForwards != null) seqLineForwards.Print(_out, "seqLineForwards", _level+1);
      if (remoteOfficeState != null) remoteOfficeState.Print(_out, "remoteOfficeState", _level+1);
      if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
      this.Indent(_out, _level); _out.WriteLine("}");
   }
} // End AsnCtiSnapshotPhoneLineResult class
} // End BradaZa namespace
