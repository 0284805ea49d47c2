/*
 * Maps a BER SEQUENCE to and from three public UTF8String fields, a conversation ID, a sender URI
 * and an image hash, plus optional open extension data. Decode clears the fields through Init,
 * reads the three strings in a fixed order, and gathers anything left in the sequence into
 * extElem1. Encode writes the same parts in reverse, because each piece goes in front of the bytes
 * already written, and adds the tag and length last. Print dumps the non-null fields as an
 * indented block.
 */
namespace BradaZa
{
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE type.  
 */
public class AsnChatConversationAvatarChangedArgument : Asn1Type
{
    /// <summary>
    /// Required on the wire. The parameterless constructor leaves it null, and Encode dereferences
    /// it without a check, so it must be set before encoding.
    /// </summary>
    public Asn1UTF8String u8sConversationID;
    public Asn1UTF8String u8sSenderURI;
    public Asn1UTF8String u8sImageHash;
  
    /// <summary>
    /// Holds unknown trailing components as raw open-type data. It is null when the sequence ends
    /// right after the three strings.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnChatConversationAvatarChangedArgument() 
  {
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);

  }
  /**
   * Constructor for required fields.
   * @param u8sConversationID
   * @param u8sSenderURI
   * @param u8sImageHash
   */
  public AsnChatConversationAvatarChangedArgument(
      Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sSenderURI_, Asn1UTF8String u8sImageHash_)
  {
    u8sConversationID = u8sConversationID_; 
    u8sSenderURI = u8sSenderURI_; 
    u8sImageHash = u8sImageHash_; 
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  /**
   * Constructor where possible to pass non-Asn1* types.
   * @param u8sConversationID
   * @param u8sSenderURI
   * @param u8sImageHash
   */
  public AsnChatConversationAvatarChangedArgument(
      string u8sConversationID_, string u8sSenderURI_, string u8sImageHash_)
  {
    u8sConversationID = new Asn1UTF8String (u8sConversationID_); 
    u8sSenderURI = new Asn1UTF8String (u8sSenderURI_); 
    u8sImageHash = new Asn1UTF8String (u8sImageHash_); 
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }


  
  public void Init()
  {
    u8sConversationID = null;
    u8sSenderURI = null;
    u8sImageHash = null;
    extElem1 = null;
  }
  
  public override void Decode
  (Asn1BerDecodeBuffer buffer,
   bool explicitTagging,
   int implicitLength)
  {
    /* SEQUENCE Decode Variables */
    int seqDataLen = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Clears every field first, so values from an earlier decode of this instance do not mix with
    // the new ones.
    Init();
    Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqDataLen);
    IntHolder elemLen = new IntHolder();


  
    // u8sConversationID [Elem 0] Asn1UTF8String 
    if (seqContext.MatchElemTag(0, 0, 12, elemLen, false))
    {
      // Class 0, form 0, number 12 is the universal UTF8String tag. A missing or different tag at
      // this position throws Asn1MissingRequiredException, because all three strings are required
      // and their order is fixed.
      u8sConversationID = new Asn1UTF8String();
      u8sConversationID.Decode(buffer, true, elemLen.mValue);
    } else 
    {
      throw new Asn1MissingRequiredException(buffer);
    }

    // u8sSenderURI [Elem 1] Asn1UTF8String 
    if (seqContext.MatchElemTag(0, 0, 12, elemLen, false))
    {
      u8sSenderURI = new Asn1UTF8String();
      u8sSenderURI.Decode(buffer, true, elemLen.mValue);
    } else 
    {
      throw new Asn1MissingRequiredException(buffer);
    }

    // u8sImageHash [Elem 2] Asn1UTF8String 
    if (seqContext.MatchElemTag(0, 0, 12, elemLen, false))
    {
      u8sImageHash = new Asn1UTF8String();
      u8sImageHash.Decode(buffer, true, elemLen.mValue);
    } else 
    {
      throw new Asn1MissingRequiredException(buffer);
    }

    // If bytes remain after the three strings, another UTF8String tag means a root field is out of
    // place and raises Asn1SeqOrderException. Any other tag starts the extension, and every
    // remaining component up to the end of the sequence is appended to extElem1.
    if (!seqContext.Expired())
    {
      // peek tag to determine presence of optional/default field
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(0, 0, 12))
      {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (!seqContext.Expired())
      {
          extElem1.DecodeComponent(buffer);
      }
    }
    else
      extElem1 = null;
    // An indefinite-length sequence ends with an end-of-contents marker. It is consumed here so
    // the buffer is left just after this value.
    if (explicitTagging && seqDataLen == Asn1Type.INDEFINITE_LENGTH)
      MatchTag(buffer, Asn1Tag.EOC);
  }
  
  public override int Encode
  (Asn1BerEncodeBuffer buffer,
   bool explicitTagging)
  {
    int encodedLength = 0; // stores length of encoded component
    int totalLength = 0;

    // Parts are encoded from last to first (extension, image hash, sender URI, conversation ID),
    // so the output reads in decode order.
    if (extElem1 != null)
    {
      encodedLength = extElem1.Encode(buffer, false);
      totalLength += encodedLength;
    }

    // u8sImageHash [Elem 2] Asn1UTF8String 
    encodedLength = u8sImageHash.Encode(buffer, true);
    totalLength += encodedLength;
    // u8sSenderURI [Elem 1] Asn1UTF8String 
    encodedLength = u8sSenderURI.Encode(buffer, true);
    totalLength += encodedLength;
    // u8sConversationID [Elem 0] Asn1UTF8String 
    encodedLength = u8sConversationID.Encode(buffer, true);
    totalLength += encodedLength;

    if (explicitTagging)
    {
      // The header is added only for explicit tagging, and the returned count includes its bytes.
      // For example, 30 content bytes plus a two-byte tag and length return 32.
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }
  
  public override void Print
  (TextWriter _out,
   System.String _varName,
   int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName +" {");
    // Null fields are skipped, so a partly built object still prints. Nested values are indented
    // one level deeper.
    if (u8sConversationID != null)
      u8sConversationID.Print(_out, "u8sConversationID", _level+1);
    if (u8sSenderURI != null)
      u8sSenderURI.Print(_out, "u8sSenderURI", _level+1);
    if (u8sImageHash != null)
      u8sImageHash.Print(_out, "u8sImageHash", _level+1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");
    
  }
}

}// end namespace
