/*
 * Holds a request argument with one required integer and converts it to and from BER as a
 * SEQUENCE. Decode reads the integer, then gathers any remaining components into the open
 * extension. Encode writes the extension, then the integer and, with explicit tagging, the
 * SEQUENCE header. Print dumps the set fields between braces.
 */
namespace BradaZa {
  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;

  public class AsnRequestFeatureArgument : Asn1Type {
    public Asn1Integer iFeature;
    public Asn1OpenExt extElem1;

    public AsnRequestFeatureArgument() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnRequestFeatureArgument (Asn1Integer iFeature_) {
      this.iFeature = iFeature_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnRequestFeatureArgument (long iFeature_) {
      this.iFeature = new Asn1Integer(iFeature_);
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Called by Decode after the outer tag, so a reused instance starts with both fields null.
    /// </summary>
    public void Init() {
      iFeature = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int explicitLen =
        (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLen);
      IntHolder implicitLenHolder = new IntHolder();

      // A missing or differently tagged first element is an error rather than a null iFeature.
      if (context.MatchElemTag(0x00, 0, 0x02, implicitLenHolder, false)) {
        iFeature = new Asn1Integer();
        iFeature.Decode(buffer, true, implicitLenHolder.mValue);
      } else { throw new Asn1MissingRequiredException(buffer); }

      // A second integer at this point counts as a repeated field and is rejected; any other tag
      // is kept as an extension component.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0x00, 0, 0x02)) /* Extensions? */ {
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
        // The marker is read only with explicit tagging; otherwise the caller matched the outer
        // tag and handles its end itself.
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

      // iFeature has no null check, so an instance from the parameterless constructor must have it
      // set before Encode.
      len = iFeature.Encode(buffer, true);
      encodeLength += len;


      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }


    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (iFeature != null)  iFeature.Print(_out, "iFeature", _level + 1);
      if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
