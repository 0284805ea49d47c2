/*
 * Holds an ASN.1 ENUMERATED value limited by name to three constants, 0 to 2, on top of
 * Asn1Enumerated. Encoding and decoding of the value are left to the base class, and this class
 * only decides whether the ENUMERATED tag is written. ToString and Print give the constant name
 * for the stored mValue.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 enumerated type 'AsnAdminAddUserProfileErrorEnum'.
  //
  [ComVisible(false)]
  public class AsnAdminAddUserProfileErrorEnum : Asn1Enumerated
  {
    //
    // Constructors
    //
    public
    AsnAdminAddUserProfileErrorEnum()
      : base()
    {
      // Each constructor registers the runtime key shared by all the types shown here. The int
      // overload also sets the value through the base constructor.
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminAddUserProfileErrorEnum(int value_)
      : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public const int success = 0;
    public const int accessdenied = 1;
    public const int useralreadyexists = 2;

    //
    // Methods
    //
    public override void
    Decode(Asn1BerDecodeBuffer buffer,
           bool explicitTagging, int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);

    }

    public override int
    Encode(Asn1BerEncodeBuffer buffer,
           bool explicitTagging)
    {
      // The base writes the value without a tag. The tag and length follow only under explicit
      // tagging, and their byte count is added to the returned total.
      int totalLocalBytes = base.Encode(buffer, false);

      if (explicitTagging)
        totalLocalBytes += buffer.EncodeTagAndLength(
                                             Asn1Enumerated._TAG,
                                             totalLocalBytes);

      return totalLocalBytes;
    }

    public override string
    ToString()
    {
      int val = mValue;

      switch (val)
      {
        case success:
          return "success";
        case accessdenied:
          return "accessdenied";
        case useralreadyexists:
          return "useralreadyexists";
      }

      // Values other than 0, 1 or 2 are not rejected. They print as UNDEFINED, for example 3.
      return "UNDEFINED";
    }

    public override void
    Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }

} // namespace
