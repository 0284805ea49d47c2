/*
 * Holds the argument of an audio/video make-call request and converts it to and from ASN.1 BER as
 * a SEQUENCE. Five components are required: an integer call type, three UTF-8 strings and an
 * octet-string body. Four optional context-tagged components follow, [0] to [3], and any further
 * trailing elements are kept as an open extension. Decode clears the object, reads the components
 * in declaration order and throws when a required one is missing. Encode writes them last-to-first
 * and adds each tag and length after its contents. Print dumps the non-null fields as an indented
 * tree.
 */
namespace BradaZa
{
using System;

public class AsnAVMakeCallArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
{
  public Com.Garlabex.Asn1.Runtime.Asn1Integer callType;

  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUriFrom;

  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUriTo;

  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContentType;

  public Com.Garlabex.Asn1.Runtime.Asn1OctetString u8sBody;

  public AsnCtiNewCallParams newCallParams;

  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAssociatedTextChatConversationID;

  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCaps;

  public AsnOptionalParameters optionalParams;

  /// <summary>
  /// Collects every element found after the known components during Decode; Encode writes it back
  /// unchanged, so unknown extensions survive a decode/encode round trip.
  /// </summary>
  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

  public AsnAVMakeCallArgument()
  {
    // Each constructor registers the same runtime key before the object is used.
    SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  public AsnAVMakeCallArgument(Com.Garlabex.Asn1.Runtime.Asn1Integer callType_,
  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUriFrom_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUriTo_,
  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContentType_, Com.Garlabex.Asn1.Runtime.Asn1OctetString u8sBody_,
  AsnCtiNewCallParams newCallParams_,
  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAssociatedTextChatConversationID_,
  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCaps_, AsnOptionalParameters optionalParams_)
  {
    callType = callType_;
    u8sUriFrom = u8sUriFrom_;
    u8sUriTo = u8sUriTo_;
    u8sContentType = u8sContentType_;
    u8sBody = u8sBody_;
    newCallParams = newCallParams_;
    u8sAssociatedTextChatConversationID = u8sAssociatedTextChatConversationID_;
    u8sCaps = u8sCaps_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  /// <summary>
  /// Leaves the four optional fields and extElem1 null, so Encode omits them.
  /// </summary>
  public AsnAVMakeCallArgument(Com.Garlabex.Asn1.Runtime.Asn1Integer callType_,
  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUriFrom_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUriTo_,
  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContentType_, Com.Garlabex.Asn1.Runtime.Asn1OctetString u8sBody_)
  {
    callType = callType_;
    u8sUriFrom = u8sUriFrom_;
    u8sUriTo = u8sUriTo_;
    u8sContentType = u8sContentType_;
    u8sBody = u8sBody_;
    SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  /// <summary>
  /// The two optional strings are wrapped even when null is passed, so [1] and [2] are always
  /// present in the encoding; newCallParams and optionalParams are assigned as given and are
  /// omitted when null.
  /// </summary>
  public AsnAVMakeCallArgument(long callType_, string u8sUriFrom_, string u8sUriTo_, string u8sContentType_,
  byte[] u8sBody_, AsnCtiNewCallParams newCallParams_, string u8sAssociatedTextChatConversationID_,
  string u8sCaps_, AsnOptionalParameters optionalParams_)
  {
    callType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(callType_);
    u8sUriFrom = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUriFrom_);
    u8sUriTo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUriTo_);
    u8sContentType = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sContentType_);
    u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(u8sBody_);
    this.newCallParams = newCallParams_;
    u8sAssociatedTextChatConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAssociatedTextChatConversationID_);
    u8sCaps = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCaps_);
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  public AsnAVMakeCallArgument(long callType_, string u8sUriFrom_, string u8sUriTo_,
  string u8sContentType_, byte[] u8sBody_)
  {
    callType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(callType_);
    u8sUriFrom = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUriFrom_);
    u8sUriTo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUriTo_);
    u8sContentType = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sContentType_);
    u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(u8sBody_);
    SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  /// <summary>
  /// Resets every field to null so that a reused instance keeps no optional or extension value from
  /// an earlier decode.
  /// </summary>
  public void Init()
  {
    callType = null;
    u8sUriFrom = null;
    u8sUriTo = null;
    u8sContentType = null;
    u8sBody = null;
    newCallParams = null;
    u8sAssociatedTextChatConversationID = null;
    u8sCaps = null;
    optionalParams = null;
    extElem1 = null;
  }

  public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging,
  int implicitLength)
  {
    // With explicit tagging the outer SEQUENCE tag is matched here and its length returned;
    // otherwise the enclosing type has already read the tag and passes the length in.
    int explicitTag = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    // Limits element matching to the sequence's contents, so Expired() becomes true once they are
    // used up.
    Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext subBuffer =
    new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, explicitTag);
    Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

    if (subBuffer.MatchElemTag(0, 0, 2, lenHolder, false))
    {
      callType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
      // The required components carry their universal tags, so they decode with explicitTagging
      // true, just as Encode writes them with true.
      callType.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

    if (subBuffer.MatchElemTag(0, 0, 12, lenHolder, false))
    {
      u8sUriFrom = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
      u8sUriFrom.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

    if (subBuffer.MatchElemTag(0, 0, 12, lenHolder, false))
    {
      u8sUriTo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
      u8sUriTo.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

    if (subBuffer.MatchElemTag(0, 0, 12, lenHolder, false))
    {
      u8sContentType = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
      u8sContentType.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

    if (subBuffer.MatchElemTag(0, 0, 4, lenHolder, false))
    {
      u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1OctetString();
      u8sBody.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

    // The optional components carry context tags in place of universal ones, so each decodes
    // implicitly with the length matched here. An absent one is skipped and its field stays null.
    if (subBuffer.MatchElemTag(128, 32, 0, lenHolder, true))
    {
      newCallParams = new AsnCtiNewCallParams();
      newCallParams.Decode(buffer, false, lenHolder.mValue);

      // When the matched length is the -9999 sentinel, the end-of-contents tag after the
      // constructed element is consumed here.
      if (lenHolder.mValue == -9999)
      {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    }

    if (subBuffer.MatchElemTag(128, 0, 1, lenHolder, true))
    {
      u8sAssociatedTextChatConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
      u8sAssociatedTextChatConversationID.Decode(buffer, false, lenHolder.mValue);
    }

    if (subBuffer.MatchElemTag(128, 0, 2, lenHolder, true))
    {
      u8sCaps = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
      u8sCaps.Decode(buffer, false, lenHolder.mValue);
    }

    if (subBuffer.MatchElemTag(128, 32, 3, lenHolder, true))
    {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode(buffer, false, lenHolder.mValue);

      if (lenHolder.mValue == -9999)
      {
        MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }
    }

    // Anything left at this point is either an out-of-order known element or an extension.
    if (!subBuffer.Expired())
    {
      Com.Garlabex.Asn1.Runtime.Asn1Tag peek = buffer.PeekTag();

      // Throws when the next tag equals a root component's tag, and so is out of sequence or
      // repeated. Any other tag starts the extension data.
      if (!(!peek.Equals(0, 0, 2) && !peek.Equals(0, 0, 12) && !peek.Equals(0, 0, 12)
      && !peek.Equals(0, 0, 12) && !peek.Equals(0, 0, 4) && !peek.Equals(128, 32, 0)
      && !peek.Equals(128, 0, 1) && !peek.Equals(128, 0, 2)) || peek.Equals(128, 32, 3))
      {
        throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
      }
      extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();

      while (!subBuffer.Expired())
      {
        extElem1.DecodeComponent(buffer);
      }
    }
    else
      extElem1 = null;

    // Matches the closing end-of-contents tag of the outer SEQUENCE when its length came back as
    // the -9999 sentinel.
    if (explicitTagging && explicitTag == -9999)
    {
      MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Returns the total number of bytes written. The five required fields must be non-null, because
  /// they are encoded without checks.
  /// </summary>
  public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalCount = 0;
    int encodeLength;

    // Written first so that it ends up after every known component in the output.
    if (extElem1 != null)
    {
      encodeLength = extElem1.Encode(buffer, false);
      totalCount += encodeLength;
    }

    if (optionalParams != null)
    {
      encodeLength = optionalParams.Encode(buffer, false);
      totalCount += encodeLength;
      // Adds the context tag [3] (constructed) and the contents length. The tag and length are
      // written after the contents because the buffer is filled from the end.
      totalCount += buffer.EncodeTagAndLength(128, 32, 3, encodeLength);
    }

    if (u8sCaps != null)
    {
      encodeLength = u8sCaps.Encode(buffer, false);
      totalCount += encodeLength;
      totalCount += buffer.EncodeTagAndLength(128, 0, 2, encodeLength);
    }

    if (u8sAssociatedTextChatConversationID != null)
    {
      encodeLength = u8sAssociatedTextChatConversationID.Encode(buffer, false);
      totalCount += encodeLength;
      totalCount += buffer.EncodeTagAndLength(128, 0, 1, encodeLength);
    }

    if (newCallParams != null)
    {
      encodeLength = newCallParams.Encode(buffer, false);
      totalCount += encodeLength;
      totalCount += buffer.EncodeTagAndLength(128, 32, 0, encodeLength);
    }
    // Required fields are written in reverse order (body first, callType last), so callType comes
    // first in the final output.
    encodeLength = u8sBody.Encode(buffer, true);
    totalCount += encodeLength;
    encodeLength = u8sContentType.Encode(buffer, true);
    totalCount += encodeLength;
    encodeLength = u8sUriTo.Encode(buffer, true);
    totalCount += encodeLength;
    encodeLength = u8sUriFrom.Encode(buffer, true);
    totalCount += encodeLength;
    encodeLength = callType.Encode(buffer, true);
    totalCount += encodeLength;

    if (explicitTagging)
    {
      // The SEQUENCE tag wraps the totalCount bytes written so far. It is added only when
      // explicit; when this type is implicitly tagged, its caller writes the tag.
      totalCount += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalCount);
    }
    return totalCount;
  }

  /// <summary>
  /// Writes "name {" at the given indent, each non-null field one level deeper, then "}". Null
  /// fields are skipped.
  /// </summary>
  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (callType != null)
      callType.Print(_out, "callType", _level + 1);

    if (u8sUriFrom != null)
      u8sUriFrom.Print(_out, "u8sUriFrom", _level + 1);

    if (u8sUriTo != null)
      u8sUriTo.Print(_out, "u8sUriTo", _level + 1);

    if (u8sContentType != null)
      u8sContentType.Print(_out, "u8sContentType", _level + 1);

    if (u8sBody != null)
      u8sBody.Print(_out, "u8sBody", _level + 1);

    if (newCallParams != null)
      newCallParams.Print(_out, "newCallParams", _level + 1);

    if (u8sAssociatedTextChatConversationID != null)
      u8sAssociatedTextChatConversationID.Print(_out, "u8sAssociatedTextChatConversationID",
      _level + 1);

    if (u8sCaps != null)
      u8sCaps.Print(_out, "u8sCaps", _level + 1);

    if (optionalParams != null)
      optionalParams.Print(_out, "optionalParams", _level + 1);

    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
