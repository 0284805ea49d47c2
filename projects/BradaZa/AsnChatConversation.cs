/*
 * Maps one chat conversation record to and from a BER-encoded ASN.1 SEQUENCE. The record holds two
 * UTF8String fields, three INTEGER fields and a nested party list. Decode reads the fields in
 * declared order and throws if any is absent. It then gathers any unknown trailing components into
 * an open extension. Encode writes the same fields in reverse, so the extension comes first and
 * the SEQUENCE header last. Print dumps the non-null fields as an indented tree.
 */
namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnChatConversation : Com.Garlabex.Asn1.Runtime.Asn1Type {
  
    /// <summary>
    /// These six fields are the root components in wire order. Decode fails if any is missing, and
    /// Encode dereferences each without a null check, so all six must be set before encoding.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationName;
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iConversationType;
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID;
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iGlobTransactionID;
    public AsnChatParties asnChatParties;

    /// <summary>
    /// Holds any components that follow the six root fields. It is null when none were present, and
    /// Encode then skips it.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    /// <summary>
    /// The fields are left null here and must be assigned before Encode is called.
    /// </summary>
    public AsnChatConversation () 
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
 
    public AsnChatConversation 
    (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationName_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConversationType_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iGlobTransactionID_, AsnChatParties asnChatParties_) 
    {
      u8sConversationID = u8sConversationID_;
      u8sConversationName = u8sConversationName_;
      iConversationType = iConversationType_;
      iConvSequenceID = iConvSequenceID_;
      iGlobTransactionID = iGlobTransactionID_;
      asnChatParties = asnChatParties_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    /// <summary>
    /// A convenience form that wraps plain strings and longs in the runtime's UTF8String and
    /// Integer types. The party list is stored as passed.
    /// </summary>
    public AsnChatConversation(string u8sConversationID_, string u8sConversationName_, long iConversationType_, long iConvSequenceID_, long iGlobTransactionID_, AsnChatParties asnChatParties_) 
    {
      u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
      u8sConversationName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationName_);
      iConversationType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iConversationType_);
      iConvSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iConvSequenceID_);
      iGlobTransactionID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iGlobTransactionID_);
      asnChatParties = asnChatParties_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    
    /// <summary>
    /// Decode calls this before reading, so an instance that is decoded again keeps no values from
    /// an earlier message.
    /// </summary>
    public void Init()
    {
      u8sConversationID = null;
      u8sConversationName = null;
      iConversationType = null;
      iConvSequenceID = null;
      iGlobTransactionID = null;
      asnChatParties = null;
      extElem1 = null;
    }

    public override void 
    Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // With explicit tagging the outer SEQUENCE tag is matched here and its length read.
      // Otherwise the caller's implicit length is used.
      int len =
      explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);

      Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();
      // Universal class (0), primitive (0), tag 12 is UTF8String. On a match, elemLen receives the
      // element's length and the field is decoded from the buffer.
      if (context.MatchElemTag ((short)0, (short)0,
      12, elemLen, false)) {
        u8sConversationID =
        new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sConversationID.Decode (buffer, true,
        elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((short)0, (short)0,
      12, elemLen, false)) {
        u8sConversationName =
        new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sConversationName.Decode (buffer, true,
        elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      // Tag 2 is the universal INTEGER. The same test is used for all three integer fields, so
      // they are told apart only by their position.
      if (context.MatchElemTag ((short)0, (short)0,
      2, elemLen, false)) {
        iConversationType =
        new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iConversationType.Decode (buffer, true,
        elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((short)0, (short)0,
      2, elemLen, false)) {
        iConvSequenceID =
        new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iConvSequenceID.Decode (buffer, true,
        elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((short)0, (short)0,
      2, elemLen, false)) {
        iGlobTransactionID =
        new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iGlobTransactionID.Decode (buffer, true,
        elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      // Constructed form (32) of universal tag 16, a nested SEQUENCE, which is decoded as the
      // party list.
      if (context.MatchElemTag ((short)0, (short)32,
      16, elemLen, false)) {
        asnChatParties = new AsnChatParties ();
        asnChatParties.Decode (buffer, true, elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      {
        // Any bytes left inside the SEQUENCE after the root fields are taken as extension
        // components.
        if (!context.Expired()) {
          Com.Garlabex.Asn1.Runtime.Asn1Tag tag =
          buffer.PeekTag ();
          // A leftover element tagged like one of the root field types means a root field is
          // repeated or out of order, not an extension. Such a SEQUENCE is rejected.
          if (tag.Equals((short)0, (short)0, 12) || 
              tag.Equals((short)0, (short)0, 2) || 
              tag.Equals((short)0, (short)32, 16))
            throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
          extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent (buffer);
        }
        else
          extElem1 = null;
      }
      // When explicit tagging returned the length value -9999, an end-of-contents tag is consumed
      // after the fields so the buffer is left past this SEQUENCE.
      if (explicitTagging && len == -9999)
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      return;
    }

    public override int 
    Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Fields are encoded in reverse of the order Decode reads them. Each Encode call returns its
      // byte count, and these counts are summed.
      int totalEncodedLen = 0;
      int encodedLen;
      {
        if (extElem1 != null) {
          // Encoded without its own tag wrapper, because the extension's components already carry
          // their own tags.
          encodedLen = extElem1.Encode (buffer, false);
          totalEncodedLen += encodedLen;
        }
      }
      
      encodedLen = asnChatParties.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      encodedLen = iGlobTransactionID.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      encodedLen = iConvSequenceID.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      encodedLen = iConversationType.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      encodedLen = u8sConversationName.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      encodedLen = u8sConversationID.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      // The header goes last because its length must cover all content. For example, 40 content
      // bytes plus a one-byte tag and a one-byte short-form length give 42.
      if (explicitTagging) {
        totalEncodedLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLen);
      }
      return totalEncodedLen;
    }

    public override void 
    Print (System.IO.TextWriter _out, string _varName, int _level) {
      // Prints "name {", then each non-null field one level deeper, then a closing brace at the
      // original level.
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sConversationID != null) {
        u8sConversationID.Print (_out,
        "u8sConversationID", _level + 1);
      }
    
      if (u8sConversationName != null) {
        u8sConversationName.Print (_out,
        "u8sConversationName", _level + 1);
      }
    
      if (iConversationType != null) {
        iConversationType.Print (_out,
        "iConversationType", _level + 1);
      }
    
      if (iConvSequenceID != null) {
        iConvSequenceID.Print (_out,
        "iConvSequenceID", _level + 1);
      }
    
      if (iGlobTransactionID != null) {
        iGlobTransactionID.Print (_out,
        "iGlobTransactionID", _level + 1);
      }
    
      if (asnChatParties != null) {
        asnChatParties.Print (_out,
        "asnChatParties", _level + 1);
      }
    
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  }
}
