/*
 * Holds a feature result made of a required boolean and a required integer, in that order, and
 * converts it to and from BER as a SEQUENCE. Decode fills both fields by universal tag, 1 for the
 * boolean and 2 for the integer, and collects any trailing unknown components into the open
 * extension. Encode writes the same parts in reverse order, and Print dumps the set fields between
 * braces.
 */
namespace BradaZa {
  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;

  public class AsnRequestFeatureResult : Asn1Type {
    public Asn1Boolean bNotForResale;
    public Asn1Integer iFeatureSet;
    public Asn1OpenExt extElem1;

    public AsnRequestFeatureResult() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnRequestFeatureResult (Asn1Boolean bNotForResale_, Asn1Integer iFeatureSet_) {
      this.bNotForResale = bNotForResale_;
      this.iFeatureSet = iFeatureSet_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnRequestFeatureResult (bool bNotForResale_, long iFeatureSet_) {
      this.bNotForResale = new Asn1Boolean(bNotForResale_);
      this.iFeatureSet = new Asn1Integer(iFeatureSet_);
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Decode calls this after the outer tag, so values from an earlier decode of the same instance
    /// do not survive.
    /// </summary>
    public void Init() {
      bNotForResale = null;
      iFeatureSet = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int explicitLen =
        (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLen);
      IntHolder implicitLenHolder = new IntHolder();

      // The boolean must come first and the integer second; if they are swapped, this first check
      // fails with a missing-required error.
      if (context.MatchElemTag(0x00, 0, 0x01, implicitLenHolder, false)) {
        bNotForResale = new Asn1Boolean();
        bNotForResale.Decode(buffer, true, implicitLenHolder.mValue);
      } else { throw new Asn1MissingRequiredException(buffer); }
      if (context.MatchElemTag(0x00, 0, 0x02, implicitLenHolder, false)) {
        iFeatureSet = new Asn1Integer();
        iFeatureSet.Decode(buffer, true, implicitLenHolder.mValue);
      } else { throw new Asn1MissingRequiredException(buffer); }

      // A boolean or integer after the two fields is a repeated field and is rejected; other tags
      // become extension components.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0x00, 0, 0x01) ||
            tag.Equals(0x00, 0, 0x02)) /* Extensions? */ {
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

      // The integer is written before the boolean, the reverse of field order, just as the
      // extension is written first; both must be non-null here.
      len = iFeatureSet.Encode(buffer, true);
      encodeLength += len;
      len = bNotForResale.Encode(buffer, true);
      encodeLength += len;


      // The header covers all content summed above: if each field returns 3, the content is 6, the
      // header adds 2, and 8 is returned.
      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }


    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (bNotForResale != null)  bNotForResale.Print(_out, "bNotForResale", _level + 1);
      if (iFeatureSet != null)  iFeatureSet.Print(_out, "iFeatureSet", _level + 1);
      if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
