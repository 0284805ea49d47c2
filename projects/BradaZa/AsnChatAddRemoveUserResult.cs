/*
 * Maps a BER SEQUENCE of two required INTEGERs (result and event cross-reference), an optional
 * conversation ID string and optional parameters. Decode clears all fields with Init, matches the
 * two integers in order and throws if either is missing. It then accepts the conversation ID and
 * parameters only if present. Encode null-checks just the two optional fields, writes everything
 * in reverse order and adds the SEQUENCE header under explicit tagging.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

 public class AsnChatAddRemoveUserResult : Asn1Type {

  public Asn1Integer iResult;
  public Asn1Integer iEventCrossRefID;
  public Asn1UTF8String u8sConversationID;
  public AsnOptionalParameters optionalParams;

  public AsnChatAddRemoveUserResult () {
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatAddRemoveUserResult
    (Asn1Integer iResult_, 
    Asn1Integer iEventCrossRefID_, 
    Asn1UTF8String u8sConversationID_, 
    AsnOptionalParameters optionalParams_)
  {
    iResult = iResult_;
    iEventCrossRefID = iEventCrossRefID_;
    u8sConversationID = u8sConversationID_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  /// <summary>
  /// The two-value overloads leave u8sConversationID and optionalParams null. Encode skips both of
  /// them in that case.
  /// </summary>
  public AsnChatAddRemoveUserResult
    (Asn1Integer iResult_, 
    Asn1Integer iEventCrossRefID_)
  {
    iResult = iResult_;
    iEventCrossRefID = iEventCrossRefID_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatAddRemoveUserResult
    (System.Int64 iResult_, 
    System.Int64 iEventCrossRefID_, 
    System.String u8sConversationID_, 
    AsnOptionalParameters optionalParams_)
  {
    iResult = new Asn1Integer (iResult_);
    iEventCrossRefID = new Asn1Integer (iEventCrossRefID_);
    u8sConversationID = new Asn1UTF8String (u8sConversationID_);
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatAddRemoveUserResult
    (System.Int64 iResult_, 
    System.Int64 iEventCrossRefID_)
  {
    iResult = new Asn1Integer (iResult_);
    iEventCrossRefID = new Asn1Integer (iEventCrossRefID_);
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public void Init()
  {
    iResult = null;
    iEventCrossRefID = null;
    u8sConversationID = null;
    optionalParams = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
    bool explicitTagging, int implicitLength)
  {
    int content_len = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Init guarantees that the optional conversation ID is null unless this input contains one.
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, content_len);
    IntHolder elemLen = new IntHolder();
    // Both leading elements use universal INTEGER tag 2, so only their position separates them:
    // the first becomes iResult and the second iEventCrossRefID. If either is missing, an
    // exception is thrown.
    if (context.MatchElemTag (0, 0, 2, elemLen, false))
    {
      iResult = new Asn1Integer ();
      iResult.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0, 2, elemLen, false))
    {
      iEventCrossRefID = new Asn1Integer ();
      iEventCrossRefID.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    // Unlike the argument types, the UTF8String here is optional. A non-matching tag moves on to
    // the SEQUENCE check instead of throwing.
    if (context.MatchElemTag (0, 0, 12, elemLen, false))
    {
      u8sConversationID = new Asn1UTF8String ();
      u8sConversationID.Decode(buffer, true, elemLen.mValue);
    }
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

    // Elements are written from last to first. For example, with no parameters, a 10-byte
    // conversation ID and two 3-byte integers give totalLen 16. A one-byte tag and one-byte length
    // header then make the return value 18.
    if (optionalParams != null)
    {
      len = optionalParams.Encode(buffer, true);
      totalLen += len;
    }

    // The conversation ID is encoded only when set, so results built with the two-value
    // constructors omit it.
    if (u8sConversationID != null)
    {
      len = u8sConversationID.Encode(buffer, true);
      totalLen += len;
    }

    // The two integers have no null checks and must both be present for Encode to succeed.
    len = iEventCrossRefID.Encode(buffer, true);
    totalLen += len;

    len = iResult.Encode(buffer, true);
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

    // Print skips every null field, so a decoded result without a conversation ID prints just the
    // integers and any parameters.
    if (iResult != null)
      iResult.Print(_out, "iResult", _level+1);
    if (iEventCrossRefID != null)
      iEventCrossRefID.Print(_out, "iEventCrossRefID", _level+1);
    if (u8sConversationID != null)
      u8sConversationID.Print(_out, "u8sConversationID", _level+1);
    if (optionalParams != null)
      optionalParams.Print(_out, "optionalParams", _level+1);

    Indent (_out, _level);
    _out.WriteLine("}");
  }
 }
}
