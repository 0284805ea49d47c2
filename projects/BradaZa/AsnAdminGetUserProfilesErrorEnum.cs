/*
 * Enumerated error code for the user-profile request, with success (0), nouserfound (1) and
 * accessdenied (2). Encoding and decoding go through the Asn1Enumerated base, and ToString maps
 * the stored value to its name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
public class AsnAdminGetUserProfilesErrorEnum : Asn1Enumerated
{
  public const int success = 0;
  public const int nouserfound = 1;
  public const int accessdenied = 2;

  public AsnAdminGetUserProfilesErrorEnum ()
  {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);}

  public AsnAdminGetUserProfilesErrorEnum (int value_) : base(value_)
  {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);}

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    base.Decode (buffer, explicitTagging, implicitLength); 
  } // end Decode ()

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // The base writes only the content. This type's tag and length are added only when
    // explicitTagging is set, and size then counts both.
    int size = base.Encode (buffer, false); 
    if (explicitTagging) 
    {
      size += buffer.EncodeTagAndLength (_TAG, size);
    }
    return size;
  } // end Encode ()

  public override string ToString ()
  {
    int val = mValue;
    switch (val)
    {
      case 0:
        return "success";
      case 1:
        return "nouserfound";
      case 2:
        return "accessdenied";

      // Any value outside 0 to 2, for example 5 decoded from a peer, prints as UNDEFINED instead
      // of failing.
      default:
          return "UNDEFINED";
    }
  } // end ToString ()

  public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine
      (_varName + " = " + ToString ());
  } // end Print ()
} // end AsnAdminGetUserProfilesErrorEnum

}
