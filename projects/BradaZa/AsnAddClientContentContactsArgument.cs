/*
 * Maps a BER SEQUENCE of a required contact list and optional parameters onto two public fields.
 * Decode resets both with Init and then tells the two nested SEQUENCEs apart by position alone.
 * Encode writes the optional part first and the list second, then adds the outer header when
 * tagging is explicit. Print shows the set fields nested under the variable name.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

 public class AsnAddClientContentContactsArgument : Asn1Type {

  public AsnClientContentContactList seqContacts;
  public AsnOptionalParameters optionalParams;

  public AsnAddClientContentContactsArgument () {
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAddClientContentContactsArgument
    (AsnClientContentContactList seqContacts_, 
    AsnOptionalParameters optionalParams_)
  {
    seqContacts = seqContacts_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAddClientContentContactsArgument
    (AsnClientContentContactList seqContacts_)
  {
    seqContacts = seqContacts_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public void Init()
  {
    seqContacts = null;
    optionalParams = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
    bool explicitTagging, int implicitLength)
  {
    int content_len = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Init clears both fields so that optionalParams is null afterwards unless a second SEQUENCE
    // is actually present.
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, content_len);
    IntHolder elemLen = new IntHolder();
    // Both elements carry the same constructed SEQUENCE tag (universal 16 with flag 32). The first
    // match is therefore taken as seqContacts, and it is required, so an input with no SEQUENCE at
    // all throws here.
    if (context.MatchElemTag (0, 32, 16, elemLen, false))
    {
      seqContacts = new AsnClientContentContactList ();
      seqContacts.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    // This match succeeds only if another SEQUENCE follows the contact list; that second one
    // becomes optionalParams.
    if (context.MatchElemTag (0, 32, 16, elemLen, false))
    {
      optionalParams = new AsnOptionalParameters ();
      optionalParams.Decode(buffer, true, elemLen.mValue);
    }
    if (explicitTagging && (content_len == -9999))
      MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // totalLen collects the byte count of every element written. The outer header's own size is
    // added last, so the returned length covers the whole encoding.
    int totalLen = 0;
    int len;

    if (optionalParams != null)
    {
      len = optionalParams.Encode(buffer, true);
      totalLen += len;
    }

    // seqContacts is dereferenced unconditionally, so both constructors' callers must pass a
    // non-null list before encoding.
    len = seqContacts.Encode(buffer, true);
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

    if (seqContacts != null)
      seqContacts.Print(_out, "seqContacts", _level+1);
    if (optionalParams != null)
      optionalParams.Print(_out, "optionalParams", _level+1);

    Indent (_out, _level);
    _out.WriteLine("}");
  }
 }
}
