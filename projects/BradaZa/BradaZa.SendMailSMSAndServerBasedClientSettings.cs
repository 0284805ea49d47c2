/*
 * Defines six message types that turn their public fields into BER bytes and back, each a SEQUENCE
 * of required elements, most followed by an optional tail of extension elements. Decode calls
 * Init, bounds a decode context by the sequence length and matches each field's universal tag in
 * declared order. Encode writes the fields in reverse order and then adds the SEQUENCE tag and
 * length, so the header lands in front of the content. Print writes an indented tree of whichever
 * fields are set. The fields are shared by these three methods, and the required ones must be
 * non-null before Encode.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa
{
//
// Type AsnSendClientSideMailArgument
//

[ComVisible(false)]
public class AsnSendClientSideMailArgument : Asn1Type 
{

   /// <summary>
   /// The parameterless constructor leaves every field null. Every constructor in this document
   /// calls SetKey with the same shared value.
   /// </summary>
   public AsnSendClientSideMailArgument ()  
   {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   /// <summary>
   /// Stores the given list reference as mails. extElem1 stays null, so Encode writes no extension
   /// bytes.
   /// </summary>
   public AsnSendClientSideMailArgument (AsnEMailList mails_)
   {
      mails = mails_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   /// <summary>
   /// Decode calls this first, so a reused instance never keeps fields from an earlier decode, and
   /// extElem1 ends up null when no extension follows.
   /// </summary>
   public void Init ()
   {
      mails = null;
      extElem1 = null;
   }


   public override void Decode (Asn1BerDecodeBuffer buffer, 
                                bool explicitTagging, int implicitLength)
  {
      // With explicit tagging the SEQUENCE tag is read here and its length becomes reallen.
      // Otherwise the caller has already read the tag and passes the length in. For example, bytes
      // 30 06 at the buffer head give reallen 6.
      int reallen = (explicitTagging ? 
                     MatchTag (buffer, Asn1Tag.SEQUENCE) :
                     implicitLength);
      Init ();
      // The context limits element matching to reallen bytes of content, so Expired turns true
      // once the sequence body is used up.
      Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext (buffer, reallen);
      IntHolder llenVal = new IntHolder ();

//  decode mails

{
      // The triple 0, 32, 16 is universal class, constructed form, tag number 16: a nested
      // SEQUENCE, which is how the list arrives. Any other tag here means the required field is
      // absent, and decoding stops with Asn1MissingRequiredException.
      if (lcontext.MatchElemTag ((short)0, (short)32, 16,
                           llenVal, false))
      {
         mails = new AsnEMailList ();
         mails.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
      // Bytes left after the required field are taken as unknown extension elements. A second list
      // tag at this point is a repeated or out-of-order field, so it is rejected instead of being
      // absorbed into the extension.
      if (!lcontext.Expired ())
      {
         // decode extension element extElem1
           if (buffer.PeekTag ().Equals ((short)0, (short)32, 16))
              throw new Asn1SeqOrderException ();
         extElem1 = new Asn1OpenExt ();
         // Each DecodeComponent call takes one whole element, and the loop runs until the sequence
         // length is used up.
         while (!lcontext.Expired ())
            extElem1.DecodeComponent (buffer);
      }
      else
         extElem1 = null;

      // Only in this case is a trailing end-of-contents tag matched, which leaves the buffer
      // positioned after this sequence.
      if (explicitTagging && (reallen == -9999))
         MatchTag (buffer, Asn1Tag.EOC);
   }


   public override int Encode 
     (Asn1BerEncodeBuffer buffer, bool explicitTagging)  
   {
      // The running total becomes the SEQUENCE length, so it must count every content byte written
      // below.
      int totalBytesEncoded = 0;
      
      int bytesEncoded;

   // encode extension element extElem1
      if (extElem1 != null)
      {
         // The extension comes last in the content, so it is written first. It is written without
         // its own tag because its components already carry theirs.
         bytesEncoded = extElem1.Encode (buffer, false);
         totalBytesEncoded += bytesEncoded;
      }


//  encode mails

      bytesEncoded = mails.Encode (buffer, true);
      // mails is encoded without a null check, so it must be set before Encode is called.
      totalBytesEncoded += bytesEncoded;

      if (explicitTagging)
      {
         // The header can only be written once the content length is known. For content of 10
         // bytes this adds 30 0A, and the method returns 12.
         totalBytesEncoded += buffer.EncodeTagAndLength
           (Asn1Tag.SEQUENCE, totalBytesEncoded);
      }

      return totalBytesEncoded;
   }

   /// <summary>
   /// The _level value sets the indentation of the braces, and child fields print one level deeper
   /// under their own names.
   /// </summary>
   public override void Print (System.IO.TextWriter _out, 
                  string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      // Null fields are skipped, so a partly filled object still prints without error.
      if (mails != null)
      {
         mails.Print (_out, "mails", _level + 1);

      }

      // print extension element extElem1
      if (extElem1 != null)
         extElem1.Print (_out, "extElem1", _level + 1);


      Indent (_out, _level);
      _out.WriteLine ("}");
   }


   //
   // Member objects
   //
   public AsnEMailList mails;
   /// <summary>
   /// Holds the raw extension elements from Decode so that Encode can write them back. It is null
   /// when the sequence had none.
   /// </summary>
   public Asn1OpenExt extElem1;

}


//
// Type AsnSendMailArgument
//

[ComVisible(false)]
public class AsnSendMailArgument : Asn1Type 
{

   /// <summary>
   /// All fields start null, and Encode needs all three strings set.
   /// </summary>
   public AsnSendMailArgument ()  
   {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   /// <summary>
   /// Stores the three wrapper references as given, with no extension.
   /// </summary>
   public AsnSendMailArgument (Asn1UTF8String u8sReceiverSIPURI_,
                 Asn1UTF8String u8sMessage_,
                 Asn1UTF8String u8sSubject_)
   {
      u8sReceiverSIPURI = u8sReceiverSIPURI_;
      u8sMessage = u8sMessage_;
      u8sSubject = u8sSubject_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }



   /// <summary>
   /// Convenience overload that wraps each plain string in an Asn1UTF8String.
   /// </summary>
   public AsnSendMailArgument(string u8sReceiverSIPURI_,
                string u8sMessage_,
                string u8sSubject_)
   {
      u8sReceiverSIPURI = new Asn1UTF8String (u8sReceiverSIPURI_);
      u8sMessage = new Asn1UTF8String (u8sMessage_);
      u8sSubject = new Asn1UTF8String (u8sSubject_);
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   /// <summary>
   /// Clears all four fields so that a failed or partial Decode cannot mix old and new values.
   /// </summary>
   public void Init ()
   {
      u8sReceiverSIPURI = null;
      u8sMessage = null;
      u8sSubject = null;
      extElem1 = null;
   }


   public override void Decode (Asn1BerDecodeBuffer buffer, 
                                bool explicitTagging, int implicitLength)
  {
      // Same length handling as the other types: an explicit SEQUENCE tag, or the caller's
      // implicit length.
      int reallen = (explicitTagging ? 
                     MatchTag (buffer, Asn1Tag.SEQUENCE) :
                     implicitLength);
      Init ();
      Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext (buffer, reallen);
      IntHolder llenVal = new IntHolder ();

//  decode u8sReceiverSIPURI

{
      // Tag 12 is UTF8String. All three fields share it, so only their position tells them apart,
      // and each one must appear in the order receiver, message, subject.
      if (lcontext.MatchElemTag ((short)0, (short)0, 12,
                           llenVal, false))
      {
         u8sReceiverSIPURI = new Asn1UTF8String ();
         u8sReceiverSIPURI.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
//  decode u8sMessage

{
      if (lcontext.MatchElemTag ((short)0, (short)0, 12,
                           llenVal, false))
      {
         u8sMessage = new Asn1UTF8String ();
         u8sMessage.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
//  decode u8sSubject

{
      if (lcontext.MatchElemTag ((short)0, (short)0, 12,
                           llenVal, false))
      {
         u8sSubject = new Asn1UTF8String ();
         u8sSubject.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
      // Any element still left after the subject is treated as an extension, unless it carries the
      // UTF8String tag, which would make it a fourth string the type does not define.
      if (!lcontext.Expired ())
      {
         // decode extension element extElem1
           if (buffer.PeekTag ().Equals ((short)0, (short)0, 12))
              throw new Asn1SeqOrderException ();
         extElem1 = new Asn1OpenExt ();
         while (!lcontext.Expired ())
            extElem1.DecodeComponent (buffer);
      }
      else
         extElem1 = null;

      if (explicitTagging && (reallen == -9999))
         MatchTag (buffer, Asn1Tag.EOC);
   }


   /// <summary>
   /// The strings are encoded in reverse order, subject then message then receiver, so that on the
   /// wire they appear in the order that Decode expects.
   /// </summary>
   public override int Encode 
     (Asn1BerEncodeBuffer buffer, bool explicitTagging)  
   {
      int totalBytesEncoded = 0;
      
      int bytesEncoded;

   // encode extension element extElem1
      if (extElem1 != null)
      {
         // The extension bytes are written before the strings so that they end up after them in
         // the output.
         bytesEncoded = extElem1.Encode (buffer, false);
         totalBytesEncoded += bytesEncoded;
      }


//  encode u8sSubject

      bytesEncoded = u8sSubject.Encode (buffer, true);
      totalBytesEncoded += bytesEncoded;

//  encode u8sMessage

      bytesEncoded = u8sMessage.Encode (buffer, true);
      totalBytesEncoded += bytesEncoded;

//  encode u8sReceiverSIPURI

      bytesEncoded = u8sReceiverSIPURI.Encode (buffer, true);
      // Each of the three Encode calls dereferences its field, so a null string fails here rather
      // than producing a shorter sequence.
      totalBytesEncoded += bytesEncoded;

      // For a receiver of 5 bytes, a message of 3 and a subject of 2, each string adds 2 header
      // bytes, giving 16 content bytes. The SEQUENCE header 30 10 brings the return value to 18.
      if (explicitTagging)
      {
         totalBytesEncoded += buffer.EncodeTagAndLength
           (Asn1Tag.SEQUENCE, totalBytesEncoded);
      }

      return totalBytesEncoded;
   }

   public override void Print (System.IO.TextWriter _out, 
                  string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      // The fields are printed in declaration order, which is also the decode order.
      if (u8sReceiverSIPURI != null)
      {
         u8sReceiverSIPURI.Print (_out, "u8sReceiverSIPURI", _level + 1);

      }

      if (u8sMessage != null)
      {
         u8sMessage.Print (_out, "u8sMessage", _level + 1);

      }

      if (u8sSubject != null)
      {
         u8sSubject.Print (_out, "u8sSubject", _level + 1);

      }

      // print extension element extElem1
      if (extElem1 != null)
         extElem1.Print (_out, "extElem1", _level + 1);


      Indent (_out, _level);
      _out.WriteLine ("}");
   }


   //
   // Member objects
   //
   public Asn1UTF8String u8sReceiverSIPURI;
   /// <summary>
   /// The message body text. It is required on decode, and must be non-null for encode.
   /// </summary>
   public Asn1UTF8String u8sMessage;
   public Asn1UTF8String u8sSubject;
   public Asn1OpenExt extElem1;

}


//
// Type AsnSendMailResult
//

[ComVisible(false)]
public class AsnSendMailResult : Asn1Type 
{

   public AsnSendMailResult ()  
   {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   /// <summary>
   /// Stores both wrappers as given. Both must be non-null for Encode.
   /// </summary>
   public AsnSendMailResult (Asn1Boolean success_,
               Asn1UTF8String u8sErrReason_)
   {
      success = success_;
      u8sErrReason = u8sErrReason_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }



   /// <summary>
   /// Wraps a plain bool and string. A null string is passed on to the Asn1UTF8String constructor
   /// unchanged.
   /// </summary>
   public AsnSendMailResult (bool success_,
               string u8sErrReason_)
   {
      success = new Asn1Boolean (success_);
      u8sErrReason = new Asn1UTF8String (u8sErrReason_);
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   public void Init ()
   {
      success = null;
      u8sErrReason = null;
      extElem1 = null;
   }


   public override void Decode (Asn1BerDecodeBuffer buffer, 
                                bool explicitTagging, int implicitLength)
  {
      int reallen = (explicitTagging ? 
                     MatchTag (buffer, Asn1Tag.SEQUENCE) :
                     implicitLength);
      Init ();
      Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext (buffer, reallen);
      IntHolder llenVal = new IntHolder ();

//  decode success

{
      // Tag 1 is BOOLEAN, and it must come before the error reason.
      if (lcontext.MatchElemTag ((short)0, (short)0, 1,
                           llenVal, false))
      {
         success = new Asn1Boolean ();
         success.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
//  decode u8sErrReason

{
      if (lcontext.MatchElemTag ((short)0, (short)0, 12,
                           llenVal, false))
      {
         u8sErrReason = new Asn1UTF8String ();
         u8sErrReason.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
      // Either known tag appearing again after both fields counts as a sequence-order error, not
      // as an extension element.
      if (!lcontext.Expired ())
      {
         // decode extension element extElem1
           if (buffer.PeekTag ().Equals ((short)0, (short)0, 1) ||
               buffer.PeekTag ().Equals ((short)0, (short)0, 12))
              throw new Asn1SeqOrderException ();
         extElem1 = new Asn1OpenExt ();
         while (!lcontext.Expired ())
            extElem1.DecodeComponent (buffer);
      }
      else
         extElem1 = null;

      if (explicitTagging && (reallen == -9999))
         MatchTag (buffer, Asn1Tag.EOC);
   }


   /// <summary>
   /// Written in reverse: extension, then the error reason, then success.
   /// </summary>
   public override int Encode 
     (Asn1BerEncodeBuffer buffer, bool explicitTagging)  
   {
      int totalBytesEncoded = 0;
      
      int bytesEncoded;

   // encode extension element extElem1
      if (extElem1 != null)
      {
         bytesEncoded = extElem1.Encode (buffer, false);
         totalBytesEncoded += bytesEncoded;
      }


//  encode u8sErrReason

      bytesEncoded = u8sErrReason.Encode (buffer, true);
      // The error reason is required on the wire even for a success result, so it must be set, for
      // example to an empty string.
      totalBytesEncoded += bytesEncoded;

//  encode success

      bytesEncoded = success.Encode (buffer, true);
      totalBytesEncoded += bytesEncoded;

      // With success true and the reason "ok", the content is 3 bytes for the boolean plus 4 for
      // the string, 7 in all. The header 30 07 makes the return value 9.
      if (explicitTagging)
      {
         totalBytesEncoded += buffer.EncodeTagAndLength
           (Asn1Tag.SEQUENCE, totalBytesEncoded);
      }

      return totalBytesEncoded;
   }

   /// <summary>
   /// Prints success first and the reason second, matching the decode order.
   /// </summary>
   public override void Print (System.IO.TextWriter _out, 
                  string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (success != null)
      {
         success.Print (_out, "success", _level + 1);

      }

      if (u8sErrReason != null)
      {
         u8sErrReason.Print (_out, "u8sErrReason", _level + 1);

      }

      // print extension element extElem1
      if (extElem1 != null)
         extElem1.Print (_out, "extElem1", _level + 1);


      Indent (_out, _level);
      _out.WriteLine ("}");
   }


   //
   // Member objects
   //
   public Asn1Boolean success;
   public Asn1UTF8String u8sErrReason;
   public Asn1OpenExt extElem1;

}


//
// Type AsnSendSMSArgument
//

[ComVisible(false)]
public class AsnSendSMSArgument : Asn1Type 
{

   /// <summary>
   /// messages starts null and must be set before Encode.
   /// </summary>
   public AsnSendSMSArgument ()  
   {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   public AsnSendSMSArgument (AsnSMSMessages messages_)
   {
      messages = messages_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   public void Init ()
   {
      messages = null;
      extElem1 = null;
   }


   /// <summary>
   /// The layout is the same as the mail-list argument, with an SMS message list as the single
   /// required field.
   /// </summary>
   public override void Decode (Asn1BerDecodeBuffer buffer, 
                                bool explicitTagging, int implicitLength)
  {
      int reallen = (explicitTagging ? 
                     MatchTag (buffer, Asn1Tag.SEQUENCE) :
                     implicitLength);
      Init ();
      Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext (buffer, reallen);
      IntHolder llenVal = new IntHolder ();

//  decode messages

{
      // The message list arrives as a constructed SEQUENCE with tag 16, and a missing list is an
      // error.
      if (lcontext.MatchElemTag ((short)0, (short)32, 16,
                           llenVal, false))
      {
         messages = new AsnSMSMessages ();
         messages.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
      // A second SEQUENCE after the list cannot be an extension here, so it raises
      // Asn1SeqOrderException.
      if (!lcontext.Expired ())
      {
         // decode extension element extElem1
           if (buffer.PeekTag ().Equals ((short)0, (short)32, 16))
              throw new Asn1SeqOrderException ();
         extElem1 = new Asn1OpenExt ();
         while (!lcontext.Expired ())
            extElem1.DecodeComponent (buffer);
      }
      else
         extElem1 = null;

      if (explicitTagging && (reallen == -9999))
         MatchTag (buffer, Asn1Tag.EOC);
   }


   /// <summary>
   /// The extension is written first and the message list after it, then the optional outer header.
   /// </summary>
   public override int Encode 
     (Asn1BerEncodeBuffer buffer, bool explicitTagging)  
   {
      int totalBytesEncoded = 0;
      
      int bytesEncoded;

   // encode extension element extElem1
      if (extElem1 != null)
      {
         bytesEncoded = extElem1.Encode (buffer, false);
         totalBytesEncoded += bytesEncoded;
      }


//  encode messages

      bytesEncoded = messages.Encode (buffer, true);
      totalBytesEncoded += bytesEncoded;

      if (explicitTagging)
      {
         totalBytesEncoded += buffer.EncodeTagAndLength
           (Asn1Tag.SEQUENCE, totalBytesEncoded);
      }

      return totalBytesEncoded;
   }

   /// <summary>
   /// Prints the message list, then any extension, inside braces at the given level.
   /// </summary>
   public override void Print (System.IO.TextWriter _out, 
                  string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (messages != null)
      {
         messages.Print (_out, "messages", _level + 1);

      }

      // print extension element extElem1
      if (extElem1 != null)
         extElem1.Print (_out, "extElem1", _level + 1);


      Indent (_out, _level);
      _out.WriteLine ("}");
   }


   //
   // Member objects
   //
   public AsnSMSMessages messages;
   /// <summary>
   /// Unknown trailing elements from Decode, kept so they can be written again.
   /// </summary>
   public Asn1OpenExt extElem1;

}


//
// Type AsnSendSMSResult
//

[ComVisible(false)]
public class AsnSendSMSResult : Asn1Type 
{

   /// <summary>
   /// u8sCrossRefIDs starts null and must be set before Encode.
   /// </summary>
   public AsnSendSMSResult ()  
   {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   public AsnSendSMSResult (UTF8StringList u8sCrossRefIDs_)
   {
      u8sCrossRefIDs = u8sCrossRefIDs_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   public void Init ()
   {
      u8sCrossRefIDs = null;
      extElem1 = null;
   }


   /// <summary>
   /// Reads one required string list and then any extension elements.
   /// </summary>
   public override void Decode (Asn1BerDecodeBuffer buffer, 
                                bool explicitTagging, int implicitLength)
  {
      int reallen = (explicitTagging ? 
                     MatchTag (buffer, Asn1Tag.SEQUENCE) :
                     implicitLength);
      Init ();
      Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext (buffer, reallen);
      IntHolder llenVal = new IntHolder ();

//  decode u8sCrossRefIDs

{
      // The list of identifiers is a nested SEQUENCE, and its absence throws
      // Asn1MissingRequiredException.
      if (lcontext.MatchElemTag ((short)0, (short)32, 16,
                           llenVal, false))
      {
         u8sCrossRefIDs = new UTF8StringList ();
         u8sCrossRefIDs.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
      // Content left after the list becomes the extension, unless it begins with another SEQUENCE
      // tag.
      if (!lcontext.Expired ())
      {
         // decode extension element extElem1
           if (buffer.PeekTag ().Equals ((short)0, (short)32, 16))
              throw new Asn1SeqOrderException ();
         extElem1 = new Asn1OpenExt ();
         while (!lcontext.Expired ())
            extElem1.DecodeComponent (buffer);
      }
      else
         extElem1 = null;

      if (explicitTagging && (reallen == -9999))
         MatchTag (buffer, Asn1Tag.EOC);
   }


   /// <summary>
   /// Returns the byte count of the list and any extension, plus the header when explicitTagging is
   /// true.
   /// </summary>
   public override int Encode 
     (Asn1BerEncodeBuffer buffer, bool explicitTagging)  
   {
      int totalBytesEncoded = 0;
      
      int bytesEncoded;

   // encode extension element extElem1
      if (extElem1 != null)
      {
         bytesEncoded = extElem1.Encode (buffer, false);
         totalBytesEncoded += bytesEncoded;
      }


//  encode u8sCrossRefIDs

      bytesEncoded = u8sCrossRefIDs.Encode (buffer, true);
      totalBytesEncoded += bytesEncoded;

      if (explicitTagging)
      {
         totalBytesEncoded += buffer.EncodeTagAndLength
           (Asn1Tag.SEQUENCE, totalBytesEncoded);
      }

      return totalBytesEncoded;
   }

   /// <summary>
   /// Null fields are left out of the printed tree.
   /// </summary>
   public override void Print (System.IO.TextWriter _out, 
                  string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sCrossRefIDs != null)
      {
         u8sCrossRefIDs.Print (_out, "u8sCrossRefIDs", _level + 1);

      }

      // print extension element extElem1
      if (extElem1 != null)
         extElem1.Print (_out, "extElem1", _level + 1);


      Indent (_out, _level);
      _out.WriteLine ("}");
   }


   //
   // Member objects
   //
   public UTF8StringList u8sCrossRefIDs;
   public Asn1OpenExt extElem1;

}


//
// Type AsnServerBasedClientSettings
//

[ComVisible(false)]
public class AsnServerBasedClientSettings : Asn1Type 
{

   /// <summary>
   /// Both fields start null. osSettingsData is required for Encode, while optionalParams may stay
   /// null.
   /// </summary>
   public AsnServerBasedClientSettings ()  
   {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   public AsnServerBasedClientSettings (Asn1OctetString osSettingsData_,
                          AsnOptionalParameters optionalParams_)
   {
      osSettingsData = osSettingsData_;
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   /// <summary>
   /// Leaves optionalParams null, so Encode omits it completely.
   /// </summary>
   public AsnServerBasedClientSettings (Asn1OctetString osSettingsData_)
   {
      osSettingsData = osSettingsData_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }



   /// <summary>
   /// Wraps the raw byte array in an Asn1OctetString together with the optional parameters.
   /// </summary>
   public AsnServerBasedClientSettings (byte[] osSettingsData_,
                          AsnOptionalParameters optionalParams_)
   {
      osSettingsData = new Asn1OctetString (osSettingsData_);
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   public AsnServerBasedClientSettings (byte[] osSettingsData_)
   {
      osSettingsData = new Asn1OctetString (osSettingsData_);
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   /// <summary>
   /// This type has no extension field, so only the two declared fields are cleared.
   /// </summary>
   public void Init ()
   {
      osSettingsData = null;
      optionalParams = null;
   }


   /// <summary>
   /// Unlike the other types, this decoder reads no extension tail after its fields.
   /// </summary>
   public override void Decode (Asn1BerDecodeBuffer buffer, 
                                bool explicitTagging, int implicitLength)
  {
      int reallen = (explicitTagging ? 
                     MatchTag (buffer, Asn1Tag.SEQUENCE) :
                     implicitLength);
      Init ();
      Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext (buffer, reallen);
      IntHolder llenVal = new IntHolder ();

//  decode osSettingsData

{
      // Tag 4 is OCTET STRING, the required settings bytes.
      if (lcontext.MatchElemTag ((short)0, (short)0, 4,
                           llenVal, false))
      {
         osSettingsData = new Asn1OctetString ();
         osSettingsData.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
//  decode optionalParams

{
      // optionalParams is decoded only when a constructed SEQUENCE follows. With no else branch, a
      // missing or different tag leaves it null without error.
      if (lcontext.MatchElemTag ((short)0, (short)32, 16,
                           llenVal, false))
      {
         optionalParams = new AsnOptionalParameters ();
         optionalParams.Decode (buffer, true, llenVal.mValue);

      }
}
      // Consumes the closing end-of-contents tag under the same -9999 condition as the other
      // types.
      if (explicitTagging && (reallen == -9999))
         MatchTag (buffer, Asn1Tag.EOC);
   }


   /// <summary>
   /// The optional parameters come last on the wire, so they are written first and only when set.
   /// </summary>
   public override int Encode 
     (Asn1BerEncodeBuffer buffer, bool explicitTagging)  
   {
      int totalBytesEncoded = 0;
      
      int bytesEncoded;


//  encode optionalParams

      if (optionalParams != null)
      {
         bytesEncoded = optionalParams.Encode (buffer, true);
         totalBytesEncoded += bytesEncoded;
      }

//  encode osSettingsData

      bytesEncoded = osSettingsData.Encode (buffer, true);
      // osSettingsData is required, and a null value fails at the Encode call just above.
      totalBytesEncoded += bytesEncoded;

      if (explicitTagging)
      {
         totalBytesEncoded += buffer.EncodeTagAndLength
           (Asn1Tag.SEQUENCE, totalBytesEncoded);
      }

      return totalBytesEncoded;
   }

   /// <summary>
   /// Prints the settings bytes and then the optional parameters when each is present.
   /// </summary>
   public override void Print (System.IO.TextWriter _out, 
                  string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (osSettingsData != null)
      {
         osSettingsData.Print (_out, "osSettingsData", _level + 1);

      }

      if (optionalParams != null)
      {
         optionalParams.Print (_out, "optionalParams", _level + 1);

      }

      Indent (_out, _level);
      _out.WriteLine ("}");
   }


   //
   // Member objects
   //
   public Asn1OctetString osSettingsData;
   public AsnOptionalParameters optionalParams;

}


//
// Type AsnServerBasedClientSettingsEx
//

[ComVisible(false)]
public class AsnServerBasedClientSettingsEx : Asn1Type 
{

   /// <summary>
   /// u8sXMLSettingsData starts null and must be set before Encode.
   /// </summary>
   public AsnServerBasedClientSettingsEx ()  
   {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   public AsnServerBasedClientSettingsEx (Asn1UTF8String u8sXMLSettingsData_)
   {
      u8sXMLSettingsData = u8sXMLSettingsData_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }



   /// <summary>
   /// Wraps a plain string as the single UTF8String field.
   /// </summary>
   public AsnServerBasedClientSettingsEx (string u8sXMLSettingsData_)
   {
      u8sXMLSettingsData = new Asn1UTF8String (u8sXMLSettingsData_);
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }


   public void Init ()
   {
      u8sXMLSettingsData = null;
      extElem1 = null;
   }


   /// <summary>
   /// Reads one required UTF8String followed by any extension elements.
   /// </summary>
   public override void Decode (Asn1BerDecodeBuffer buffer, 
                                bool explicitTagging, int implicitLength)
  {
      int reallen = (explicitTagging ? 
                     MatchTag (buffer, Asn1Tag.SEQUENCE) :
                     implicitLength);
      Init ();
      Asn1BerDecodeContext lcontext = new Asn1BerDecodeContext (buffer, reallen);
      IntHolder llenVal = new IntHolder ();

//  decode u8sXMLSettingsData

{
      // A missing tag 12 at the start of the content throws Asn1MissingRequiredException.
      if (lcontext.MatchElemTag ((short)0, (short)0, 12,
                           llenVal, false))
      {
         u8sXMLSettingsData = new Asn1UTF8String ();
         u8sXMLSettingsData.Decode (buffer, true, llenVal.mValue);

      }
      else
      {
         throw new Asn1MissingRequiredException(buffer);
      }
}
      // A second UTF8String after the settings text is an ordering error. Any other remaining
      // element goes into extElem1.
      if (!lcontext.Expired ())
      {
         // decode extension element extElem1
           if (buffer.PeekTag ().Equals ((short)0, (short)0, 12))
              throw new Asn1SeqOrderException ();
         extElem1 = new Asn1OpenExt ();
         while (!lcontext.Expired ())
            extElem1.DecodeComponent (buffer);
      }
      else
         extElem1 = null;

      if (explicitTagging && (reallen == -9999))
         MatchTag (buffer, Asn1Tag.EOC);
   }


   /// <summary>
   /// The extension bytes are written first and the settings text second, then the optional
   /// SEQUENCE header.
   /// </summary>
   public override int Encode 
     (Asn1BerEncodeBuffer buffer, bool explicitTagging)  
   {
      int totalBytesEncoded = 0;
      
      int bytesEncoded;

   // encode extension element extElem1
      if (extElem1 != null)
      {
         bytesEncoded = extElem1.Encode (buffer, false);
         totalBytesEncoded += bytesEncoded;
      }


//  encode u8sXMLSettingsData

      bytesEncoded = u8sXMLSettingsData.Encode (buffer, true);
      totalBytesEncoded += bytesEncoded;

      if (explicitTagging)
      {
         totalBytesEncoded += buffer.EncodeTagAndLength
           (Asn1Tag.SEQUENCE, totalBytesEncoded);
      }

      return totalBytesEncoded;
   }

   /// <summary>
   /// Prints the text field and any extension one level deeper than the braces.
   /// </summary>
   public override void Print (System.IO.TextWriter _out, 
                  string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sXMLSettingsData != null)
      {
         u8sXMLSettingsData.Print (_out, "u8sXMLSettingsData", _level + 1);

      }

      // print extension element extElem1
      if (extElem1 != null)
         extElem1.Print (_out, "extElem1", _level + 1);


      Indent (_out, _level);
      _out.WriteLine ("}");
   }


   //
   // Member objects
   //
   public Asn1UTF8String u8sXMLSettingsData;
   /// <summary>
   /// Kept from Decode so that unknown extension elements are written back out by Encode.
   /// </summary>
   public Asn1OpenExt extElem1;

}
}
