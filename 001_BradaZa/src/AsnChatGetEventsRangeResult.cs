/*
 * Encodes and decodes with BER a sequence holding a required universal INTEGER result and any
 * trailing unknown components. Decode clears the fields, requires the integer first, and keeps any
 * further components as an open extension. Encode writes the extension and then the integer,
 * working back from the end of the buffer, and adds the SEQUENCE header last.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnChatGetEventsRangeResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
public Com.Garlabex.Asn1.Runtime.Asn1Integer iResult;
/// <summary>
/// Components after iResult, kept undecoded so they can be written back unchanged; null when there
/// were none.
/// </summary>
public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnChatGetEventsRangeResult () {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatGetEventsRangeResult (Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_) {
      iResult = iResult_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Wraps a plain number, so iResult is set and Encode can write it.
    /// </summary>
    public AsnChatGetEventsRangeResult (long iResult_) {
      iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iResult_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }


    public void Init() {
      iResult = null;
      extElem1 = null;
    }

    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

      int totalLength = (explicitTagging) ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

      Init();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext seqContext =
          new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);

      Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

      // The first element must carry universal tag 2 (INTEGER); otherwise decoding fails as a
      // missing required element.
      if (seqContext.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 2, lenHolder, false)) {
        iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iResult.Decode(buffer, true, lenHolder.mValue);
      } else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

      
      // A second INTEGER after the result is treated as out of order. Any other leftover component
      // goes into the extension until the sequence ends.
      if (!seqContext.Expired()) {
        Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIMITIVE, 2) ) {
          throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
        }
        extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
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

    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;
      int len;

      if (extElem1 != null) {
        len = extElem1.Encode(buffer, false);
        totalLength += len;
      }

      // iResult is required and has no null check here, so it must be set before Encode is called.
      len = iResult.Encode(buffer, true);
      totalLength += len;

      if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
      }

      return totalLength;
    }
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
