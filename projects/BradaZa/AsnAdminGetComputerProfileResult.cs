/*
 * Holds a BER SEQUENCE result made of one required computer profile, followed by any extension
 * components that are not otherwise recognised. Decode reads the profile and then gathers whatever
 * remains inside the sequence into extElem1. Encode writes these pieces back in reverse order and
 * adds the SEQUENCE header when tagged explicitly. Print writes an indented text dump of whichever
 * fields are set.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System;
  using System.Runtime.InteropServices;
  using System.IO;
  using System.Xml.Serialization;
  
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnAdminGetComputerProfileResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public AsnComputerProfile computerProfile;
    
    /// <summary>
    /// Collects every component found after computerProfile. It stays null when nothing follows,
    /// and Encode then writes no extension bytes.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
    
    public AsnAdminGetComputerProfileResult() {
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminGetComputerProfileResult(AsnComputerProfile computerProfile_) {
      this.computerProfile = computerProfile_;
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public void Init() {
      computerProfile = null;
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
      // The first element must carry the universal constructed SEQUENCE tag (class 0, form 32,
      // number 16). Any other first element, or an empty body, throws
      // Asn1MissingRequiredException.
      if (context.MatchElemTag((short)0, (short)(32), (short)(16), holder, false) == true) {
        computerProfile = new AsnComputerProfile();
        computerProfile.Decode(buffer, true, holder.mValue);
      } else {
         throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException
(buffer);
      }
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        // A second SEQUENCE directly after the profile is reported as an order error instead of
        // being taken as an extension.
        if (tag.Equals((short)(0), (short)(32), (short)(16)) == true) {
          throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
        }
        extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      } else {
        extElem1 = null;
      }
      // When MatchTag returned -9999, the sequence is closed by an end-of-contents tag. That tag
      // is consumed here, so the buffer is left after this value.
      if ((explicitTagging) && (totalLength == -9999)) {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    }
    
    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;

      int sublen;
      // Parts are written last to first, extensions before the profile. computerProfile must be
      // non-null, because it is dereferenced without a check.
      if (extElem1 != null) {
        sublen = extElem1.Encode(buffer, false);
        totalLength += sublen;
      }
      sublen = computerProfile.Encode(buffer, true);
      totalLength += sublen;

      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (computerProfile != null) {
        computerProfile.Print(_out, "computerProfile", _level + 1);
      }
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
