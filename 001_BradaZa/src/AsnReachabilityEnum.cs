/*
 * Defines the six reachability states as ASN.1 ENUMERATED values from 0 to 5, with their names for
 * printing. Decode is left to Asn1Enumerated. Encode writes the untagged value through the base
 * and then prefixes the ENUMERATED tag only when explicit tagging is requested.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


public class AsnReachabilityEnum : Asn1Enumerated {

  public const int eREACHABILITYNORMAL = 0;
  public const int eREACHABILITYPAUSE = 1;
  public const int eREACHABILITYBUSINESSTRIP = 2;
  public const int eREACHABILITYHOMEOFFICE = 3;
  public const int eREACHABILITYVACATION = 4;
  public const int eREACHABILITYUNREACHABLE = 5;

  public AsnReachabilityEnum () {
		// Uses the contact-common module key rather than the ranking key used by the ranking
		// types.
		this.SetKey (_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
  }

  public AsnReachabilityEnum (int value_):base(value_) {
		this.SetKey (_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    base.Decode (buffer, explicitTagging, implicitLength);
  }
	
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    // Passing false keeps the base from tagging, so the tag below is the only one written.
    int totalEncodedLength = base.Encode (buffer, false);

    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalEncodedLength);
    }
    return totalEncodedLength;
  }

  public override String ToString () {
    // Values outside 0 to 5, for example 6 or -1, print as "UNDEFINED" rather than failing.
    switch(mValue) {
    case eREACHABILITYNORMAL: return "eREACHABILITYNORMAL";
    case eREACHABILITYPAUSE: return "eREACHABILITYPAUSE";
    case eREACHABILITYBUSINESSTRIP: return "eREACHABILITYBUSINESSTRIP";
    case eREACHABILITYHOMEOFFICE: return "eREACHABILITYHOMEOFFICE";
    case eREACHABILITYVACATION: return "eREACHABILITYVACATION";
    case eREACHABILITYUNREACHABLE: return "eREACHABILITYUNREACHABLE";
    default: return "UNDEFINED";
    }
  }

  public override void Print (TextWriter _out, String _varName, int _level) {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString ());
  }
	
} // end of enum class BradaZa.AsnReachabilityEnum

} // end of namespace BradaZa
