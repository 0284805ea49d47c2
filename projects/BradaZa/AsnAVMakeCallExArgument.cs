/*
 * Holds the extended make-call argument as an ASN.1 SEQUENCE and converts it to and from BER with
 * the Garlabex runtime. It has five required fields in fixed order (an INTEGER, then four
 * UTF8Strings) and six optional fields under context tags [0] to [5], three of them boolean flags.
 * Elements after the last known field go into extElem1. Decode resets the object, then reads the
 * fields in order and rejects known tags that turn up late. Encode writes from the last field to
 * the first, so each tag follows its contents in the call sequence. Print lists the fields that
 * are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

[ComVisible(false)]
public class AsnAVMakeCallExArgument : Asn1Type {
  public Asn1Integer callType;
  public Asn1UTF8String u8sUriFrom;
  public Asn1UTF8String u8sUriTo;
  public Asn1UTF8String u8sContentType;
  /// <summary>
  /// Required body carried as a UTF8String (universal tag 12), so Decode expects four UTF8Strings
  /// in a row after callType.
  /// </summary>
  public Asn1UTF8String u8sBody;
  /// <summary>
  /// Optional, under constructed context tag [0]; it is the only field whose end-of-contents marker
  /// Decode checks.
  /// </summary>
  public AsnCtiNewCallParams newCallParams;
  public Asn1UTF8String u8sAssociatedTextChatConversationID;
  public Asn1UTF8String u8sCaps;
  /// <summary>
  /// Optional flags under primitive context tags [3], [4] and [5]; a flag absent from the input
  /// stays null rather than false.
  /// </summary>
  public Asn1Boolean bIsPublicCall;
  public Asn1Boolean bIsRemoteControlCallOut;
  public Asn1Boolean bIsRemoteControlCallIn;

  /// <summary>
  /// Collects every element found after bIsRemoteControlCallIn during Decode; Encode emits it
  /// first, which places it at the end of the output.
  /// </summary>
  public Asn1OpenExt extElem1;

     //
     // Constructors
     //
     public AsnAVMakeCallExArgument () 
     {      SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );
     }

     /// <summary>
     /// Stores the given runtime objects as they are; a null optional field is left out by Encode,
     /// while a null required one makes Encode throw.
     /// </summary>
     public AsnAVMakeCallExArgument 
     ( Asn1Integer callType_
     , Asn1UTF8String u8sUriFrom_
     , Asn1UTF8String u8sUriTo_
     , Asn1UTF8String u8sContentType_
     , Asn1UTF8String u8sBody_
          /* SEQUENCE extension values */
     , AsnCtiNewCallParams newCallParams_
     , Asn1UTF8String u8sAssociatedTextChatConversationID_
     , Asn1UTF8String u8sCaps_
     , Asn1Boolean bIsPublicCall_
     , Asn1Boolean bIsRemoteControlCallOut_
     , Asn1Boolean bIsRemoteControlCallIn_
      ) 
     {
       callType = callType_;
       u8sUriFrom = u8sUriFrom_;
       u8sUriTo = u8sUriTo_;
       u8sContentType = u8sContentType_;
       u8sBody = u8sBody_;
       newCallParams = newCallParams_;
       u8sAssociatedTextChatConversationID = u8sAssociatedTextChatConversationID_;
       u8sCaps = u8sCaps_;
       bIsPublicCall = bIsPublicCall_;
       bIsRemoteControlCallOut = bIsRemoteControlCallOut_;
       bIsRemoteControlCallIn = bIsRemoteControlCallIn_;
       SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );}
     // Constructor with subset of mandatory fields
     public AsnAVMakeCallExArgument 
     ( Asn1Integer callType_
     , Asn1UTF8String u8sUriFrom_
     , Asn1UTF8String u8sUriTo_
     , Asn1UTF8String u8sContentType_
     , Asn1UTF8String u8sBody_
      ) 
     {
       // Leaves all six optional fields and extElem1 null, so Encode writes only the required
       // part.
       callType = callType_;
       u8sUriFrom = u8sUriFrom_;
       u8sUriTo = u8sUriTo_;
       u8sContentType = u8sContentType_;
       u8sBody = u8sBody_;
       SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );}

  // Constructor taking CS types

  public AsnAVMakeCallExArgument (
      long callType_
    , String u8sUriFrom_
    , String u8sUriTo_
    , String u8sContentType_
    , String u8sBody_
    // SEQUENCE extension values
    , AsnCtiNewCallParams newCallParams_
    , String u8sAssociatedTextChatConversationID_
    , String u8sCaps_
    , bool bIsPublicCall_
    , bool bIsRemoteControlCallOut_
    , bool bIsRemoteControlCallIn_
   ) 
  {
    // Wraps each plain value in a new runtime object. Since bool arguments cannot be null, all
    // three flags and both optional strings are always set and always encoded; only newCallParams
    // may stay null here.
    callType = new Asn1Integer (callType_);
    u8sUriFrom = new Asn1UTF8String (u8sUriFrom_);
    u8sUriTo = new Asn1UTF8String (u8sUriTo_);
    u8sContentType = new Asn1UTF8String (u8sContentType_);
    u8sBody = new Asn1UTF8String (u8sBody_);
    newCallParams = newCallParams_;
    u8sAssociatedTextChatConversationID = new Asn1UTF8String (u8sAssociatedTextChatConversationID_);
    u8sCaps = new Asn1UTF8String (u8sCaps_);
    bIsPublicCall = new Asn1Boolean(bIsPublicCall_);
    bIsRemoteControlCallOut = new Asn1Boolean(bIsRemoteControlCallOut_);
    bIsRemoteControlCallIn = new Asn1Boolean(bIsRemoteControlCallIn_);
    SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );
  }

  public AsnAVMakeCallExArgument (
      long callType_
    , String u8sUriFrom_
    , String u8sUriTo_
    , String u8sContentType_
    , String u8sBody_
   ) 
  {
    callType = new Asn1Integer (callType_);
    u8sUriFrom = new Asn1UTF8String (u8sUriFrom_);
    u8sUriTo = new Asn1UTF8String (u8sUriTo_);
    u8sContentType = new Asn1UTF8String (u8sContentType_);
    u8sBody = new Asn1UTF8String (u8sBody_);
    SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );
  }


     //
     // Methods
     //
     public void Init ()
     {
       // Clears every field, including extElem1, so a reused instance keeps nothing from an
       // earlier decode.
       callType = null;
       u8sUriFrom = null;
       u8sUriTo = null;
       u8sContentType = null;
       u8sBody = null;
       newCallParams = null;
       u8sAssociatedTextChatConversationID = null;
       u8sCaps = null;
       bIsPublicCall = null;
       bIsRemoteControlCallOut = null;
       bIsRemoteControlCallIn = null;
       extElem1 = null;
     }
    public override void Decode
      (Asn1BerDecodeBuffer buffer
    , bool                 explicitTagging
    , int implicitLength)
    {
      int seqLen;
      // With explicit tagging the outer SEQUENCE tag is read here; otherwise the caller has
      // already consumed it and passes the length in.
      if (explicitTagging)
         seqLen = MatchTag (buffer, Asn1Tag.SEQUENCE);
      else seqLen = implicitLength;
      Init();
      // Bounds the element reads to seqLen, so Expired reports when the sequence contents are used
      // up.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqLen);
      IntHolder lenHolder = new IntHolder();

     // callType must come first with tag 2. Because u8sUriFrom, u8sUriTo, u8sContentType and
     // u8sBody all share tag 12, only their position tells them apart, and fewer than four throws
     // Asn1MissingRequiredException.
     if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
        callType = new Asn1Integer();
        callType.Decode (buffer, true, lenHolder.mValue);
     }
     else throw new Asn1MissingRequiredException (buffer);

     if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
        u8sUriFrom = new Asn1UTF8String();
        u8sUriFrom.Decode (buffer, true, lenHolder.mValue);
     }
     else throw new Asn1MissingRequiredException (buffer);

     if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
        u8sUriTo = new Asn1UTF8String();
        u8sUriTo.Decode (buffer, true, lenHolder.mValue);
     }
     else throw new Asn1MissingRequiredException (buffer);

     if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
        u8sContentType = new Asn1UTF8String();
        u8sContentType.Decode (buffer, true, lenHolder.mValue);
     }
     else throw new Asn1MissingRequiredException (buffer);

     if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
        u8sBody = new Asn1UTF8String();
        u8sBody.Decode (buffer, true, lenHolder.mValue);
     }
     else throw new Asn1MissingRequiredException (buffer);

     // Optional fields are tried in tag order [0] to [5], and an absent one is skipped. Each is
     // decoded with explicit tagging off because its context tag stands in place of its own tag.
     if (context.MatchElemTag (0x80, 32, 0, lenHolder, true)) {
        newCallParams = new AsnCtiNewCallParams();
        newCallParams.Decode (buffer, false, lenHolder.mValue);
        // A length of -9999 means this element ends with an end-of-contents marker, which is
        // consumed so the next match starts at the following element.
        if (lenHolder.mValue == -9999)
            MatchTag (buffer, Asn1Tag.EOC);
     }

     if (context.MatchElemTag (0x80, 0, 1, lenHolder, true)) {
        u8sAssociatedTextChatConversationID = new Asn1UTF8String();
        u8sAssociatedTextChatConversationID.Decode (buffer, false, lenHolder.mValue);
     }

     if (context.MatchElemTag (0x80, 0, 2, lenHolder, true)) {
        u8sCaps = new Asn1UTF8String();
        u8sCaps.Decode (buffer, false, lenHolder.mValue);
     }

     if (context.MatchElemTag (0x80, 0, 3, lenHolder, true)) {
        bIsPublicCall = new Asn1Boolean();
        bIsPublicCall.Decode (buffer, false, lenHolder.mValue);
     }

     if (context.MatchElemTag (0x80, 0, 4, lenHolder, true)) {
        bIsRemoteControlCallOut = new Asn1Boolean();
        bIsRemoteControlCallOut.Decode (buffer, false, lenHolder.mValue);
     }

     if (context.MatchElemTag (0x80, 0, 5, lenHolder, true)) {
        bIsRemoteControlCallIn = new Asn1Boolean();
        bIsRemoteControlCallIn.Decode (buffer, false, lenHolder.mValue);
     }
     if (!context.Expired()) {
        Asn1Tag peekTag = buffer.PeekTag();
        // A known tag here means a field is misplaced or repeated; for example, a UTF8String after
        // the flags matches tag 12 and throws Asn1SeqOrderException.
        if (false
              || peekTag.Equals(0,0,2)
              || peekTag.Equals(0,0,12)
              || peekTag.Equals(0x80,32,0)
              || peekTag.Equals(0x80,0,1)
              || peekTag.Equals(0x80,0,2)
              || peekTag.Equals(0x80,0,3)
              || peekTag.Equals(0x80,0,4)
              || peekTag.Equals(0x80,0,5)
            ) throw new Asn1SeqOrderException();
        // Gathers all remaining elements into one Asn1OpenExt until the sequence length is used
        // up.
        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
            extElem1.DecodeComponent(buffer);

     } else
        extElem1 = null;

     // The outer end-of-contents marker is consumed only when this call read the outer SEQUENCE
     // tag itself.
     if (explicitTagging && seqLen == -9999)
         MatchTag (buffer, Asn1Tag.EOC);
    }

    // Encode method
    //
    public override int Encode (  Asn1BerEncodeBuffer buffer
                               , bool explicitTagging)
    {
      // Returns the total byte count, summed field by field. The five required fields are encoded
      // without null checks, so all must be set or a NullReferenceException follows.
      int encodedLength = 0;
      int len;

     //extElem1
     if (extElem1 != null) {
       // Extension elements are written first so they end up last in the output, where Decode
       // collects them.
       len = extElem1.Encode (buffer, false);
       encodedLength += len;
     }

   //bIsRemoteControlCallIn
     if (bIsRemoteControlCallIn != null) {
       len = bIsRemoteControlCallIn.Encode (buffer, false);
       encodedLength += len;
       // Example: a set flag has 1 content byte, and tag and length 0x85 0x01 are added around it,
       // so this adds 3 to encodedLength.
       encodedLength += buffer.EncodeTagAndLength
           ((short)0x80, (short)0, 5, len);
     }

   //bIsRemoteControlCallOut
     if (bIsRemoteControlCallOut != null) {
       len = bIsRemoteControlCallOut.Encode (buffer, false);
       encodedLength += len;
       encodedLength += buffer.EncodeTagAndLength
           ((short)0x80, (short)0, 4, len);
     }

   //bIsPublicCall
     if (bIsPublicCall != null) {
       len = bIsPublicCall.Encode (buffer, false);
       encodedLength += len;
       encodedLength += buffer.EncodeTagAndLength
           ((short)0x80, (short)0, 3, len);
     }

   //u8sCaps
     if (u8sCaps != null) {
       len = u8sCaps.Encode (buffer, false);
       encodedLength += len;
       encodedLength += buffer.EncodeTagAndLength
           ((short)0x80, (short)0, 2, len);
     }

   //u8sAssociatedTextChatConversationID
     if (u8sAssociatedTextChatConversationID != null) {
       len = u8sAssociatedTextChatConversationID.Encode (buffer, false);
       encodedLength += len;
       encodedLength += buffer.EncodeTagAndLength
           ((short)0x80, (short)0, 1, len);
     }

   //newCallParams
     if (newCallParams != null) {
       len = newCallParams.Encode (buffer, false);
       encodedLength += len;
       // The constructed context tag [0] is written as identifier 0xA0, followed by the length of
       // the len content bytes.
       encodedLength += buffer.EncodeTagAndLength
           ((short)0x80, (short)32, 0, len);
     }
     //u8sBody
     len = u8sBody.Encode (buffer, true);
     encodedLength += len;

     //u8sContentType
     len = u8sContentType.Encode (buffer, true);
     encodedLength += len;

     //u8sUriTo
     len = u8sUriTo.Encode (buffer, true);
     encodedLength += len;

     //u8sUriFrom
     len = u8sUriFrom.Encode (buffer, true);
     encodedLength += len;

     //callType
     len = callType.Encode (buffer, true);
     // callType is written last, so it lands first in the output; a value of 5 encodes as 02 01
     // 05, adding 3.
     encodedLength += len;
     // The SEQUENCE tag and length cover everything summed so far; without explicit tagging the
     // caller adds its own tag.
     if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength
            (Asn1Tag.SEQUENCE,
              encodedLength);
     }

      return encodedLength;
   }

    //
    // Print method
    //
    public override void Print (TextWriter _out,
        string _varName,
        int _level)
    {
        // Writes the name and an opening brace at _level, then each set field one level deeper in
        // declaration order, then the closing brace; null fields are skipped.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

     if (callType != null) {
        callType.Print (_out, "callType", _level + 1);
      }

     if (u8sUriFrom != null) {
        u8sUriFrom.Print (_out, "u8sUriFrom", _level + 1);
      }

     if (u8sUriTo != null) {
        u8sUriTo.Print (_out, "u8sUriTo", _level + 1);
      }

     if (u8sContentType != null) {
        u8sContentType.Print (_out, "u8sContentType", _level + 1);
      }

     if (u8sBody != null) {
        u8sBody.Print (_out, "u8sBody", _level + 1);
      }

     if (newCallParams != null) {
        newCallParams.Print (_out, "newCallParams", _level + 1);
      }

     if (u8sAssociatedTextChatConversationID != null) {
        u8sAssociatedTextChatConversationID.Print (_out, "u8sAssociatedTextChatConversationID", _level + 1);
      }

     if (u8sCaps != null) {
        u8sCaps.Print (_out, "u8sCaps", _level + 1);
      }

     if (bIsPublicCall != null) {
        bIsPublicCall.Print (_out, "bIsPublicCall", _level + 1);
      }

     if (bIsRemoteControlCallOut != null) {
        bIsRemoteControlCallOut.Print (_out, "bIsRemoteControlCallOut", _level + 1);
      }

     if (bIsRemoteControlCallIn != null) {
        bIsRemoteControlCallIn.Print (_out, "bIsRemoteControlCallIn", _level + 1);
      }

     //
     // Print open type extension elements
     //
     if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
     }
        Indent(_out, _level); _out.WriteLine("}");
    }

};

} //namespace
