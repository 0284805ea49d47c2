/*
 * Holds a BER SEQUENCE OF chat conversation records as a plain array. Decode reads records until
 * the enclosing length is used up and copies them into a new array. Encode writes them from last
 * to first so they come out in array order, then adds the sequence header when asked.
 */
namespace BradaZa
{
using System;
using System.IO;
using System.Collections;

using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE OF type.  
 */
public class AsnChatConversationList : Asn1Type
{
  public AsnChatConversation[] elements;
  
  

  public AsnChatConversationList() 
  {
    // Null here differs from an empty array. Encode reads elements.Length, so it needs an array,
    // while Decode always leaves one, zero-length when the content is empty.
    elements = null;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }
  public AsnChatConversationList(int numRecords) 
  {
    elements = new AsnChatConversation[numRecords];
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }
  public AsnChatConversationList(AsnChatConversation[] elements_) 
  {
    elements = elements_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  
  
  public override void Decode
  (Asn1BerDecodeBuffer buffer,
   bool explicitTagging,
   int implicitLength)
  {
    /* SEQUENCE OF Decode Variables */
    int seqOfDataLen = explicitTagging ?
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    ArrayList seqOfVector = new ArrayList();
    Asn1BerDecodeContext seqContext = 
      new Asn1BerDecodeContext(buffer, seqOfDataLen);
    
    

    AsnChatConversation o; 
    while (!seqContext.Expired()) 
    { 
      o = new AsnChatConversation();
      // Each record is decoded with explicit tagging, so it matches its own tag.
      o.Decode(buffer, true, 0); 
      seqOfVector.Add(o); 
      
    } 
    
    elements = new AsnChatConversation [seqOfVector.Count];
    Asn1Util.ToArray(seqOfVector
     , elements);
    

    if (explicitTagging && seqOfDataLen == Asn1Type.INDEFINITE_LENGTH)
      MatchTag(buffer, Asn1Tag.EOC);
  }
  
  public override int Encode
  (Asn1BerEncodeBuffer buffer,
   bool explicitTagging)
  {
    int encodedLength = 0; // stores length of encoded component
    int totalLength = 0;
  
    // For three elements the loop encodes index 2, then 1, then 0, which puts index 0 first in the
    // output.
    for (int i = elements.Length - 1; i >= 0; i--) {
    
      encodedLength = elements[i].Encode(buffer, true);
      totalLength += encodedLength;
    
    }
        

  
    if (explicitTagging)
    {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }
  
  public override void Print
  (TextWriter _out,
   System.String _varName,
   int _level)
  {
    if (elements != null) {
      for (int i = 0; i < elements.Length; i++) {
        string _elemName = _varName + "[" + Convert.ToString(i) + "]";
          // Elements print at the caller's level with no enclosing braces. They are named like
          // "list[0]" when _varName is "list".
          elements[i].Print(_out, _elemName, _level);
      }
    }
  }
}
}// end namespace
