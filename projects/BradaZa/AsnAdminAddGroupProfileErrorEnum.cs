/*
 * Holds an ASN.1 ENUMERATED value with five named constants, 0 to 4, as a thin subclass of the
 * runtime's Asn1Enumerated. Decode and Encode hand the value bytes to the base class and add only
 * the outer tag choice. ToString and Print turn the stored mValue back into its constant name for
 * diagnostic output.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 enumerated type 'AsnAdminAddGroupProfileErrorEnum'.
  //
  [ComVisible(false)]
  public class AsnAdminAddGroupProfileErrorEnum : Asn1Enumerated
  {
    //
    // Constructors
    //
    public
    AsnAdminAddGroupProfileErrorEnum()
      : base()
    {
      // Both constructors pass the same runtime key that every type shown here passes to SetKey.
      // The default one leaves the value to the base class.
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminAddGroupProfileErrorEnum(int value_)
      : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public const int success = 0;
    public const int accessdenied = 1;
    public const int groupalreadyexists = 2;
    public const int errorsavingprofile = 3;
    public const int cantaddgroupinactivedirectory = 4;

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
      // Only the content is encoded here. The ENUMERATED tag and length are added just when
      // explicit tagging is asked for, so an implicitly tagged caller supplies its own tag.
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
        case groupalreadyexists:
          return "groupalreadyexists";
        case errorsavingprofile:
          return "errorsavingprofile";
        case cantaddgroupinactivedirectory:
          return "cantaddgroupinactivedirectory";
      }

      // Any value outside 0 to 4, for example 7 read from the wire, falls through the switch and
      // prints as UNDEFINED rather than throwing.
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
