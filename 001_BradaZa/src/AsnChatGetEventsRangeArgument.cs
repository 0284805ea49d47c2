/*
 * Encodes and decodes with BER a sequence that pairs a required conversation-ID choice with three
 * optional context-tagged integers, an optional UTF8String and any trailing unknown components.
 * Decode clears the fields through Init, reads the elements in their fixed order, and keeps
 * anything left in the sequence as an open extension. Encode writes each element's contents before
 * its tag and length, so the buffer is filled from the end and the fields go out last to first.
 * Print writes the set fields as an indented tree.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnChatGetEventsRangeArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
/// <summary>
/// Required. It carries no tag of its own here: Decode recognises it by peeking for its
/// alternatives' context tags [0] or [1].
/// </summary>
public AsnConversationIDChoice asnConversationIDChoice;
public Com.Garlabex.Asn1.Runtime.Asn1Integer iSequenceID;
public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumLessThanSeqID;
public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumGreaterThanOrEqualSeqID;
public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventListCrossRefID;
/// <summary>
/// Components found after the known fields, stored undecoded so Encode can write them back
/// unchanged; null when there were none.
/// </summary>
public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnChatGetEventsRangeArgument () {
      // Every constructor sets this runtime key before the object is used.
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatGetEventsRangeArgument (AsnConversationIDChoice asnConversationIDChoice_, Com.Garlabex.Asn1.Runtime.Asn1Integer iSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iNumLessThanSeqID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iNumGreaterThanOrEqualSeqID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventListCrossRefID_) {
      asnConversationIDChoice = asnConversationIDChoice_;
      iSequenceID = iSequenceID_;
      iNumLessThanSeqID = iNumLessThanSeqID_;
      iNumGreaterThanOrEqualSeqID = iNumGreaterThanOrEqualSeqID_;
      u8sEventListCrossRefID = u8sEventListCrossRefID_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Leaves the four optional fields null, so Encode omits them.
    /// </summary>
    public AsnChatGetEventsRangeArgument (AsnConversationIDChoice asnConversationIDChoice_) {
      asnConversationIDChoice = asnConversationIDChoice_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Wraps plain values in runtime types; all five fields end up non-null and are therefore
    /// always encoded.
    /// </summary>
    public AsnChatGetEventsRangeArgument (AsnConversationIDChoice asnConversationIDChoice_, long iSequenceID_, long iNumLessThanSeqID_, long iNumGreaterThanOrEqualSeqID_, string u8sEventListCrossRefID_) {
      asnConversationIDChoice = asnConversationIDChoice_;
      iSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iSequenceID_);
      iNumLessThanSeqID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumLessThanSeqID_);
      iNumGreaterThanOrEqualSeqID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumGreaterThanOrEqualSeqID_);
      u8sEventListCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventListCrossRefID_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }


    /// <summary>
    /// Decode calls this first, so a reused instance keeps nothing from an earlier decode.
    /// </summary>
    public void Init() {
      asnConversationIDChoice = null;
      iSequenceID = null;
      iNumLessThanSeqID = null;
      iNumGreaterThanOrEqualSeqID = null;
      u8sEventListCrossRefID = null;
      extElem1 = null;
    }

    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

      // With explicit tagging the outer SEQUENCE tag is consumed here and its length is used;
      // otherwise the caller has already read the tag and passes the length in.
      int totalLength = (explicitTagging) ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

      Init();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext seqContext =
          new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

      Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

      // An empty sequence, or a first tag other than [0] or [1], means the required choice is
      // missing.
      if (!seqContext.Expired()) {
        Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 0) ||
            tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 1)) {
          asnConversationIDChoice = new AsnConversationIDChoice();
          asnConversationIDChoice.Decode(buffer, true, lenHolder.mValue);
        } else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
      } else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

      // Tags [0] and [1] also select the choice's alternatives, so only element order tells them
      // apart: after the choice has been read, a [0] is iSequenceID. The integers are implicitly
      // tagged, so once the tag and length are matched, only the contents remain to decode.
      if (seqContext.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 0, lenHolder, true)) {
        iSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iSequenceID.Decode(buffer, false, lenHolder.mValue);
      }

      if (seqContext.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 1, lenHolder, true)) {
        iNumLessThanSeqID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iNumLessThanSeqID.Decode(buffer, false, lenHolder.mValue);
      }

      if (seqContext.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 2, lenHolder, true)) {
        iNumGreaterThanOrEqualSeqID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iNumGreaterThanOrEqualSeqID.Decode(buffer, false, lenHolder.mValue);
      }

      // Unlike the integers, this element is decoded with explicit tagging, so it reads its own
      // universal tag 12 (UTF8String).
      if (seqContext.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 12, lenHolder, false)) {
        u8sEventListCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sEventListCrossRefID.Decode(buffer, true, lenHolder.mValue);
      }

      
      // Leftover data that starts with a known field's tag means that field came out of order or
      // was repeated, so it is rejected and not taken as an extension.
      if (!seqContext.Expired()) {
        Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 0) ||
            tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 1) ||
            tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 2) || 
            tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 12) ) {
          throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
        }
        extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
        // Each remaining component up to the end of the sequence is added to the open extension.
        while (!seqContext.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;

      if (explicitTagging) {
        // An indefinite-length sequence ends with an end-of-contents marker, which must be
        // consumed here.
        if (totalLength == Com.Garlabex.Asn1.Runtime.Asn1Type.Indefinite_Length) {
          MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
        }
      }
    }

    /// <summary>
    /// Returns the number of bytes written. Because each element's contents come before its tag,
    /// the extension is written first and the choice last, which puts them in the right order once
    /// read from the front.
    /// </summary>
    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;
      int len;

      if (extElem1 != null) {
        len = extElem1.Encode(buffer, false);
        totalLength += len;
      }
      if (u8sEventListCrossRefID != null) {
        len = u8sEventListCrossRefID.Encode(buffer, true);
        totalLength += len;
      }
      if (iNumGreaterThanOrEqualSeqID != null) {
        len = iNumGreaterThanOrEqualSeqID.Encode(buffer, false);
        totalLength += len;
        // Adds the tag-and-length bytes to the total. For example, a value of 5 gives 1 content
        // byte plus 2 bytes for [0] and length 1, so 3 bytes in all.
        totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 2, len);
      }
      if (iNumLessThanSeqID != null) {
        len = iNumLessThanSeqID.Encode(buffer, false);
        totalLength += len;
        totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 1, len);
      }
      if (iSequenceID != null) {
        len = iSequenceID.Encode(buffer, false);
        totalLength += len;
        totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 0, len);
      }

      // Required: there is no null check here, so the choice must be set before Encode is called.
      len = asnConversationIDChoice.Encode(buffer, true);
      totalLength += len;

      if (explicitTagging) {
            // The SEQUENCE header wraps everything written so far, so its length is the running
            // total.
            totalLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
      }

      return totalLength;
    }
    /// <summary>
    /// Fields left null are skipped, so the output shows only what is present.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (asnConversationIDChoice != null) asnConversationIDChoice.Print(_out, "asnConversationIDChoice", _level + 1);
      if (iSequenceID != null) iSequenceID.Print(_out, "iSequenceID", _level + 1);
      if (iNumLessThanSeqID != null) iNumLessThanSeqID.Print(_out, "iNumLessThanSeqID", _level + 1);
      if (iNumGreaterThanOrEqualSeqID != null) iNumGreaterThanOrEqualSeqID.Print(_out, "iNumGreaterThanOrEqualSeqID", _level + 1);
      if (u8sEventListCrossRefID != null) u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
