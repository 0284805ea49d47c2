/*
 * Holds an ENUMERATED result code for adding a computer profile: 0 for success, 1 for access
 * denied, 2 for computer already exists. Decoding is done by the base class. Encode adds the
 * ENUMERATED tag and length only under explicit tagging. ToString maps each code to its constant
 * name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisible(false)]
public class AsnAdminAddComputerProfileErrorEnum : Asn1Enumerated {
    public const int success = 0;
    public const int accessdenied = 1;
    public const int computeralreadyexists = 2;
    public AsnAdminAddComputerProfileErrorEnum () {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminAddComputerProfileErrorEnum (int value_ ): base (value_) {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The contents are encoded untagged first so that the header can carry their length.
      int encodeLength_ = base.Encode (buffer, false);

      if (explicitTagging) {
        encodeLength_ += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, encodeLength_);
      }
      return encodeLength_;
    }

    /// <summary>
    /// Any value outside 0 to 2 maps to UNDEFINED rather than throwing.
    /// </summary>
    public override string ToString ()
    {
      int value_ = mValue;

      switch (value_) {
      case success:
        return "success";
      case accessdenied:
        return "accessdenied";
      case computeralreadyexists:
        return "computeralreadyexists";
      }
      return "UNDEFINED"; // should never occur
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine (_varName + " = " + ToString ());
    }
  };
}
