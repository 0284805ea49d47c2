/*
 * Holds one forwarding entry as a BER-encoded ASN.1 SEQUENCE. The sequence has five required
 * fields in fixed order (three UTF8String, two INTEGER), an optional integer under context tag
 * [0], and any unknown trailing extension components. Constructors fill the fields either from
 * runtime wrapper objects or from plain strings and longs. Decode clears everything with Init,
 * then reads the fields strictly in declaration order and fails on any missing required one.
 * Encode writes the fields in reverse order because the encode buffer grows from its end, and
 * Print writes an indented, brace-delimited dump that skips null fields.
 */
namespace BradaZa {
  using System;

  public class AsnPresenceForward : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLinePhoneNumber;
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineNumber;
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iInternalID;
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDestination;
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iForwardMode;
    /// <summary>
    /// Optional field. It stays null when absent, and Encode then writes nothing for it. On the
    /// wire it carries context tag [0] in place of the INTEGER tag.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iNoAnswerTime = null;
    /// <summary>
    /// Collects the components found after the known fields during Decode. Encode writes it first,
    /// so it lands at the end of the sequence; no constructor sets it.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1 = null;

    public AsnPresenceForward() {
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnPresenceForward(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLinePhoneNumber_,
      Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineNumber_,
      Com.Garlabex.Asn1.Runtime.Asn1Integer iInternalID_,
      Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDestination_,
      Com.Garlabex.Asn1.Runtime.Asn1Integer iForwardMode_,
      Com.Garlabex.Asn1.Runtime.Asn1Integer iNoAnswerTime_) {
      u8sLinePhoneNumber = u8sLinePhoneNumber_;
      u8sLineNumber = u8sLineNumber_;
      iInternalID = iInternalID_;
      u8sDestination = u8sDestination_;
      iForwardMode = iForwardMode_;
      iNoAnswerTime = iNoAnswerTime_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Leaves iNoAnswerTime and extElem1 null, so an encoded value omits both.
    /// </summary>
    public AsnPresenceForward(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLinePhoneNumber_,
      Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineNumber_,
      Com.Garlabex.Asn1.Runtime.Asn1Integer iInternalID_,
      Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDestination_,
      Com.Garlabex.Asn1.Runtime.Asn1Integer iForwardMode_) {
      u8sLinePhoneNumber = u8sLinePhoneNumber_;
      u8sLineNumber = u8sLineNumber_;
      iInternalID = iInternalID_;
      u8sDestination = u8sDestination_;
      iForwardMode = iForwardMode_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Wraps each plain value in a new runtime object: string arguments go into Asn1UTF8String and
    /// longs into Asn1Integer.
    /// </summary>
    public AsnPresenceForward(System.String u8sLinePhoneNumber_, System.String u8sLineNumber_, long iInternalID_, System.String u8sDestination_, long iForwardMode_, long iNoAnswerTime_) {
      u8sLinePhoneNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLinePhoneNumber_);
      u8sLineNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLineNumber_);
      iInternalID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iInternalID_);
      u8sDestination = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDestination_);
      iForwardMode = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iForwardMode_);
      iNoAnswerTime = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNoAnswerTime_);
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnPresenceForward(System.String u8sLinePhoneNumber_, System.String u8sLineNumber_, long iInternalID_, System.String u8sDestination_, long iForwardMode_) {
      u8sLinePhoneNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLinePhoneNumber_);
      u8sLineNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLineNumber_);
      iInternalID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iInternalID_);
      u8sDestination = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDestination_);
      iForwardMode = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iForwardMode_);
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Resets every field to null so that a reused instance keeps nothing from an earlier decode.
    /// Decode calls it before reading, which leaves absent optional parts null.
    /// </summary>
    public void Init() {
      u8sLinePhoneNumber = null;
      u8sLineNumber = null;
      iInternalID = null;
      u8sDestination = null;
      iForwardMode = null;
      iNoAnswerTime = null;
      extElem1 = null;
    }

    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
      System.Boolean explicitTagging,
      System.Int32 implicitLength) {

      // With explicit tagging, the SEQUENCE tag and its length are read here. Otherwise the caller
      // has already consumed the tag and passes the content length in.
      int explicitLength = (explicitTagging)
        ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      // Bounds the reads below to the sequence contents, so Expired can tell when the last
      // component has been consumed.
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext opentypeBuffer = 
        new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, explicitLength);

      Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();

      // Universal class, primitive, tag 12 is UTF8String. Each required field must appear next in
      // exactly this order, or decoding stops with Asn1MissingRequiredException.
      if (opentypeBuffer.MatchElemTag(0, 0, 12, len, false)) {
        u8sLinePhoneNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sLinePhoneNumber.Decode(buffer, true, len.mValue);
      }
      else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


      if (opentypeBuffer.MatchElemTag(0, 0, 12, len, false)) {
        u8sLineNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sLineNumber.Decode(buffer, true, len.mValue);
      }
      else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


      // Universal tag 2 is INTEGER.
      if (opentypeBuffer.MatchElemTag(0, 0, 2, len, false)) {
        iInternalID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iInternalID.Decode(buffer, true, len.mValue);
      }
      else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


      if (opentypeBuffer.MatchElemTag(0, 0, 12, len, false)) {
        u8sDestination = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sDestination.Decode(buffer, true, len.mValue);
      }
      else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


      if (opentypeBuffer.MatchElemTag(0, 0, 2, len, false)) {
        iForwardMode = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iForwardMode.Decode(buffer, true, len.mValue);
      }
      else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);



      // Class 128 is context-specific, so this matches [0]. The value is decoded with
      // explicitTagging false because the [0] tag stands in place of the INTEGER tag. If the tag
      // is absent, the field stays null from Init.
      if (opentypeBuffer.MatchElemTag(128, 0, 0, len, true)) {
        iNoAnswerTime = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iNoAnswerTime.Decode(buffer, false, len.mValue);
      }


      // Anything left is either a known field out of place or extension data. A leftover
      // UTF8String, INTEGER or [0] tag means a field arrived out of order and raises
      // Asn1SeqOrderException. Any other tag starts the extension, and every remaining component
      // goes into extElem1.
      if (!opentypeBuffer.Expired()) {
        Com.Garlabex.Asn1.Runtime.Asn1Tag peekTag = buffer.PeekTag();

        if (peekTag.Equals(0, 0, 12) || peekTag.Equals(0, 0, 2) ||
          peekTag.Equals(128, 0, 0)) {
            throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
        }
        else {
          extElem1 =  new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
          while (!opentypeBuffer.Expired()) {
            extElem1.DecodeComponent(buffer);
          }
        }
      }
      else extElem1 = null;

      // An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be consumed
      // so the buffer position sits after this value.
      if (explicitTagging && explicitLength == Com.Garlabex.Asn1.Runtime.Asn1Const.Asn1Indefinite) {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    } // Decode


    /// <summary>
    /// Returns the number of bytes written. Fields go last to first, each with its own tag, and the
    /// SEQUENCE header goes after them, sized by totalLen. The required fields are dereferenced
    /// without a check, so all five must be set.
    /// </summary>
    public override System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
      System.Boolean explicitTagging) {
      int refLen5;
      int totalLen = 0;
      if (extElem1 != null) {
        refLen5 = extElem1.Encode(buffer, false);
        totalLen += refLen5;
      }
      // The content is written without its INTEGER tag and then prefixed with [0]. For
      // iNoAnswerTime 30, this adds content byte 0x1E plus tag 0x80 and length 0x01, so totalLen
      // grows by 3.
      if (iNoAnswerTime != null) {
        refLen5 = iNoAnswerTime.Encode(buffer, false);
        totalLen += refLen5;
        totalLen += buffer.EncodeTagAndLength(128, 0, 0, refLen5);
      }
      refLen5 = iForwardMode.Encode(buffer, true);
      totalLen += refLen5;
      refLen5 = u8sDestination.Encode(buffer, true);
      totalLen += refLen5;
      refLen5 = iInternalID.Encode(buffer, true);
      totalLen += refLen5;
      refLen5 = u8sLineNumber.Encode(buffer, true);
      totalLen += refLen5;
      refLen5 = u8sLinePhoneNumber.Encode(buffer, true);
      totalLen += refLen5;
      if (explicitTagging) {
        totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
      }
      return totalLen;
    } // Encode


    /// <summary>
    /// Prints the opening line at _level, each non-null field one level deeper, then the closing
    /// brace at _level.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
      if (u8sLineNumber != null) u8sLineNumber.Print(_out, "u8sLineNumber", _level + 1);
      if (iInternalID != null) iInternalID.Print(_out, "iInternalID", _level + 1);
      if (u8sDestination != null) u8sDestination.Print(_out, "u8sDestination", _level + 1);
      if (iForwardMode != null) iForwardMode.Print(_out, "iForwardMode", _level + 1);
      if (iNoAnswerTime != null) iNoAnswerTime.Print(_out, "iNoAnswerTime", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    } // Print
  } // class AsnPresenceForward
}
