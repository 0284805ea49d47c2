/*
 * Wraps a BER ENUMERATED carrying the outcome code of a get-user-profiles call, with named
 * constants 0 to 2 and a ToString that maps them back to their names.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnMgmtGetUserProfilesErrorEnum : Asn1Enumerated {

    public const int success = 0;

    public const int nouserfound = 1;

    public const int accessdenied = 2;

    public AsnMgmtGetUserProfilesErrorEnum() 
    {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetUserProfilesErrorEnum(int value_) 
     : 
      base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
     // The value is encoded untagged, and the ENUMERATED tag and length are prepended only for
     // explicit tagging, so an implicitly tagged caller must supply its own tag.
     int size = base.Encode (buffer, false);
            if (explicitTagging) 
                size += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, size);

      return size;
    }

    /// <summary>
    /// Print relies on this method, so the text it shows comes straight from the switch below.
    /// </summary>
    public override System.String ToString () {
      int v = mValue;
      switch (v) {
        case 0:
          return "success";
        case 1:
          return "nouserfound";
        case 2:
          return "accessdenied";
      }
      // Any value outside 0 to 2, for example 5, prints as UNDEFINED instead of failing.
      return "UNDEFINED";
    } // toString
    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine (_varName+" = "+ToString());
    }

  } // class AsnMgmtGetUserProfilesErrorEnum
}
