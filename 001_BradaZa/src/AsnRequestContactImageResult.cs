/*
 * Holds one result record with a required integer, an optional octet string under context tag [0]
 * and an optional UTF-8 string under context tag [1], and converts it to and from BER as a
 * SEQUENCE. Decode reads the fields in declared order and gathers any trailing unknown components
 * into the open extension. Encode walks the parts in reverse order, extension first, and adds each
 * implicit tag and length after its contents. Print writes a brace-delimited dump that skips null
 * fields.
 */
namespace BradaZa {
  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;

  public class AsnRequestContactImageResult : Asn1Type {
    public Asn1Integer iResult;
    public Asn1OctetString sImageData;
    public Asn1UTF8String u8sImageHash;
    /// <summary>
    /// Receives every component that follows the known fields on decode; Encode passes it on
    /// without adding a tag or length of its own.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnRequestContactImageResult() {
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }
    public AsnRequestContactImageResult (Asn1Integer iResult_, Asn1OctetString sImageData_, Asn1UTF8String u8sImageHash_) {
      this.iResult = iResult_;
      this.sImageData = sImageData_;
      this.u8sImageHash = u8sImageHash_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }
    /// <summary>
    /// Leaves both optional fields null, so Encode omits them and only the integer is written.
    /// </summary>
    public AsnRequestContactImageResult (Asn1Integer iResult_) {
      this.iResult = iResult_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }
    public AsnRequestContactImageResult (long iResult_, byte[] sImageData_, string u8sImageHash_) {
      this.iResult = new Asn1Integer(iResult_);
      this.sImageData = new Asn1OctetString(sImageData_);
      this.u8sImageHash = new Asn1UTF8String(u8sImageHash_);
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }
    public AsnRequestContactImageResult (long iResult_) {
      this.iResult = new Asn1Integer(iResult_);
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Decode calls this after matching the outer tag, so a reused instance keeps no field values
    /// from an earlier decode.
    /// </summary>
    public void Init() {
      iResult = null;
      sImageData = null;
      u8sImageHash = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int explicitLen =
        (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLen);
      IntHolder implicitLenHolder = new IntHolder();

      // The integer is required: a first element without universal tag 2 makes the decode fail
      // instead of leaving iResult null.
      if (context.MatchElemTag(0x00, 0, 0x02, implicitLenHolder, false)) {
        iResult = new Asn1Integer();
        iResult.Decode(buffer, true, implicitLenHolder.mValue);
      } else { throw new Asn1MissingRequiredException(buffer); }
      // The [0] and [1] tags replace the universal ones, so the values are decoded with
      // explicitTagging false and the length is taken from the holder. Either may be absent, but
      // they must come in this order, since each is checked only once.
      if (context.MatchElemTag(0x80, 0, 0x00, implicitLenHolder, true)) {
        sImageData = new Asn1OctetString();
        sImageData.Decode(buffer, false, implicitLenHolder.mValue);
      }
      if (context.MatchElemTag(0x80, 0, 0x01, implicitLenHolder, true)) {
        u8sImageHash = new Asn1UTF8String();
        u8sImageHash.Decode(buffer, false, implicitLenHolder.mValue);
      }

      // Anything left in the sequence must be an extension; a known tag here means a field is
      // repeated or out of order, for example [0] after [1], and is rejected.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0x00, 0, 0x02) ||
            tag.Equals(0x80, 0, 0x00) ||
            tag.Equals(0x80, 0, 0x01)) /* Extensions? */ {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else { extElem1 = null; }

      /* Get end of sequence marker, if indefinite length encoding was used. */
      if (explicitTagging && (explicitLen == -9999)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodeLength = 0;  /* Total # bytes encoded */
      int len;  /* Length of a component encoding */

      if (extElem1 != null) {
        len = extElem1.Encode(buffer, false);
        encodeLength += len;
      }

      // Each optional field is written only when set; for a 10-byte image len is 10, and the [0]
      // tag plus short-form length add 2, so 12 joins the total.
      if (u8sImageHash != null) {
        len = u8sImageHash.Encode(buffer, false);
        encodeLength += len;
        encodeLength += buffer.EncodeTagAndLength(0x80, 0, 0x01, len);
      }

      if (sImageData != null) {
        len = sImageData.Encode(buffer, false);
        encodeLength += len;
        encodeLength += buffer.EncodeTagAndLength(0x80, 0, 0x00, len);
      }

      // iResult is required and has no null check, so Encode on an instance whose iResult was
      // never set throws here.
      len = iResult.Encode(buffer, true);
      encodeLength += len;


      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }


    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (iResult != null)  iResult.Print(_out, "iResult", _level + 1);
      if (sImageData != null)  sImageData.Print(_out, "sImageData", _level + 1);
      if (u8sImageHash != null)  u8sImageHash.Print(_out, "u8sImageHash", _level + 1);
      if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
