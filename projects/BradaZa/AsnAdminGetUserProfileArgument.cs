/*
 * Holds a BER SEQUENCE argument whose one required component is an identifier choice, followed by
 * optional extension components. Decode peeks at the next tag to see whether an identifier is
 * present and hands the buffer to the choice type to read it. It then collects anything left into
 * extElem1. Encode writes these parts in reverse order and adds the SEQUENCE header when tagged
 * explicitly.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System;
  using System.Runtime.InteropServices;
  using System.IO;
  using System.Xml.Serialization;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnAdminGetUserProfileArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {

    public AsnAdminGetUserProfileArgument_identifier identifier;

    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
    
    public AsnAdminGetUserProfileArgument() {
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminGetUserProfileArgument(AsnAdminGetUserProfileArgument_identifier identifier_) {
      this.identifier = identifier_;
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public void Init() {
      identifier = null;
      extElem1 = null;
    }

    public override void Decode(
         Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer
        , bool explicitTagging
        , int implicitLength) {

      int totalLength = (explicitTagging) ? MatchTag(buffer
, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
      IntHolder holder = new IntHolder();
      // An empty sequence throws Asn1MissingRequiredException, and so does a first element without
      // context tag [0] or [1].
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        // PeekTag leaves the tag in the buffer, and the choice's Decode reads the tag and length
        // itself. The holder.mValue passed along is never filled here and is not used by that
        // Decode.
        if ((tag.Equals((short)(128), (short)(0), (int)(0)) == true) || (tag.Equals((short)(128), (short)(0), (int)(1)) == true)) {
          identifier = new AsnAdminGetUserProfileArgument_identifier();
          identifier.Decode(buffer, true, holder.mValue);
        } else {
         throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException
(buffer);
        }
      } else {
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException
(buffer);
      }
      // Unlike the result types, no tag check comes before the extensions, so a second [0] or [1]
      // element is stored in extElem1.
      if (!context.Expired()) {
        extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      } else {
        extElem1 = null;
      }
      // A -9999 length from MatchTag is followed by an end-of-contents tag, which is consumed
      // here.
      if ((explicitTagging) && (totalLength == -9999)) {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    }
    
    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;

      int sublen;
      if (extElem1 != null) {
        sublen = extElem1.Encode(buffer, false);
        totalLength += sublen;
      }
      // identifier must be set to a valid choice first. A null field throws on dereference, and an
      // unset choice throws Asn1InvalidChoiceOptionException.
      sublen = identifier.Encode(buffer, true);
      totalLength += sublen;

      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (identifier != null) {
        identifier.Print(_out, "identifier", _level + 1);
      }
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
