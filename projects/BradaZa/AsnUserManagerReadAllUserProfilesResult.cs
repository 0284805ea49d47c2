/*
 * Converts a result record to and from ASN.1 BER: a SEQUENCE with one required user profile list,
 * followed by any unknown extension components kept as raw data. Decode fills both fields from a
 * buffer after clearing them with Init. Encode writes them back, and Print dumps them as indented
 * text.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnUserManagerReadAllUserProfilesResult : Asn1Type {



        /// <summary>
        /// Required element. Decode throws Asn1MissingRequiredException when its tag is absent.
        /// </summary>
        public AsnUserProfileList lstUserProfiles;
        /// <summary>
        /// Collects every component found after the list, or stays null when the sequence ends
        /// right after it.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnUserManagerReadAllUserProfilesResult() {
          SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }



        public AsnUserManagerReadAllUserProfilesResult(AsnUserProfileList lstUserProfiles_) {
          this.lstUserProfiles = lstUserProfiles_;
          SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
        }
        public void Init() {
          lstUserProfiles = null;
          extElem1 = null;
        }

        ///<summary>
        /// Decode method implementation.
        ///</summary>
    override public void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, Int32 implicitLength) {
      // With explicit tagging the SEQUENCE header is read here to get the content length.
      // Otherwise the caller supplies the length.
      Int32 totalDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();
      Asn1BerDecodeContext cxt = new Asn1BerDecodeContext( buffer, totalDecoded );
      IntHolder l_lstUserProfiles = new IntHolder();


      // Tag class 0, form 32 and number 16 mean a universal constructed SEQUENCE. The element's
      // length goes into l_lstUserProfiles.
      if (!cxt.MatchElemTag( 0,  32,  16, l_lstUserProfiles, false)) {
        throw new Asn1MissingRequiredException(buffer);
      }
      lstUserProfiles = new AsnUserProfileList();
      lstUserProfiles.Decode(buffer, true, l_lstUserProfiles.mValue);

      if (!cxt.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        // A second list tag is rejected as out of order rather than kept as an extension.
        if (tag.Equals(0, 32, 16)) {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!cxt.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else{
        extElem1 = null;
      }

      // A -9999 length from MatchTag needs the end-of-contents octets consumed.
      if (explicitTagging && totalDecoded == -9999) {       /* read end of contents */
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

        ///<summary>
        /// Encode method implementation.
        ///</summary>
    override public Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Components are encoded last to first: extensions, then the list, then the SEQUENCE header
      // over their summed length.
      Int32 totalEncoded = 0;

      if (extElem1 != null) {
        totalEncoded += extElem1.Encode(buffer, false);
      }

      totalEncoded += lstUserProfiles.Encode(buffer, true);


      if (explicitTagging) {
        totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);
      }

      return totalEncoded;
    }


        ///<summary>
        /// Print method implementation.
        ///</summary>
    override public void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (lstUserProfiles != null) {
        lstUserProfiles.Print(_out, "lstUserProfiles", _level + 1);
      }
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }

}
