/*
 * Maps a BER-encoded SEQUENCE, holding a required contact ID and optional parameters, onto a
 * mutable object. Decode first clears the fields with Init. It then reads the elements in their
 * fixed order and throws when the contact ID is absent. Encode writes the same elements in reverse
 * order and adds the SEQUENCE header only when explicit tagging is requested. Print writes out
 * whichever fields are set.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

 public class AsnActivateFunctionArgument : Asn1Type {

  public AsnContactID contactId;
  public AsnOptionalParameters optionalParams;

  public AsnActivateFunctionArgument () {
    // Every constructor ends by setting the same runtime key. The overloads differ only in which
    // fields they fill, and any field not given stays null.
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnActivateFunctionArgument
    (AsnContactID contactId_, 
    AsnOptionalParameters optionalParams_)
  {
    contactId = contactId_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnActivateFunctionArgument
    (AsnContactID contactId_)
  {
    contactId = contactId_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnActivateFunctionArgument
    (System.String contactId_, 
    AsnOptionalParameters optionalParams_)
  {
    // The string overloads wrap the raw text in a new AsnContactID rather than taking a ready-made
    // one.
    contactId = new AsnContactID (contactId_);
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnActivateFunctionArgument
    (System.String contactId_)
  {
    contactId = new AsnContactID (contactId_);
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public void Init()
  {
    contactId = null;
    optionalParams = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
    bool explicitTagging, int implicitLength)
  {
    // With explicit tagging, the outer SEQUENCE tag is consumed here and its content length is
    // returned. Otherwise the caller has already read the tag and passes the length in.
    int content_len = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, content_len);
    IntHolder elemLen = new IntHolder();
    // Universal primitive tag 12 is UTF8String in BER. The contact ID is the first element and is
    // required, so a mismatch throws instead of leaving the field null.
    if (context.MatchElemTag (0, 0, 12, elemLen, false))
    {
      contactId = new AsnContactID ();
      contactId.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    // Universal tag 16 with the constructed bit 32 is a SEQUENCE. It is optional, so when it is
    // absent, optionalParams keeps the null that Init gave it.
    if (context.MatchElemTag (0, 32, 16, elemLen, false))
    {
      optionalParams = new AsnOptionalParameters ();
      optionalParams.Decode(buffer, true, elemLen.mValue);
    }
    // When MatchTag returned -9999, the sequence is closed by an end-of-contents tag, which is
    // consumed here so the buffer ends up past this value.
    if (explicitTagging && (content_len == -9999))
      MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLen = 0;
    int len;

    if (optionalParams != null)
    {
      len = optionalParams.Encode(buffer, true);
      totalLen += len;
    }

    // contactId is used without a null check, so it must be set before encoding.
    len = contactId.Encode(buffer, true);
    totalLen += len;

    if (explicitTagging)
    {
      totalLen += buffer.EncodeTagAndLength 
        (Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  } // Encode

  public override void Print(
    System.IO.TextWriter _out, System.String _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine(_varName + " {");

    if (contactId != null)
      contactId.Print(_out, "contactId", _level+1);
    if (optionalParams != null)
      optionalParams.Print(_out, "optionalParams", _level+1);

    Indent (_out, _level);
    _out.WriteLine("}");
  }
 }
}
