/*
 * Maps a BER SEQUENCE of a required transaction counter INTEGER, a required list of UTF8 contact
 * IDs and optional parameters. Decode resets the fields with Init and reads the three elements
 * strictly in that order, throwing when either required one is missing. Encode writes them in the
 * opposite order, summing byte counts, and prepends the SEQUENCE header under explicit tagging.
 * Print lists the non-null fields one level deeper than the enclosing braces.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

 public class AsnAddClientContentContactsResult : Asn1Type {

  public Asn1Integer iActualTransactionCounter;
  /// <summary>
  /// Unlike the counter, the ID list has no raw-value overload; every constructor takes a ready
  /// UTF8StringList.
  /// </summary>
  public UTF8StringList seqContactIDs;
  public AsnOptionalParameters optionalParams;

  public AsnAddClientContentContactsResult () {
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAddClientContentContactsResult
    (Asn1Integer iActualTransactionCounter_, 
    UTF8StringList seqContactIDs_, 
    AsnOptionalParameters optionalParams_)
  {
    iActualTransactionCounter = iActualTransactionCounter_;
    seqContactIDs = seqContactIDs_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAddClientContentContactsResult
    (Asn1Integer iActualTransactionCounter_, 
    UTF8StringList seqContactIDs_)
  {
    iActualTransactionCounter = iActualTransactionCounter_;
    seqContactIDs = seqContactIDs_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAddClientContentContactsResult
    (System.Int64 iActualTransactionCounter_, 
    UTF8StringList seqContactIDs_, 
    AsnOptionalParameters optionalParams_)
  {
    // The Int64 overloads wrap the raw counter in a new Asn1Integer. The list and optional
    // parameters are stored as given.
    iActualTransactionCounter = 
      new Asn1Integer (iActualTransactionCounter_);
    seqContactIDs = seqContactIDs_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public AsnAddClientContentContactsResult
    (System.Int64 iActualTransactionCounter_, 
    UTF8StringList seqContactIDs_)
  {
    iActualTransactionCounter = 
      new Asn1Integer (iActualTransactionCounter_);
    seqContactIDs = seqContactIDs_;
    SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
  }

  public void Init()
  {
    iActualTransactionCounter = null;
    seqContactIDs = null;
    optionalParams = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
    bool explicitTagging, int implicitLength)
  {
    int content_len = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Clearing the fields first means a failed or partial decode leaves nulls behind rather than
    // values from an earlier message.
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, content_len);
    IntHolder elemLen = new IntHolder();
    // The counter, universal INTEGER tag 2, must come first; if the buffer starts with anything
    // else, Asn1MissingRequiredException is thrown.
    if (context.MatchElemTag (0, 0, 2, elemLen, false))
    {
      iActualTransactionCounter = new Asn1Integer ();
      iActualTransactionCounter.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    // The ID list and the optional parameters share the constructed SEQUENCE tag (16 with flag
    // 32). The first SEQUENCE after the counter is therefore always taken as the required list.
    if (context.MatchElemTag (0, 32, 16, elemLen, false))
    {
      seqContactIDs = new UTF8StringList ();
      seqContactIDs.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    // A second SEQUENCE, if present, becomes optionalParams; if none follows, the field stays
    // null.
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
    int totalLen = 0;
    int len;

    // Encoding runs from the last element to the first. For example, optional parameters of 12
    // bytes, a 20-byte ID list and a 3-byte counter give totalLen 35. A one-byte tag and one-byte
    // length header then make the return value 37.
    if (optionalParams != null)
    {
      len = optionalParams.Encode(buffer, true);
      totalLen += len;
    }

    len = seqContactIDs.Encode(buffer, true);
    totalLen += len;

    // Both required fields are dereferenced without null checks, so they must be set before
    // calling Encode.
    len = iActualTransactionCounter.Encode(buffer, true);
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

    if (iActualTransactionCounter != null)
      iActualTransactionCounter.Print(_out, "iActualTransactionCounter", _level+1);
    if (seqContactIDs != null)
      seqContactIDs.Print(_out, "seqContactIDs", _level+1);
    if (optionalParams != null)
      optionalParams.Print(_out, "optionalParams", _level+1);

    Indent (_out, _level);
    _out.WriteLine("}");
  }
 }
}
