/*
 * BER CHOICE that names which profile to fetch: alternative 1 is an empty NULL for the default
 * profile, and alternative 2 is a UTF-8 client user name. The choice ID stored by SetElement
 * drives ElemName, Encode and Print. Decode sets that ID from the context tag it reads, [0] or
 * [1], both primitive and implicitly tagged.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminGetUserProfileArgument_identifier : Asn1Choice
{
    public const byte _DEFAULTPROFILE = 1;
    public const byte _U8SCLIENTUSERNAME = 2;

  public AsnAdminGetUserProfileArgument_identifier () {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public AsnAdminGetUserProfileArgument_identifier (byte choiceId_, Asn1Type element_) {
    SetElement(choiceId_, element_);

    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public override string ElemName {
    get {
      switch (choiceID) {
    case _DEFAULTPROFILE: return "defaultprofile";
    case _U8SCLIENTUSERNAME: return "u8sClientUsername";
        default: return "UNDEFINED";
      }
    }
  }
    public void Set_defaultprofile()
    {
      // Uses the shared NULL_VALUE instance, since a NULL carries no data.
      SetElement(_DEFAULTPROFILE, Asn1Null.NULL_VALUE);
    }
    public void Set_u8sClientUsername(Asn1UTF8String value)
    {
      SetElement(_U8SCLIENTUSERNAME, value);
    }

  public override void Decode 
    (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    // The choice reads its own tag and length here, so the flag and length passed in play no part
    // in what is read.
    int bufferEnd = implicitLength;
    Asn1Tag tag = new Asn1Tag ();
    buffer.Mark ();
    int componentLen = buffer.DecodeTagAndLength (tag);

    if (tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0)) {
      Asn1Null value = Asn1Null.NULL_VALUE;
      SetElement(_DEFAULTPROFILE, value);
      // The element decodes its content using the length from the context tag. For example, [1]
      // with length 5 reads five UTF-8 bytes.
      element.Decode (buffer, false, componentLen);
    }
    else if (tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1)) {
      Asn1UTF8String value = new Asn1UTF8String ();
      SetElement(_U8SCLIENTUSERNAME, value);
      element.Decode (buffer, false, componentLen);
    }
    else {
      throw new Asn1InvalidChoiceOptionException (buffer, tag);
    }
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
  {
    int encodedLen=0, tmpLen=0;

    switch (choiceID) {
    case _DEFAULTPROFILE:
      Asn1Null tmp1 = (Asn1Null) GetElement ();
      // The content is written untagged, then the context tag with that content length goes in
      // front. A NULL has length 0, so the default profile encodes as two bytes.
      tmpLen = tmp1.Encode (buffer, false);
      encodedLen += tmpLen;
      encodedLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 0, tmpLen);
      break;
    case _U8SCLIENTUSERNAME:
      Asn1UTF8String tmp2 = (Asn1UTF8String) GetElement ();
      tmpLen = tmp2.Encode (buffer, false);
      encodedLen += tmpLen;
      encodedLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 1, tmpLen);
      break;
    // A choice that was never set cannot be encoded.
    default: throw new Asn1InvalidChoiceOptionException ();
    }

    return encodedLen;
  }

  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (element != null) {
      element.Print(_out, ElemName, _level + 1);
    }

    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
