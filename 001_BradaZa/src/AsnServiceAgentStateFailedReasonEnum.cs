/*
 * Wraps an ENUMERATED failure-reason value with two named constants, 0 and 1, and gives it
 * readable text output. Decoding and the encoding of the value itself are left to Asn1Enumerated;
 * this class only adds the optional outer tag and the name lookup.
 */
namespace BradaZa {
  using System;

  using Com.Garlabex.Asn1.Runtime;

  public class AsnServiceAgentStateFailedReasonEnum : Asn1Enumerated {
    public const int eUNKNOWNAGENT = 0;
    public const int eUNKNOWNSTATE = 1;

    public AsnServiceAgentStateFailedReasonEnum() : base()
    {
      this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public AsnServiceAgentStateFailedReasonEnum(int value_) : base(value_)
    {
      this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The base writes the content without a tag; the ENUMERATED tag and length are added only
      // for explicit tagging.
      int totLen = base.Encode(buffer, false);
      if (explicitTagging) {
        totLen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totLen);
      }

      return totLen;
    }

    public override System.String ToString()
    {
      // Values other than 0 and 1 are not rejected, only shown as UNDEFINED: 7 gives "UNDEFINED",
      // while 1 gives "eUNKNOWNSTATE".
      switch (mValue) {
      case eUNKNOWNAGENT:
        return "eUNKNOWNAGENT";

      case eUNKNOWNSTATE:
        return "eUNKNOWNSTATE";

      default:
        return "UNDEFINED";
      }
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
