/*
 * Holds an error entry made of a required integer detail and a required UTF-8 string, both under
 * their universal tags, and converts it to and from BER as a SEQUENCE. Decode fills the two fields
 * in order and collects any further components into the open extension. Encode writes them back in
 * reverse order, and Print dumps the set fields between braces. AsnRequestErrorList decodes and
 * encodes a run of these records.
 */
namespace BradaZa {
  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;

  public class AsnRequestError : Asn1Type {
    public Asn1Integer iErrorDetail;
    public Asn1UTF8String u8sErrorString;
    public Asn1OpenExt extElem1;

    public AsnRequestError() {
      SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }
    public AsnRequestError (Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_) {
      this.iErrorDetail = iErrorDetail_;
      this.u8sErrorString = u8sErrorString_;
      SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }
    public AsnRequestError (long iErrorDetail_, string u8sErrorString_) {
      this.iErrorDetail = new Asn1Integer(iErrorDetail_);
      this.u8sErrorString = new Asn1UTF8String(u8sErrorString_);
      SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Decode relies on this to clear values left from an earlier decode of the same instance.
    /// </summary>
    public void Init() {
      iErrorDetail = null;
      u8sErrorString = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int explicitLen =
        (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLen);
      IntHolder implicitLenHolder = new IntHolder();

      // Both fields are mandatory and order-sensitive: the decode fails if the integer is not
      // first or the string is not second.
      if (context.MatchElemTag(0x00, 0, 0x02, implicitLenHolder, false)) {
        iErrorDetail = new Asn1Integer();
        iErrorDetail.Decode(buffer, true, implicitLenHolder.mValue);
      } else { throw new Asn1MissingRequiredException(buffer); }
      if (context.MatchElemTag(0x00, 0, 0x0c, implicitLenHolder, false)) {
        u8sErrorString = new Asn1UTF8String();
        u8sErrorString.Decode(buffer, true, implicitLenHolder.mValue);
      } else { throw new Asn1MissingRequiredException(buffer); }

      // A further integer or UTF-8 string here is a repeated field and is rejected; any other tag
      // starts the extension components, read until the sequence length is used up.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0x00, 0, 0x02) ||
            tag.Equals(0x00, 0, 0x0c)) /* Extensions? */ {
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

      // Neither required field is null-checked, so both must be set before encoding. The totals
      // add up: if the string returns 4 and the integer 3, the SEQUENCE header adds 2 and Encode
      // returns 9.
      len = u8sErrorString.Encode(buffer, true);
      encodeLength += len;


      len = iErrorDetail.Encode(buffer, true);
      encodeLength += len;


      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }


    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (iErrorDetail != null)  iErrorDetail.Print(_out, "iErrorDetail", _level + 1);
      if (u8sErrorString != null)  u8sErrorString.Print(_out, "u8sErrorString", _level + 1);
      if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
