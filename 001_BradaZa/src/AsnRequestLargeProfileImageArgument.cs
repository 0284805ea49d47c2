/*
 * Holds a request argument with two required UTF-8 strings, an optional AsnNetDatabaseContactID
 * value and open extensions, and converts it to and from BER as a SEQUENCE. The two strings share
 * universal tag 12, so Decode tells them apart only by position. The nested value is carried under
 * a constructed context tag [0]. Encode writes the parts in reverse order, wrapping the nested
 * value in its [0] tag, and Print dumps every set field between braces.
 */
namespace BradaZa {
  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;

  public class AsnRequestLargeProfileImageArgument : Asn1Type {
    public Asn1UTF8String u8sContactID;
    public Asn1UTF8String u8sKnownHash;
    public AsnNetDatabaseContactID netDatabaseContactID;
    public Asn1OpenExt extElem1;

    public AsnRequestLargeProfileImageArgument() {
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }
    public AsnRequestLargeProfileImageArgument (Asn1UTF8String u8sContactID_, Asn1UTF8String u8sKnownHash_, AsnNetDatabaseContactID netDatabaseContactID_) {
      this.u8sContactID = u8sContactID_;
      this.u8sKnownHash = u8sKnownHash_;
      this.netDatabaseContactID = netDatabaseContactID_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }
    /// <summary>
    /// Leaves netDatabaseContactID null, so Encode omits the [0] element.
    /// </summary>
    public AsnRequestLargeProfileImageArgument (Asn1UTF8String u8sContactID_, Asn1UTF8String u8sKnownHash_) {
      this.u8sContactID = u8sContactID_;
      this.u8sKnownHash = u8sKnownHash_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }
    public AsnRequestLargeProfileImageArgument (string u8sContactID_, string u8sKnownHash_, AsnNetDatabaseContactID netDatabaseContactID_) {
      this.u8sContactID = new Asn1UTF8String(u8sContactID_);
      this.u8sKnownHash = new Asn1UTF8String(u8sKnownHash_);
      this.netDatabaseContactID = netDatabaseContactID_;
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }
    public AsnRequestLargeProfileImageArgument (string u8sContactID_, string u8sKnownHash_) {
      this.u8sContactID = new Asn1UTF8String(u8sContactID_);
      this.u8sKnownHash = new Asn1UTF8String(u8sKnownHash_);
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Decode calls this after the outer tag, so a reused instance keeps no fields from an earlier
    /// decode.
    /// </summary>
    public void Init() {
      u8sContactID = null;
      u8sKnownHash = null;
      netDatabaseContactID = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int explicitLen =
        (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLen);
      IntHolder implicitLenHolder = new IntHolder();

      // Both strings are required; the first UTF-8 string goes to u8sContactID and the second to
      // u8sKnownHash, so senders must keep that order.
      if (context.MatchElemTag(0x00, 0, 0x0c, implicitLenHolder, false)) {
        u8sContactID = new Asn1UTF8String();
        u8sContactID.Decode(buffer, true, implicitLenHolder.mValue);
      } else { throw new Asn1MissingRequiredException(buffer); }
      if (context.MatchElemTag(0x00, 0, 0x0c, implicitLenHolder, false)) {
        u8sKnownHash = new Asn1UTF8String();
        u8sKnownHash.Decode(buffer, true, implicitLenHolder.mValue);
      } else { throw new Asn1MissingRequiredException(buffer); }
      // This [0] tag has the constructed bit 0x20 set. The nested value is decoded without reading
      // a tag of its own and uses the length from the holder.
      if (context.MatchElemTag(0x80, 0x20, 0x00, implicitLenHolder, true)) {
        netDatabaseContactID = new AsnNetDatabaseContactID();
        netDatabaseContactID.Decode(buffer, false, implicitLenHolder.mValue);
        // A length of -9999 means the [0] element used indefinite length, so its end-of-contents
        // marker follows the nested value and is consumed here before moving on.
        if (implicitLenHolder.mValue == -9999) {
         MatchTag(buffer, Asn1Tag.EOC);
        }
      }

      // A third UTF-8 string or a second [0] element is treated as out of order; any other tag
      // becomes an extension component.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0x00, 0, 0x0c) ||
            tag.Equals(0x80, 0x20, 0x00)) /* Extensions? */ {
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

      // The nested value is encoded without its own tag and then wrapped: if it returns 20, the
      // [0] header adds 2 and 22 joins the total.
      if (netDatabaseContactID != null) {
        len = netDatabaseContactID.Encode(buffer, false);
        encodeLength += len;
        encodeLength += buffer.EncodeTagAndLength(0x80, 0x20, 0x00, len);
      }

      // Both strings are dereferenced without null checks, so they must be set before Encode;
      // u8sKnownHash is written before u8sContactID because the parts go in reverse order.
      len = u8sKnownHash.Encode(buffer, true);
      encodeLength += len;
      len = u8sContactID.Encode(buffer, true);
      encodeLength += len;


      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }


    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (u8sContactID != null)  u8sContactID.Print(_out, "u8sContactID", _level + 1);
      if (u8sKnownHash != null)  u8sKnownHash.Print(_out, "u8sKnownHash", _level + 1);
      if (netDatabaseContactID != null) netDatabaseContactID.Print(_out, "netDatabaseContactID", _level + 1);
      if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
