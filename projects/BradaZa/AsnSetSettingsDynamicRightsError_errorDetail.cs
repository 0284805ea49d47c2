/*
 * Wraps a BER ENUMERATED detail code with four named values, 0 to 3. Decoding and encoding go
 * through the enumerated base class, and the value is turned into its token name for printing.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  public class AsnSetSettingsDynamicRightsError_errorDetail : Asn1Enumerated {
    
    public const int general = 0;
    public const int permissiondenied = 1;
    public const int writeprofiledenied = 2;
    public const int unknownrights = 3;
    
    
    public AsnSetSettingsDynamicRightsError_errorDetail() {

      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

    }


    public AsnSetSettingsDynamicRightsError_errorDetail(
      int value_
    ) : base(value_) {

      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

    }



    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

      // The contents are written untagged first. With explicitTagging, the ENUMERATED tag and
      // length are added after them. For value 2 that gives one content byte plus two header
      // bytes, for a total of 3.
      int totalBytesEncoded = base.Encode(buffer, false);

      if(explicitTagging) {
        totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalBytesEncoded);
      }

      return totalBytesEncoded;
    }

    
    public override string ToString() {

      // Values outside 0 to 3 are not rejected here; they map to "UNDEFINED". For example, a
      // decoded 7 prints that way.
      switch(mValue) {

        case 0: // general
          return "general";

        case 1: // permissiondenied
          return "permissiondenied";

        case 2: // writeprofiledenied
          return "writeprofiledenied";

        case 3: // unknownrights
          return "unknownrights";

        default:
          return "UNDEFINED";
      }

    }

    /// <summary>
    /// Writes one line, such as "errorDetail = permissiondenied", at the given indent.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

      this.Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }

  } /* AsnSetSettingsDynamicRightsError_errorDetail */
} /* End of namespace BradaZa */
