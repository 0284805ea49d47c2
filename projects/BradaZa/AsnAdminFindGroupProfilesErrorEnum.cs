/*
 * Holds an ASN.1 ENUMERATED value with three named constants, 0 to 2, extending Asn1Enumerated.
 * Decode leaves all work to the base, and Encode adds the ENUMERATED tag only under explicit
 * tagging. ToString and Print map the stored mValue to its constant name for readable output.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 enumerated type 'AsnAdminFindGroupProfilesErrorEnum'.
  //
  [ComVisible(false)]
  public class AsnAdminFindGroupProfilesErrorEnum : Asn1Enumerated
  {
    //
    // Constructors
    //
    public
    AsnAdminFindGroupProfilesErrorEnum()
      : base()
    {
      // Each constructor sets the runtime key shared by the types shown here. The int overload
      // also passes the value to the base constructor.
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminFindGroupProfilesErrorEnum(int value_)
      : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public const int success = 0;
    public const int accessdenied = 1;
    public const int nosearchparameter = 2;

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
      // Only the value content comes from the base. Under explicit tagging, the tag and length are
      // prepended and their size is added to the total.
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
        case nosearchparameter:
          return "nosearchparameter";
      }

      // Values outside 0 to 2 are printed as UNDEFINED instead of raising an error, for example
      // -1.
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
