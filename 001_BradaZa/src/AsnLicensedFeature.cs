/*
 * Holds a BER ENUMERATED value whose named constants run from 1 to 23. Decoding is left entirely
 * to the Asn1Enumerated base. Encoding is split: the base writes only the content, and the
 * ENUMERATED tag and length are then added here when tagging is explicit. ToString turns the held
 * value back into the constant's name, and Print writes it as a single "name = value" line.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  public class AsnLicensedFeature : Asn1Enumerated 
  {
    /// <summary>
    /// These constant values are what goes on the wire. ToString's case labels repeat them as
    /// literals, so a new or renumbered constant must be changed in both places.
    /// </summary>
    public const int asnlicensedfeatureusers = 1;
    public const int asnlicensedfeaturelines = 2;
    public const int asnlicensedfeatureclients = 3;
    public const int asnlicensedfeatureumreplicator = 4;
    public const int asnlicensedfeatureanalytics = 5;
    public const int asnlicensedfeatureinstances = 6;
    public const int asnlicensedfeatureserverlines = 7;
    public const int asnlicensedfeaturechallengepbx = 8;
    public const int asnlicensedfeaturecstaconnections = 9;
    public const int asnlicensedfeaturechannels = 10;
    public const int asnlicensedfeatureucconnectmobileaccess = 11;
    public const int asnlicensedfeaturehoursvideocommunication = 12;
    public const int asnlicensedfeatureuniquerequest = 13;
    public const int asnlicensedfeaturelivechatclients = 14;
    public const int asnlicensedfeaturemeshconnections = 15;
    public const int asnlicensedfeaturev7 = 16;
    public const int asnlicensedfeaturedecouplepbx = 17;
    public const int asnlicensedfeatureanalyticssites = 18;
    public const int asnlicencedfeatureucconnectconferencing = 19;
    public const int asnlicencedfeaturetapiserver = 20;
    public const int asnlicencedfeaturedatacenterservers = 21;
    public const int asnlicencedfeaturevoiceservice = 22;
    public const int asnlicencedfeaturevoiceservicerequest = 23;

    public AsnLicensedFeature () 
    {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// value_ is passed through unchecked. A value outside 1 to 23 still encodes, but prints as
    /// UNDEFINED.
    /// </summary>
    public AsnLicensedFeature (int value_) : base (value_) 
    {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);

    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    {
      base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    {
      // Passing false makes the base write only the content octets, so the tag added below is not
      // doubled. For example, value 5 gives 1 content byte, and with explicitTagging a 1-byte tag
      // and a 1-byte length bring the total to 3.
      int _aal_totallen = base.Encode (buffer, false);

      if (explicitTagging) 
      {
        _aal_totallen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, _aal_totallen);
      }
      return _aal_totallen;
    }

    public override string ToString () 
    {
      switch (mValue) 
      {
        case 1: return "asnlicensedfeatureusers";
        case 2: return "asnlicensedfeaturelines";
        case 3: return "asnlicensedfeatureclients";
        case 4: return "asnlicensedfeatureumreplicator";
        case 5: return "asnlicensedfeatureanalytics";
        case 6: return "asnlicensedfeatureinstances";
        case 7: return "asnlicensedfeatureserverlines";
        case 8: return "asnlicensedfeaturechallengepbx";
        case 9: return "asnlicensedfeaturecstaconnections";
        case 10: return "asnlicensedfeaturechannels";
        case 11: return "asnlicensedfeatureucconnectmobileaccess";
        case 12: return "asnlicensedfeaturehoursvideocommunication";
        case 13: return "asnlicensedfeatureuniquerequest";
        case 14: return "asnlicensedfeaturelivechatclients";
        case 15: return "asnlicensedfeaturemeshconnections";
        case 16: return "asnlicensedfeaturev7";
        case 17: return "asnlicensedfeaturedecouplepbx";
        case 18: return "asnlicensedfeatureanalyticssites";
        case 19: return "asnlicencedfeatureucconnectconferencing";
        case 20: return "asnlicencedfeaturetapiserver";
        case 21: return "asnlicencedfeaturedatacenterservers";
        case 22: return "asnlicencedfeaturevoiceservice";
        case 23: return "asnlicencedfeaturevoiceservicerequest";
      }

      // Reached for any value without a case, such as 0 or 24.
      return "UNDEFINED";
    }

    public override void Print (TextWriter _out, string _varName, int _level) 
    {
      // Prints on one line, unlike the sequence types, which open a brace block.
      Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString ());
    }
  }
}
