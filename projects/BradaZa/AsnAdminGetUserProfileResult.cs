/*
 * Holds a BER SEQUENCE result made of one required user profile, followed by any extension
 * components. Decode requires the profile first and gathers everything after it into extElem1.
 * Encode writes the extensions and then the profile, the reverse of the read order, and adds the
 * SEQUENCE header when tagged explicitly. Print dumps the fields that are set, one level deeper.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System;
  using System.Runtime.InteropServices;
  using System.IO;
  using System.Xml.Serialization;

  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnAdminGetUserProfileResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public AsnUserProfile userProfile;
    
    /// <summary>
    /// Holds every component that follows userProfile, or null when the sequence ends right after
    /// it.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
    
    public AsnAdminGetUserProfileResult() {
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminGetUserProfileResult(AsnUserProfile userProfile_) {
      this.userProfile = userProfile_;
      this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public void Init() {
      userProfile = null;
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
      // The profile must appear first with the universal constructed SEQUENCE tag (class 0, form
      // 32, number 16). Otherwise Asn1MissingRequiredException is thrown.
      if (context.MatchElemTag((short)0, (short)(32), (short)(16), holder, false) == true) {
        userProfile = new AsnUserProfile();
        userProfile.Decode(buffer, true, holder.mValue);
      } else {
         throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException
(buffer);
      }
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        // Another SEQUENCE right after the profile counts as an order error, not as the start of
        // the extensions.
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
      // A length of -9999 from MatchTag means an end-of-contents tag follows, and it is consumed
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
      // userProfile must be non-null before Encode, since it is dereferenced without a check.
      sublen = userProfile.Encode(buffer, true);
      totalLength += sublen;

      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (userProfile != null) {
        userProfile.Print(_out, "userProfile", _level + 1);
      }
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
