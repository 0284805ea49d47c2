/*
 * Holds one line's presence state as a BER SEQUENCE of two UTF8String fields followed by three
 * INTEGER fields, all required, plus any unknown trailing extension components. Decode clears the
 * fields, reads each one in fixed order and gathers leftovers into extElem1. Encode writes the
 * same fields in reverse because the encode buffer grows from its end, and Print dumps the
 * non-null fields with indentation.
 */
namespace BradaZa {
  using System;

  public class AsnPresenceLine : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLinePhoneNumber;
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineNumber;
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iState;
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iDoNotDisturb;
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iForwardFeaturesPBX;
    /// <summary>
    /// Stays null unless Decode found components after the five known fields. Encode writes it
    /// first, so it ends up last in the sequence.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1 = null;

    public AsnPresenceLine() {
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Neither value constructor sets extElem1, so values built this way carry no extension data.
    /// </summary>
    public AsnPresenceLine(
      Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLinePhoneNumber_,
      Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLineNumber_,
      Com.Garlabex.Asn1.Runtime.Asn1Integer iState_,
      Com.Garlabex.Asn1.Runtime.Asn1Integer iDoNotDisturb_,
      Com.Garlabex.Asn1.Runtime.Asn1Integer iForwardFeaturesPBX_) {
      u8sLinePhoneNumber = u8sLinePhoneNumber_;
      u8sLineNumber = u8sLineNumber_;
      iState = iState_;
      iDoNotDisturb = iDoNotDisturb_;
      iForwardFeaturesPBX = iForwardFeaturesPBX_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Wraps each plain value: strings in Asn1UTF8String and longs in Asn1Integer.
    /// </summary>
    public AsnPresenceLine(System.String u8sLinePhoneNumber_,
      System.String u8sLineNumber_,
      long iState_,
      long iDoNotDisturb_,
      long iForwardFeaturesPBX_) {

      u8sLinePhoneNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLinePhoneNumber_);
      u8sLineNumber = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLineNumber_);
      iState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iState_);
      iDoNotDisturb = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDoNotDisturb_);
      iForwardFeaturesPBX = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iForwardFeaturesPBX_);
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Clears every field so that a decode into a reused instance keeps nothing from before.
    /// </summary>
    public void Init() {
      u8sLinePhoneNumber = null;
      u8sLineNumber = null;
      iState = null;
      iDoNotDisturb = null;
      iForwardFeaturesPBX = null;
      extElem1 = null;
    }

    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
      System.Boolean explicitTagging,
      System.Int32 implicitLength) {

      int explicitLength;
      // With explicit tagging, the SEQUENCE tag and length are read here. Otherwise implicitLength
      // is the content length the caller already knows.
      explicitLength = (explicitTagging) ?
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      // Limits the reads to this sequence's contents so that Expired reports the end.
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext opentypeBuffer =
       new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, explicitLength);
      Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();

      // Universal tag 12 is UTF8String and tag 2 is INTEGER. Each field must come next in this
      // order, or Asn1MissingRequiredException is thrown.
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


      if (opentypeBuffer.MatchElemTag(0, 0, 2, len, false)) {
        iState = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iState.Decode(buffer, true, len.mValue);
      }
      else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


      if (opentypeBuffer.MatchElemTag(0, 0, 2, len, false)) {
        iDoNotDisturb = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iDoNotDisturb.Decode(buffer, true, len.mValue);
      }
      else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


      if (opentypeBuffer.MatchElemTag(0, 0, 2, len, false)) {
        iForwardFeaturesPBX = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iForwardFeaturesPBX.Decode(buffer, true, len.mValue);
      }
      else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


      // A leftover UTF8String or INTEGER tag means a known field arrived out of order, which
      // raises Asn1SeqOrderException. Any other tag begins extension data, and all remaining
      // components are collected into extElem1.
      if (!opentypeBuffer.Expired()) {
        Com.Garlabex.Asn1.Runtime.Asn1Tag peekTag = buffer.PeekTag();

        if (peekTag.Equals(0, 0, 12) || peekTag.Equals(0, 0, 2)) {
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

      // For an indefinite length, the end-of-contents marker is consumed so the buffer stands
      // after this value.
      if (explicitTagging && explicitLength == Com.Garlabex.Asn1.Runtime.Asn1Const.Asn1Indefinite) {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }

    } // Decode


    /// <summary>
    /// Returns the total bytes written. Fields are written last to first, and the SEQUENCE header
    /// after them, sized by totalLen, because the buffer fills backwards. The five required fields
    /// are dereferenced without a check and must all be set.
    /// </summary>
    public override System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
      System.Boolean explicitTagging) {
      int refLen5;
      int totalLen = 0;
      if (extElem1 != null) {
        refLen5 = extElem1.Encode(buffer, false);
        totalLen += refLen5;
      }
      refLen5 = iForwardFeaturesPBX.Encode(buffer, true);
      totalLen += refLen5;
      refLen5 = iDoNotDisturb.Encode(buffer, true);
      totalLen += refLen5;
      refLen5 = iState.Encode(buffer, true);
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
    /// Prints a brace block at _level with each non-null field one level deeper.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
      if (u8sLineNumber != null) u8sLineNumber.Print(_out, "u8sLineNumber", _level + 1);
      if (iState != null) iState.Print(_out, "iState", _level + 1);
      if (iDoNotDisturb != null) iDoNotDisturb.Print(_out, "iDoNotDisturb", _level + 1);
      if (iForwardFeaturesPBX != null) iForwardFeaturesPBX.Print(_out, "iForwardFeaturesPBX", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    } // Print
  } // class AsnPresenceLine
}
