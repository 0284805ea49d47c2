/*
 * Gives the ASN.1 ENUMERATED values for agent and session registration (1, 2 and 3) and their
 * names. Decode defers entirely to Asn1Enumerated. Encode asks the base for the untagged value and
 * adds the ENUMERATED tag itself when explicit tagging is requested.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


public class AsnRankingRegisterSessionAgentTypeEnum : Asn1Enumerated {

  public const int registeragent = 1;
  public const int unregisteragent = 2;
  public const int unregistersession = 3;

  public AsnRankingRegisterSessionAgentTypeEnum () {
		this.SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
  }

  public AsnRankingRegisterSessionAgentTypeEnum (int value_):base(value_) {
		this.SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    base.Decode (buffer, explicitTagging, implicitLength);
  }
	
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    // The base is asked not to write a tag, so the tag is added only here and never twice.
    int totalEncodedLength = base.Encode (buffer, false);

    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalEncodedLength);
    }
    return totalEncodedLength;
  }

  public override String ToString () {
    // Any value outside 1 to 3, including 0, prints as "UNDEFINED".
    switch(mValue) {
    case registeragent: return "registeragent";
    case unregisteragent: return "unregisteragent";
    case unregistersession: return "unregistersession";
    default: return "UNDEFINED";
    }
  }

  public override void Print (TextWriter _out, String _varName, int _level) {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString ());
  }
	
} // end of enum class BradaZa.AsnRankingRegisterSessionAgentTypeEnum

} // end of namespace BradaZa
