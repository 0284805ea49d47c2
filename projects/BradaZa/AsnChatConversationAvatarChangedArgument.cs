/*
 * Maps an avatar-changed notice to and from a BER SEQUENCE. The notice carries three required
 * UTF8String fields: a conversation id, a sender URI and an image hash. Decode requires all three
 * in order and then gathers any remaining components into an open extension. Encode writes the
 * extension first, the strings in reverse and the SEQUENCE header last. Print writes the non-null
 * fields as an indented block.
 */
namespace BradaZa
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnChatConversationAvatarChangedArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
  
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSenderURI;
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sImageHash;

    /// <summary>
    /// Holds components that follow the three strings. It is null when the SEQUENCE ends after
    /// them.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves all fields null. All three strings must be assigned before Encode, which dereferences
    /// them unchecked.
    /// </summary>
    public AsnChatConversationAvatarChangedArgument () 
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
 
    public AsnChatConversationAvatarChangedArgument 
    (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSenderURI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sImageHash_) 
    {
      u8sConversationID = u8sConversationID_;
      u8sSenderURI = u8sSenderURI_;
      u8sImageHash = u8sImageHash_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    /// <summary>
    /// Wraps each plain string in the runtime's UTF8String type.
    /// </summary>
    public AsnChatConversationAvatarChangedArgument(string u8sConversationID_, string u8sSenderURI_, string u8sImageHash_) 
    {
      u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
      u8sSenderURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSenderURI_);
      u8sImageHash = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sImageHash_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    
    /// <summary>
    /// Decode calls this so that reusing an instance leaves no field from an earlier decode behind.
    /// </summary>
    public void Init()
    {
      u8sConversationID = null;
      u8sSenderURI = null;
      u8sImageHash = null;
      extElem1 = null;
    }

    public override void 
    Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // Explicit tagging matches the SEQUENCE tag and reads its length. Otherwise the caller's
      // implicit length is used.
      int len =
      explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
      new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);

      Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();
      // All three fields use universal tag 12 (UTF8String), so only their order tells them apart.
      // A missing one raises a missing-required exception.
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
        u8sSenderURI =
        new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sSenderURI.Decode (buffer, true,
        elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag ((short)0, (short)0,
      12, elemLen, false)) {
        u8sImageHash =
        new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sImageHash.Decode (buffer, true,
        elemLen.mValue);
      }
      else 
        throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
      {
        // Leftover content after the strings becomes extension data. A fourth UTF8String there is
        // rejected as an ordering error, not accepted as an extension.
        if (!context.Expired()) {
          Com.Garlabex.Asn1.Runtime.Asn1Tag tag =
          buffer.PeekTag ();
          if (tag.Equals((short)0, (short)0, 12)
            )
            throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
          extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent (buffer);
        }
        else
          extElem1 = null;
      }
      // For a length value of -9999 under explicit tagging, the closing end-of-contents tag is
      // read here.
      if (explicitTagging && len == -9999)
      MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      return;
    }

    public override int 
    Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Encoding runs back to front: extension, image hash, sender URI, conversation id, then the
      // header sized from the running total.
      int totalEncodedLen = 0;
      int encodedLen;
      {
        if (extElem1 != null) {
          encodedLen = extElem1.Encode (buffer, false);
          totalEncodedLen += encodedLen;
        }
      }
      
      encodedLen = u8sImageHash.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      encodedLen = u8sSenderURI.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      encodedLen = u8sConversationID.Encode (buffer, true);

      totalEncodedLen += encodedLen;

      
      // Adds the tag and length bytes to the total. For example, 30 content bytes become 32 with a
      // one-byte tag and a one-byte length.
      if (explicitTagging) {
        totalEncodedLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLen);
      }
      return totalEncodedLen;
    }

    public override void 
    Print (System.IO.TextWriter _out, string _varName, int _level) {
      // Fields that are null are skipped, so a partly filled object can still be printed.
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (u8sConversationID != null) {
        u8sConversationID.Print (_out,
        "u8sConversationID", _level + 1);
      }
    
      if (u8sSenderURI != null) {
        u8sSenderURI.Print (_out,
        "u8sSenderURI", _level + 1);
      }
    
      if (u8sImageHash != null) {
        u8sImageHash.Print (_out,
        "u8sImageHash", _level + 1);
      }
    
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1);
      }

      Indent (_out, _level);
      _out.WriteLine ("}");
    }
  }
}
