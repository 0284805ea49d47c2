/*
 * Maps a BER SEQUENCE of a conversation ID string, an add-or-remove INTEGER and a list of user
 * URIs, all required, followed by optional parameters. Decode resets every field with Init, then
 * matches each element in that fixed order. A missing required element raises
 * Asn1MissingRequiredException, while missing parameters leave a null. Encode writes the same
 * fields in reverse, summing their lengths, and adds the SEQUENCE header when tagging is explicit.
 * Print shows the set fields nested under the variable name.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

 public class AsnChatAddRemoveUserArgument : Asn1Type {

  public Asn1UTF8String u8sConversationID;
  public Asn1Integer iChatUserAddOrRemove;
  /// <summary>
  /// u8sUserURIs is stored as the caller's list object; no constructor wraps raw strings into it.
  /// </summary>
  public UTF8StringList u8sUserURIs;
  public AsnOptionalParameters optionalParams;

  public AsnChatAddRemoveUserArgument () {
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatAddRemoveUserArgument
    (Asn1UTF8String u8sConversationID_, 
    Asn1Integer iChatUserAddOrRemove_, 
    UTF8StringList u8sUserURIs_, 
    AsnOptionalParameters optionalParams_)
  {
    u8sConversationID = u8sConversationID_;
    iChatUserAddOrRemove = iChatUserAddOrRemove_;
    u8sUserURIs = u8sUserURIs_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatAddRemoveUserArgument
    (Asn1UTF8String u8sConversationID_, 
    Asn1Integer iChatUserAddOrRemove_, 
    UTF8StringList u8sUserURIs_)
  {
    u8sConversationID = u8sConversationID_;
    iChatUserAddOrRemove = iChatUserAddOrRemove_;
    u8sUserURIs = u8sUserURIs_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatAddRemoveUserArgument
    (System.String u8sConversationID_, 
    System.Int64 iChatUserAddOrRemove_, 
    UTF8StringList u8sUserURIs_, 
    AsnOptionalParameters optionalParams_)
  {
    // The String and Int64 overloads build new Asn1UTF8String and Asn1Integer wrappers, whereas
    // the list and parameters are kept as passed.
    u8sConversationID = new Asn1UTF8String (u8sConversationID_);
    iChatUserAddOrRemove = 
      new Asn1Integer (iChatUserAddOrRemove_);
    u8sUserURIs = u8sUserURIs_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatAddRemoveUserArgument
    (System.String u8sConversationID_, 
    System.Int64 iChatUserAddOrRemove_, 
    UTF8StringList u8sUserURIs_)
  {
    u8sConversationID = new Asn1UTF8String (u8sConversationID_);
    iChatUserAddOrRemove = 
      new Asn1Integer (iChatUserAddOrRemove_);
    u8sUserURIs = u8sUserURIs_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public void Init()
  {
    u8sConversationID = null;
    iChatUserAddOrRemove = null;
    u8sUserURIs = null;
    optionalParams = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
    bool explicitTagging, int implicitLength)
  {
    int content_len = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Init nulls all four fields, so after a decode, optionalParams is non-null only if this input
    // carried it.
    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, content_len);
    IntHolder elemLen = new IntHolder();
    // The order is fixed: UTF8String (tag 12), then INTEGER (tag 2), then SEQUENCE. An element
    // that appears out of place fails its match and throws, even if it is present later.
    if (context.MatchElemTag (0, 0, 12, elemLen, false))
    {
      u8sConversationID = new Asn1UTF8String ();
      u8sConversationID.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    if (context.MatchElemTag (0, 0, 2, elemLen, false))
    {
      iChatUserAddOrRemove = new Asn1Integer ();
      iChatUserAddOrRemove.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
    // The URI list and the optional parameters share the constructed SEQUENCE tag. The first one
    // after the integer is always the required list, and only a second becomes optionalParams.
    if (context.MatchElemTag (0, 32, 16, elemLen, false))
    {
      u8sUserURIs = new UTF8StringList ();
      u8sUserURIs.Decode(buffer, true, elemLen.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);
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
    // For example, with no optional parameters, a 20-byte URI list, a 3-byte integer and a 10-byte
    // conversation ID sum to totalLen 33. A two-byte SEQUENCE header then makes the return value
    // 35.
    int totalLen = 0;
    int len;

    if (optionalParams != null)
    {
      len = optionalParams.Encode(buffer, true);
      totalLen += len;
    }

    // The three required fields are used without null checks, so each must be set before encoding.
    len = u8sUserURIs.Encode(buffer, true);
    totalLen += len;

    len = iChatUserAddOrRemove.Encode(buffer, true);
    totalLen += len;

    len = u8sConversationID.Encode(buffer, true);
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
    // Each field that is not null prints at _level+1, so a partly built argument still prints
    // valid braces.
    Indent (_out, _level);
    _out.WriteLine(_varName + " {");

    if (u8sConversationID != null)
      u8sConversationID.Print(_out, "u8sConversationID", _level+1);
    if (iChatUserAddOrRemove != null)
      iChatUserAddOrRemove.Print(_out, "iChatUserAddOrRemove", _level+1);
    if (u8sUserURIs != null)
      u8sUserURIs.Print(_out, "u8sUserURIs", _level+1);
    if (optionalParams != null)
      optionalParams.Print(_out, "optionalParams", _level+1);

    Indent (_out, _level);
    _out.WriteLine("}");
  }
 }
}
