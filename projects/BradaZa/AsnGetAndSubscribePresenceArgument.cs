/*
 * Carries a list of contact ids and an integer of event flags, followed by an open extension, as a
 * BER SEQUENCE. Decode demands the SEQUENCE of ids and then the INTEGER, in that order, and throws
 * if either is missing. A repeat of either tag afterwards throws as out of order, and any other
 * trailing element goes into extElem1. Encode writes the same parts last to first and adds the
 * SEQUENCE header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/// <summary>
/// The contacts whose presence is asked for and the events (AsnPresenceSubscriptionFlags) to subscribe for them.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnGetAndSubscribePresenceArgument : Asn1Type
{
  /// <summary>
  /// Required and decoded first. It must be set before Encode.
  /// </summary>
  public UTF8StringList seqContactIDs;
  /// <summary>
  /// Required and decoded second. It must be set before Encode.
  /// </summary>
  public Asn1Integer iEventFlagsToSubscribe;
  public Asn1OpenExt extElem1;

  public AsnGetAndSubscribePresenceArgument() {
    SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  public void Init()
  {
    seqContactIDs = null;
    iEventFlagsToSubscribe = null;
    extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    int bufInitPos = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, bufInitPos);
    IntHolder len = new IntHolder();

    // A universal constructed SEQUENCE (class 0, form 32, code 16) must come first.
    if (ctx.MatchElemTag((short)0, (short)32, 16, len, false)) {
      seqContactIDs = new UTF8StringList();
      seqContactIDs.Decode(buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    // The next element must be a universal primitive INTEGER (class 0, form 0, code 2). A missing
    // INTEGER throws even though the ids were read.
    if (ctx.MatchElemTag((short)0, (short)0, 2, len, false)) {
      iEventFlagsToSubscribe = new Asn1Integer();
      iEventFlagsToSubscribe.Decode(buffer, true, len.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (!ctx.Expired()) {
      Asn1Tag peekedTag = buffer.PeekTag();
      // After both required fields, a further SEQUENCE or INTEGER would repeat one of them, so
      // either tag is rejected.
      if (peekedTag.Equals((short)0, (short)32, 16) || peekedTag.Equals((short)0, (short)0, 2))
        throw new Asn1SeqOrderException();

      extElem1 = new Asn1OpenExt();
      while (!ctx.Expired())
        extElem1.DecodeComponent(buffer);
    }
    else
      extElem1 = null;

    // The end-of-contents marker of an indefinite length is consumed only when this type read its
    // own tag.
    if (explicitTagging && bufInitPos == Asn1Type.INDEFINITE_LENGTH)
      MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int size = 0;

    if (extElem1 != null)
      size += extElem1.Encode(buffer, false);

    // Encoded in reverse of Decode's order: extension first, then the flags, then the ids.
    size += iEventFlagsToSubscribe.Encode(buffer, true);
    size += seqContactIDs.Encode(buffer, true);

    if (explicitTagging)
      size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);

    return size;
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (seqContactIDs != null)
      seqContactIDs.Print(_out, "seqContactIDs", _level + 1);
    if (iEventFlagsToSubscribe != null)
      iEventFlagsToSubscribe.Print(_out, "iEventFlagsToSubscribe", _level + 1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
