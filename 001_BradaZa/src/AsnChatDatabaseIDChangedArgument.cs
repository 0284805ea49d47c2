/*
 * Maps a BER SEQUENCE that carries one required UTF8String database ID and optional open extension
 * data. Decode resets the fields, requires the ID first, then keeps any remaining components as
 * extension data. Encode writes the extension, then the ID, and finally the header, since each
 * write lands in front of earlier output. Print shows the non-null fields in an indented block.
 */
namespace BradaZa
{
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE type.  
 */
public class AsnChatDatabaseIDChangedArgument : Asn1Type
{
    /// <summary>
    /// Null after the parameterless constructor and after Init. Encode dereferences it unchecked,
    /// so it must be assigned first.
    /// </summary>
    public Asn1UTF8String u8sDatabaseID;
  
    public Asn1OpenExt extElem1;

    public AsnChatDatabaseIDChangedArgument() 
  {
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);

  }
  /**
   * Constructor for required fields.
   * @param u8sDatabaseID
   */
  public AsnChatDatabaseIDChangedArgument(
      Asn1UTF8String u8sDatabaseID_)
  {
    u8sDatabaseID = u8sDatabaseID_; 
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  /**
   * Constructor where possible to pass non-Asn1* types.
   * @param u8sDatabaseID
   */
  public AsnChatDatabaseIDChangedArgument(
      string u8sDatabaseID_)
  {
    u8sDatabaseID = new Asn1UTF8String (u8sDatabaseID_); 
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }


  
  public void Init()
  {
    u8sDatabaseID = null;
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
    // Resets both fields so values from a previous decode of this instance do not survive.
    Init();
    Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqDataLen);
    IntHolder elemLen = new IntHolder();


  
    // u8sDatabaseID [Elem 0] Asn1UTF8String 
    if (seqContext.MatchElemTag(0, 0, 12, elemLen, false))
    {
      // Universal tag 12 (UTF8String) must come first in the sequence. Otherwise decoding stops
      // with Asn1MissingRequiredException.
      u8sDatabaseID = new Asn1UTF8String();
      u8sDatabaseID.Decode(buffer, true, elemLen.mValue);
    } else 
    {
      throw new Asn1MissingRequiredException(buffer);
    }

    // For content left after the ID, a second UTF8String tag is rejected as out of order. Any
    // other tag begins extension data, and DecodeComponent runs until the sequence length is
    // consumed.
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
    // For an indefinite-length encoding, the end-of-contents marker is matched here so the buffer
    // position ends up past this value.
    if (explicitTagging && seqDataLen == Asn1Type.INDEFINITE_LENGTH)
      MatchTag(buffer, Asn1Tag.EOC);
  }
  
  public override int Encode
  (Asn1BerEncodeBuffer buffer,
   bool explicitTagging)
  {
    int encodedLength = 0; // stores length of encoded component
    int totalLength = 0;

    // The extension is written before the ID because each Encode call places its bytes in front of
    // earlier output. The decoded order therefore has the ID first.
    if (extElem1 != null)
    {
      encodedLength = extElem1.Encode(buffer, false);
      totalLength += encodedLength;
    }

    // u8sDatabaseID [Elem 0] Asn1UTF8String 
    encodedLength = u8sDatabaseID.Encode(buffer, true);
    totalLength += encodedLength;

    if (explicitTagging)
    {
      // The header is added only for explicit tagging, and the returned total counts it. For
      // example, 12 content bytes plus 2 header bytes give 14.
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
    if (u8sDatabaseID != null)
      u8sDatabaseID.Print(_out, "u8sDatabaseID", _level+1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");
    
  }
}

}// end namespace
