/*
 * Holds the argument of a make-call request as an ASN.1 SEQUENCE and converts it to and from BER
 * with the Garlabex runtime. Five required fields come first (an INTEGER, three UTF8Strings and an
 * OCTET STRING). Four optional fields with context-specific tags [0] to [3] follow, and any later
 * unknown elements are kept in extElem1. Decode resets the object and reads the fields front to
 * back. Encode walks them from last to first and writes each tag and length after its contents, so
 * the buffer fills from the end toward the front. Print dumps whichever fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

[ComVisible(false)]
public class AsnAVMakeCallArgument : Asn1Type {
  public Asn1Integer callType;
  public Asn1UTF8String u8sUriFrom;
  public Asn1UTF8String u8sUriTo;
  public Asn1UTF8String u8sContentType;
  /// <summary>
  /// Required body carried as an OCTET STRING (universal tag 4), so it holds bytes rather than
  /// text.
  /// </summary>
  public Asn1OctetString u8sBody;
  /// <summary>
  /// Optional, under constructed context tag [0]; Decode checks for a trailing end-of-contents
  /// marker only on this field and optionalParams.
  /// </summary>
  public AsnCtiNewCallParams newCallParams;
  /// <summary>
  /// Optional, under primitive context tag [1]; u8sCaps uses [2]; both carry UTF8 contents without
  /// their universal tag.
  /// </summary>
  public Asn1UTF8String u8sAssociatedTextChatConversationID;
  public Asn1UTF8String u8sCaps;
  /// <summary>
  /// Optional, under constructed context tag [3].
  /// </summary>
  public AsnOptionalParameters optionalParams;

  /// <summary>
  /// Collects every element found after the last known field during Decode; Encode emits it first,
  /// which places it at the end of the output; null when there were none.
  /// </summary>
  public Asn1OpenExt extElem1;

     //
     // Constructors
     //
     public AsnAVMakeCallArgument () 
     {      SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );
     }

     /// <summary>
     /// Stores the given runtime objects as they are; a null optional field is left out by Encode,
     /// while a null required one makes Encode throw.
     /// </summary>
     public AsnAVMakeCallArgument 
     ( Asn1Integer callType_
     , Asn1UTF8String u8sUriFrom_
     , Asn1UTF8String u8sUriTo_
     , Asn1UTF8String u8sContentType_
     , Asn1OctetString u8sBody_
          /* SEQUENCE extension values */
     , AsnCtiNewCallParams newCallParams_
     , Asn1UTF8String u8sAssociatedTextChatConversationID_
     , Asn1UTF8String u8sCaps_
     , AsnOptionalParameters optionalParams_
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
       optionalParams = optionalParams_;
       SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );}
     // Constructor with subset of mandatory fields
     public AsnAVMakeCallArgument 
     ( Asn1Integer callType_
     , Asn1UTF8String u8sUriFrom_
     , Asn1UTF8String u8sUriTo_
     , Asn1UTF8String u8sContentType_
     , Asn1OctetString u8sBody_
      ) 
     {
       // Leaves the four optional fields and extElem1 null, so Encode writes only the required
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

  public AsnAVMakeCallArgument (
      long callType_
    , String u8sUriFrom_
    , String u8sUriTo_
    , String u8sContentType_
    , byte[] u8sBody_
    // SEQUENCE extension values
    , AsnCtiNewCallParams newCallParams_
    , String u8sAssociatedTextChatConversationID_
    , String u8sCaps_
    , AsnOptionalParameters optionalParams_
   ) 
  {
    // Wraps each plain value in a new runtime object, including the two optional strings, so those
    // two fields are always set and Encode always writes them; newCallParams and optionalParams
    // are stored as given and may stay null.
    callType = new Asn1Integer (callType_);
    u8sUriFrom = new Asn1UTF8String (u8sUriFrom_);
    u8sUriTo = new Asn1UTF8String (u8sUriTo_);
    u8sContentType = new Asn1UTF8String (u8sContentType_);
    u8sBody = new Asn1OctetString (u8sBody_);
    newCallParams = newCallParams_;
    u8sAssociatedTextChatConversationID = new Asn1UTF8String (u8sAssociatedTextChatConversationID_);
    u8sCaps = new Asn1UTF8String (u8sCaps_);
    optionalParams = optionalParams_;
    SetKey (
               _UC_Server_Access_Protocol_AVValues._rtkey
            );
  }

  public AsnAVMakeCallArgument (
      long callType_
    , String u8sUriFrom_
    , String u8sUriTo_
    , String u8sContentType_
    , byte[] u8sBody_
   ) 
  {
    callType = new Asn1Integer (callType_);
    u8sUriFrom = new Asn1UTF8String (u8sUriFrom_);
    u8sUriTo = new Asn1UTF8String (u8sUriTo_);
    u8sContentType = new Asn1UTF8String (u8sContentType_);
    u8sBody = new Asn1OctetString (u8sBody_);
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
       // earlier decode; absent optional fields therefore end up null.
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
    public override void Decode
      (Asn1BerDecodeBuffer buffer
    , bool                 explicitTagging
    , int implicitLength)
    {
      int seqLen;
      // With explicit tagging the outer SEQUENCE tag is read here; otherwise the caller has
      // already consumed the tag and passes the length in.
      if (explicitTagging)
         seqLen = MatchTag (buffer, Asn1Tag.SEQUENCE);
      else seqLen = implicitLength;
      Init();
      // Bounds the element reads to seqLen, so Expired can tell when the sequence contents are
      // used up.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqLen);
      IntHolder lenHolder = new IntHolder();

     // Required fields must appear in this exact order with universal tags 2 (INTEGER), 12
     // (UTF8String) and 4 (OCTET STRING); a mismatch throws Asn1MissingRequiredException and stops
     // decoding.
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

     if (context.MatchElemTag (0, 0, 4, lenHolder, false)) {
        u8sBody = new Asn1OctetString();
        u8sBody.Decode (buffer, true, lenHolder.mValue);
     }
     else throw new Asn1MissingRequiredException (buffer);

     // Optional fields are tried in tag order [0] to [3], and an absent one is skipped. Each is
     // decoded with explicit tagging off because the context tag stands in place of its own tag.
     if (context.MatchElemTag (0x80, 32, 0, lenHolder, true)) {
        newCallParams = new AsnCtiNewCallParams();
        newCallParams.Decode (buffer, false, lenHolder.mValue);
        // When MatchElemTag reports a length of -9999, the element ends with an end-of-contents
        // marker. It is consumed here so the next match starts at the following element.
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

     if (context.MatchElemTag (0x80, 32, 3, lenHolder, true)) {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode (buffer, false, lenHolder.mValue);
      if (lenHolder.mValue == -9999)
          MatchTag (buffer, Asn1Tag.EOC);
     }
     if (!context.Expired()) {
        Asn1Tag peekTag = buffer.PeekTag();
        // A known tag at this point means a field arrived out of order or twice; for example, a
        // fourth UTF8String after [2] matches tag 12 and throws Asn1SeqOrderException.
        if (false
              || peekTag.Equals(0,0,2)
              || peekTag.Equals(0,0,12)
              || peekTag.Equals(0,0,4)
              || peekTag.Equals(0x80,32,0)
              || peekTag.Equals(0x80,0,1)
              || peekTag.Equals(0x80,0,2)
              || peekTag.Equals(0x80,32,3)
            ) throw new Asn1SeqOrderException();
        // Gathers all remaining elements into one Asn1OpenExt until the sequence length is used
        // up.
        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
            extElem1.DecodeComponent(buffer);

     } else
        extElem1 = null;

     // The end-of-contents marker of the outer SEQUENCE is consumed only when this call read the
     // outer tag itself.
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
       len = extElem1.Encode (buffer, false);
       encodedLength += len;
     }

   //optionalParams
     if (optionalParams != null) {
       len = optionalParams.Encode (buffer, false);
       encodedLength += len;
       // optionalParams is encoded without its own tag and then wrapped in constructed context tag
       // [3] covering its len bytes.
       encodedLength += buffer.EncodeTagAndLength
           ((short)0x80, (short)32, 3, len);
     }

   //u8sCaps
     if (u8sCaps != null) {
       len = u8sCaps.Encode (buffer, false);
       encodedLength += len;
       // Example: u8sCaps holding "ab" gives 2 content bytes plus tag and length 0x82 0x02, adding
       // 4 to encodedLength.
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

     if (optionalParams != null) {
        optionalParams.Print (_out, "optionalParams", _level + 1);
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
