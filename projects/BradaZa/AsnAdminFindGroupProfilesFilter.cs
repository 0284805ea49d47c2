/*
 * Holds an ASN.1 ENUMERATED value with five named constants, 0 to 4, on top of Asn1Enumerated. The
 * base class reads and writes the value, and this class only chooses whether to add the ENUMERATED
 * tag. ToString turns mValue into the constant name, and Print writes it as an indented name and
 * value line.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa
{
  //
  // Defines the ASN.1 enumerated type 'AsnAdminFindGroupProfilesFilter'.
  //
  [ComVisible(false)]
  public class AsnAdminFindGroupProfilesFilter : Asn1Enumerated
  {
    //
    // Constructors
    //
    public
    AsnAdminFindGroupProfilesFilter()
      : base()
    {
      // Each constructor registers the runtime key used by every type shown here. The int overload
      // also sets the value.
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public
    AsnAdminFindGroupProfilesFilter(int value_)
      : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public const int allEnabledGroups = 0;
    public const int allGroups = 1;
    public const int dnPath = 2;
    public const int groupName = 3;
    public const int objectGUID = 4;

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
      // The value is encoded untagged first. The ENUMERATED tag and length are added only for
      // explicit tagging, and their byte count is included in the returned length.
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
        case allEnabledGroups:
          return "allEnabledGroups";
        case allGroups:
          return "allGroups";
        case dnPath:
          return "dnPath";
        case groupName:
          return "groupName";
        case objectGUID:
          return "objectGUID";
      }

      // Any value the switch does not list, such as 5, yields UNDEFINED rather than an exception.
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
