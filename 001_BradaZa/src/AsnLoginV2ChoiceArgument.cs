using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
// --- choice class definition ------------------------
public class AsnLoginV2ChoiceArgument : Asn1Choice
{

    /// <summary>
    /// Choice IDs are internal numbers and differ from the wire tags: authBasic is [0], authNTLM
    /// [2], authKerberos [3]; tag [1] is not accepted.
    /// </summary>
    public const byte _AUTHBASIC = 1;
    public const byte _AUTHNTLM = 2;
    public const byte _AUTHKERBEROS = 3;

  // default class constructor
  public AsnLoginV2ChoiceArgument () : base() 
  {
     SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }

  // extensible class constructor
  public AsnLoginV2ChoiceArgument (byte choiceId_, Asn1Type element_)
    : base()
  {
    SetElement (choiceId_, element_);
    SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
  }


  public override string ElemName
  {
    get
    {
      switch (choiceID)
      {
        case _AUTHBASIC:
          return "authBasic";
        case _AUTHNTLM:
          return "authNTLM";
        case _AUTHKERBEROS:
          return "authKerberos";

        default:
          return "UNDEFINED";
      }
    }
  }

  public void Set_authBasic (AsnAuthBasicCredential value) 
  {
    SetElement (_AUTHBASIC, value); 
  }

  public void Set_authNTLM (AsnAuthNTLMCredential value) 
  {
    SetElement (_AUTHNTLM, value); 
  }

  public void Set_authKerberos (AsnAuthKerberosCredential value) 
  {
    SetElement (_AUTHKERBEROS, value); 
  }

  /// <summary>
  /// Picks the alternative from the context tag of the next element; the explicitTagging flag is
  /// ignored because a CHOICE has no tag of its own.
  /// </summary>
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
  {
    int lenbytes = implicitLength;
    // all types except ANY and untagged OpenType/open SEQUENCE have tag, but
    // need to check to handle CHOICE w/ untagged OpenTypes as components
    Asn1Tag tag = new Asn1Tag ();
    buffer.Mark ();
    int ret = buffer.DecodeTagAndLength (tag); // may set tag to    UNVIVERSAL 0

    // choose element by tag
    if (tag.Equals (0x0080, 0x0020, 0)) 
    { // [0] Constructed
      AsnAuthBasicCredential elem = new AsnAuthBasicCredential ();
      SetElement (_AUTHBASIC, elem);

      // The length read with the tag is passed as the implicit length, since the alternative's own
      // SEQUENCE tag is replaced by the context tag.
      element.Decode (buffer, false, ret);

      if (ret == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    else if (tag.Equals (0x0080, 0x0020, 2)) 
    { // [2] Constructed
      AsnAuthNTLMCredential elem = new AsnAuthNTLMCredential ();
      SetElement (_AUTHNTLM, elem);

      element.Decode (buffer, false, ret);

      if (ret == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    else if (tag.Equals (0x0080, 0x0020, 3)) 
    { // [3] Constructed
      AsnAuthKerberosCredential elem = new AsnAuthKerberosCredential ();
      SetElement (_AUTHKERBEROS, elem);

      element.Decode (buffer, false, ret);

      if (ret == Asn1Type.Asn1IndefiniteLength)
        MatchTag (buffer, Asn1Tag.EOC);
    }
    else 
    {
      // Any other tag, including [1], fails the whole decode instead of being kept as an unknown
      // alternative.
      throw new Asn1InvalidChoiceOptionException (buffer, tag);
    }
  }

  /// <summary>
  /// The alternative is encoded first and its [n] tag and length prepended after, because the
  /// buffer grows backwards; the tag number written must match the one Decode expects.
  /// </summary>
  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
  int totalBytesEncoded = 0;
  int lenbytes;



    switch (choiceID) 
    {
      case _AUTHBASIC:
      AsnAuthBasicCredential _authBasic = (AsnAuthBasicCredential)GetElement();

        // encode data value
        lenbytes = _authBasic.Encode(buffer, false);
        totalBytesEncoded += lenbytes;

        // encode data length, tag value, and tag class into main data buffer
        totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 0, lenbytes);
        break;

      case _AUTHNTLM:
      AsnAuthNTLMCredential _authNTLM = (AsnAuthNTLMCredential)GetElement();

        // encode data value
        lenbytes = _authNTLM.Encode(buffer, false);
        totalBytesEncoded += lenbytes;

        // encode data length, tag value, and tag class into main data buffer
        totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 2, lenbytes);
        break;

      case _AUTHKERBEROS:
      AsnAuthKerberosCredential _authKerberos = (AsnAuthKerberosCredential)GetElement();

        // encode data value
        lenbytes = _authKerberos.Encode(buffer, false);
        totalBytesEncoded += lenbytes;

        // encode data length, tag value, and tag class into main data buffer
        totalBytesEncoded += buffer.EncodeTagAndLength((short)0x0080, (short)0x0020, 3, lenbytes);
        break;

      default:
        // Encoding throws when no alternative has been set.
        throw new Asn1InvalidChoiceOptionException ();
    }

    return totalBytesEncoded;
  }

  public override void Print
    (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (element != null) 
    {
      element.Print (_out, ElemName, _level + 1);
    }

    Indent (_out, _level);
    _out.Write ('}');
    _out.WriteLine ();
  }
}
}
