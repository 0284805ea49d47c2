/*
 * Maps one BER SEQUENCE of six required UTF8Strings, an optional [0]-tagged parameters block and
 * any unknown trailing components to and from bytes. Decode resets the fields through Init, then
 * reads the components strictly in declared order. It throws when a required component is missing
 * and collects any leftover components into extElem1. Encode writes the components in reverse
 * order, with each tag and length after its content, so the buffer builds the output from the
 * back. Print renders the same fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
  public class AsnRedisRemoteInvoke : Asn1Type {
    public Asn1UTF8String u8sInvokeID;
    public Asn1UTF8String u8sInvoker;
    public Asn1UTF8String u8sInvokingServer;
    public Asn1UTF8String u8sInvokingConnection;
    public Asn1UTF8String u8sOp;
    public Asn1UTF8String u8sArg;
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// Holds components that follow the known ones, so extra data survives a decode and is written
    /// back by Encode; it stays null when nothing follows.
    /// </summary>
    public Asn1OpenExt extElem1;
    /// <summary>
    /// Leaves all components null. The six strings must be assigned before Encode, which
    /// dereferences them without a null check.
    /// </summary>
    public AsnRedisRemoteInvoke() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnRedisRemoteInvoke(Asn1UTF8String u8sInvokeID_, Asn1UTF8String u8sInvoker_, Asn1UTF8String u8sInvokingServer_, Asn1UTF8String u8sInvokingConnection_, Asn1UTF8String u8sOp_, Asn1UTF8String u8sArg_, AsnOptionalParameters optionalParams_) {
      u8sInvokeID = u8sInvokeID_;
      u8sInvoker = u8sInvoker_;
      u8sInvokingServer = u8sInvokingServer_;
      u8sInvokingConnection = u8sInvokingConnection_;
      u8sOp = u8sOp_;
      u8sArg = u8sArg_;
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnRedisRemoteInvoke(Asn1UTF8String u8sInvokeID_, Asn1UTF8String u8sInvoker_, Asn1UTF8String u8sInvokingServer_, Asn1UTF8String u8sInvokingConnection_, Asn1UTF8String u8sOp_, Asn1UTF8String u8sArg_) {
      u8sInvokeID = u8sInvokeID_;
      u8sInvoker = u8sInvoker_;
      u8sInvokingServer = u8sInvokingServer_;
      u8sInvokingConnection = u8sInvokingConnection_;
      u8sOp = u8sOp_;
      u8sArg = u8sArg_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnRedisRemoteInvoke(string u8sInvokeID_, string u8sInvoker_, string u8sInvokingServer_, string u8sInvokingConnection_, string u8sOp_, string u8sArg_, AsnOptionalParameters optionalParams_) {
      u8sInvokeID = new Asn1UTF8String(u8sInvokeID_);
      u8sInvoker = new Asn1UTF8String(u8sInvoker_);
      u8sInvokingServer = new Asn1UTF8String(u8sInvokingServer_);
      u8sInvokingConnection = new Asn1UTF8String(u8sInvokingConnection_);
      u8sOp = new Asn1UTF8String(u8sOp_);
      u8sArg = new Asn1UTF8String(u8sArg_);
      optionalParams = optionalParams_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnRedisRemoteInvoke(string u8sInvokeID_, string u8sInvoker_, string u8sInvokingServer_, string u8sInvokingConnection_, string u8sOp_, string u8sArg_) {
      u8sInvokeID = new Asn1UTF8String(u8sInvokeID_);
      u8sInvoker = new Asn1UTF8String(u8sInvoker_);
      u8sInvokingServer = new Asn1UTF8String(u8sInvokingServer_);
      u8sInvokingConnection = new Asn1UTF8String(u8sInvokingConnection_);
      u8sOp = new Asn1UTF8String(u8sOp_);
      u8sArg = new Asn1UTF8String(u8sArg_);
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// Clears every field, extElem1 included, so nothing from an earlier decode survives into the
    /// next one.
    /// </summary>
    public void Init() {
      u8sInvokeID = null;
      u8sInvoker = null;
      u8sInvokingServer = null;
      u8sInvokingConnection = null;
      u8sOp = null;
      u8sArg = null;
      optionalParams = null;
      extElem1 = null;
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // With explicit tagging, the SEQUENCE tag is matched here and its length is returned;
      // otherwise the caller passes the length in. A length of -9999 means the contents close with
      // an EOC marker, which is consumed at the end.
      int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
      IntHolder lenHolder = new IntHolder();
      // Class 0, primitive, number 12 is the universal UTF8String tag. All six strings share it,
      // so only their position tells them apart, and these checks must keep this order.
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sInvokeID = new Asn1UTF8String();
        u8sInvokeID.Decode(buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sInvoker = new Asn1UTF8String();
        u8sInvoker.Decode(buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sInvokingServer = new Asn1UTF8String();
        u8sInvokingServer.Decode(buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sInvokingConnection = new Asn1UTF8String();
        u8sInvokingConnection.Decode(buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sOp = new Asn1UTF8String();
        u8sOp.Decode(buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
        u8sArg = new Asn1UTF8String();
        u8sArg.Decode(buffer, true, lenHolder.mValue);
      }
      else {
        throw new Asn1MissingRequiredException(buffer);
      }
      // The context-specific constructed tag [0] replaces the block's own SEQUENCE tag, hence
      // explicitTagging false. With a -9999 length, the EOC that closes the block is matched here.
      if (context.MatchElemTag(128, 32, 0, lenHolder, true)) {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999) {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      // Leftover content is treated as extension data, unless it starts with a known component's
      // tag, which can only mean the components came out of order.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals(0, 0, 12) || tag.Equals(128, 32, 0)) {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else {
        extElem1 = null;
      }
      if (explicitTagging && totalLength == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int totalLength = 0;
      int contentBytes;
      // Written first so that, with the buffer filling from the back, extensions end up after all
      // known components, which is where Decode looks for them.
      if (extElem1 != null) {
        contentBytes = extElem1.Encode(buffer, false);
        totalLength = totalLength + contentBytes;
      }
      if (optionalParams != null) {
        contentBytes = optionalParams.Encode(buffer, false);
        totalLength = totalLength + contentBytes;
        // The [0] header is written after its content and sized from contentBytes. For example, 10
        // content bytes add a two-byte header, for 12 bytes in all.
        totalLength = totalLength + buffer.EncodeTagAndLength(128, 32, 0, contentBytes);
      }
      // Required strings carry their own universal tag, so explicitTagging is true. They go in
      // reverse Decode order so that u8sInvokeID comes first in the output.
      contentBytes = u8sArg.Encode(buffer, true);
      totalLength = totalLength + contentBytes;
      contentBytes = u8sOp.Encode(buffer, true);
      totalLength = totalLength + contentBytes;
      contentBytes = u8sInvokingConnection.Encode(buffer, true);
      totalLength = totalLength + contentBytes;
      contentBytes = u8sInvokingServer.Encode(buffer, true);
      totalLength = totalLength + contentBytes;
      contentBytes = u8sInvoker.Encode(buffer, true);
      totalLength = totalLength + contentBytes;
      contentBytes = u8sInvokeID.Encode(buffer, true);
      totalLength = totalLength + contentBytes;
      // The SEQUENCE header covers everything written above, so it must come last; the returned
      // count includes it.
      if (explicitTagging) {
        totalLength = totalLength + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }
    /// <summary>
    /// Each non-null field is printed one level deeper inside braces, and absent fields are left
    /// out.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (u8sInvokeID != null)
        u8sInvokeID.Print(_out, "u8sInvokeID", _level + 1 );
      if (u8sInvoker != null)
        u8sInvoker.Print(_out, "u8sInvoker", _level + 1 );
      if (u8sInvokingServer != null)
        u8sInvokingServer.Print(_out, "u8sInvokingServer", _level + 1 );
      if (u8sInvokingConnection != null)
        u8sInvokingConnection.Print(_out, "u8sInvokingConnection", _level + 1 );
      if (u8sOp != null)
        u8sOp.Print(_out, "u8sOp", _level + 1 );
      if (u8sArg != null)
        u8sArg.Print(_out, "u8sArg", _level + 1 );
      if (optionalParams != null)
        optionalParams.Print(_out, "optionalParams", _level + 1);
      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
