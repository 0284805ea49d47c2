/*
 * Holds one ICE server entry, made of an optional username, an optional credential and a required
 * URL list, and converts it to and from a BER-coded ASN.1 SEQUENCE. Decode reads username under
 * context tag 0 and credential under tag 1 when present. It then requires urls under its own
 * universal SEQUENCE tag and collects anything after it into extElem1. Encode writes the parts in
 * reverse order, extension first and username last, so the bytes read username first.
 */
namespace BradaZa
{

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnIceServer : Asn1Type {
      public Asn1UTF8String username;
      public Asn1UTF8String credential;
      public UTF8StringList urls;
      public Asn1OpenExt extElem1;

      public AsnIceServer() {
        this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }

      public AsnIceServer (Asn1UTF8String username_,
                           Asn1UTF8String credential_,
                           UTF8StringList urls_) {
        this.username = username_;
        this.credential = credential_;
        this.urls = urls_;
          this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
       }

      /// <summary>
      /// Leaves username and credential null, so Encode omits both and only the URL list is
      /// written.
      /// </summary>
      public AsnIceServer (UTF8StringList urls_) {
        this.urls = urls_;
          this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
       }

      /// <summary>
      /// Wraps both strings in new Asn1UTF8String objects, so objects built here always encode
      /// username and credential.
      /// </summary>
      public AsnIceServer (String username_,
                           String credential_,
                           UTF8StringList urls_) {
        this.username = new Asn1UTF8String (username_);
        this.credential = new Asn1UTF8String (credential_);
        this.urls = urls_;
          this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
       }

      public void Init () {
        username = null;
        credential = null;
        urls = null;
        extElem1 = null;
      }

      public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength) {
        int seqTaglen =
          explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqTaglen);
        IntHolder lenHolder = new IntHolder();

        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 0,
              lenHolder, true)) {
          username = new Asn1UTF8String();
          username.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 1,
              lenHolder, true)) {
          credential = new Asn1UTF8String();
          credential.Decode (buffer, false, lenHolder.mValue);
        }
        // urls is the only required field. It keeps its universal SEQUENCE tag (16, constructed)
        // instead of a context tag and is decoded with explicit tagging on. If that tag is not
        // next, Asn1MissingRequiredException is thrown.
        if (context.MatchElemTag
             (Asn1Tag.UNIV, Asn1Tag.CONS, 16,
              lenHolder, false)) {
          urls = new UTF8StringList();
          urls.Decode (buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (!context.Expired()) {
          Asn1Tag peekTag = buffer.PeekTag();
          // A known tag after urls, such as credential placed after the URL list, raises
          // Asn1SeqOrderException. Any other tag starts the extension data.
          if (peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 0) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 1) ||
              peekTag.Equals (Asn1Tag.UNIV, Asn1Tag.CONS, 16)) {
            throw new Asn1SeqOrderException();
          }
          extElem1 = new Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent (buffer);
        }
        else extElem1 = null;

        // The closing EOC tag is consumed only when this method matched the SEQUENCE tag and got
        // -9999 as its length.
        if (explicitTagging && seqTaglen == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLen = 0;
        int len;

        if (extElem1 != null) {
          len = extElem1.Encode (buffer, false);
          totalLen += len;
        }
        // urls is encoded with its own SEQUENCE tag and without a null check. It must therefore be
        // set before Encode, whereas the default constructor and Init leave it null.
        len = urls.Encode (buffer, true);
        totalLen += len;

        if (credential != null) {
          len = credential.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 1, len);
        }
        if (username != null) {
          len = username.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 0, len);
        }

        if (explicitTagging) {
          totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;
      }

      /// <summary>
      /// Prints _varName with braces at _level and each non-null part one level deeper; null parts
      /// are skipped.
      /// </summary>
      public override void Print (TextWriter _out, String _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (username != null)
          username.Print (_out, "username", _level + 1);
        if (credential != null)
          credential.Print (_out, "credential", _level + 1);
        if (urls != null)
          urls.Print (_out, "urls", _level + 1);
        if (extElem1 != null)
          extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
      }

}
}
