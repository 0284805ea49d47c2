/*
 * Defines an ENUMERATED value with five named codes, 0 through 4, along with its BER coding and a
 * readable form. Encode emits only the contents through the base class and adds the ENUMERATED tag
 * itself when explicit tagging is on. Decode is left entirely to the base. ToString maps the code
 * to its name, and Print uses that name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnActivitySourceRegisterErrorResults : Asn1Enumerated {
  public const int accessdenied = 0;
  public const int notcompatible = 1;
  public const int emptysourceidgiven = 2;
  public const int registerrefused = 3;
  public const int connetionalreadyregistered = 4;

  public AsnActivitySourceRegisterErrorResults () : base() 
  {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
  }

  public AsnActivitySourceRegisterErrorResults (int value_) : base (value_) 
  {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
  }

  public override void Decode(
    Asn1BerDecodeBuffer buffer,
    bool explicitTagging,
    int implicitLength
  )
  {
    // Decoding, including tag handling, is done entirely by Asn1Enumerated.
    base.Decode(buffer, explicitTagging, implicitLength);
  }

  public override int Encode(
    Asn1BerEncodeBuffer buffer,
    bool explicitTagging
  )
  {
    // The base is asked for contents only. The ENUMERATED tag and length are added below, and only
    // when explicitTagging is true, so a caller using implicit tagging can supply its own tag.
    int totalLen = base.Encode(buffer, false);

    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLen);
    }

    return totalLen;
  }

  public override System.String ToString()
  {
    // Any value outside 0 to 4, for example 7, still decodes but is shown as UNDEFINED.
    switch (mValue) {
      case accessdenied: return "accessdenied"; 
      case notcompatible: return "notcompatible"; 
      case emptysourceidgiven: return "emptysourceidgiven"; 
      case registerrefused: return "registerrefused"; 
      case connetionalreadyregistered: return "connetionalreadyregistered"; 
      default: return "UNDEFINED";
    }
  }

  public override void Print 
  (
    System.IO.TextWriter _out,
    System.String _varName,
    int _level
  )
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " = " + ToString());
  }
}

} // End of namespace BradaZa
