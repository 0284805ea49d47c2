/*
 * Maps a BER SEQUENCE that holds one required INTEGER, iDeletedToSequenceID, plus optional open
 * extension data. Decode resets the fields, requires the integer first, and keeps whatever follows
 * as extension components. Encode writes the extension, the integer and then the header in that
 * order, because each write goes in front of what is already in the buffer. Print lists the
 * non-null fields inside braces, one level deeper.
 */
namespace BradaZa
{
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE type.  
 */
public class AsnChatDatabaseMaintenanceArgument : Asn1Type
{
    /// <summary>
    /// Required on the wire. It stays null after the parameterless constructor, and Encode uses it
    /// without a null check.
    /// </summary>
    public Asn1Integer iDeletedToSequenceID;
  
    public Asn1OpenExt extElem1;

    public AsnChatDatabaseMaintenanceArgument() 
  {
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);

  }
  /**
   * Constructor for required fields.
   * @param iDeletedToSequenceID
   */
  public AsnChatDatabaseMaintenanceArgument(
      Asn1Integer iDeletedToSequenceID_)
  {
    iDeletedToSequenceID = iDeletedToSequenceID_; 
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  /**
   * Constructor where possible to pass non-Asn1* types.
   * @param iDeletedToSequenceID
   */
  public AsnChatDatabaseMaintenanceArgument(
      long iDeletedToSequenceID_)
  {
    // Wraps the plain long in an Asn1Integer so Encode and Print work the same as with the other
    // constructors.
    iDeletedToSequenceID = new Asn1Integer (iDeletedToSequenceID_); 
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }


  
  public void Init()
  {
    iDeletedToSequenceID = null;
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
    // Clears both fields before reading, so nothing from an earlier decode of this instance
    // remains.
    Init();
    Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, seqDataLen);
    IntHolder elemLen = new IntHolder();


  
    // iDeletedToSequenceID [Elem 0] Asn1Integer 
    if (seqContext.MatchElemTag(0, 0, 2, elemLen, false))
    {
      // Universal tag number 2 is INTEGER. It must be the first component, or
      // Asn1MissingRequiredException is thrown.
      iDeletedToSequenceID = new Asn1Integer();
      iDeletedToSequenceID.Decode(buffer, true, elemLen.mValue);
    } else 
    {
      throw new Asn1MissingRequiredException(buffer);
    }

    // A second INTEGER after the required one is a misplaced root field and raises
    // Asn1SeqOrderException. Any other tag starts extension data, which is stored component by
    // component until the sequence ends.
    if (!seqContext.Expired())
    {
      // peek tag to determine presence of optional/default field
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(0, 0, 2))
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
    // With indefinite length, the closing end-of-contents marker is read here so the caller
    // resumes after this sequence.
    if (explicitTagging && seqDataLen == Asn1Type.INDEFINITE_LENGTH)
      MatchTag(buffer, Asn1Tag.EOC);
  }
  
  public override int Encode
  (Asn1BerEncodeBuffer buffer,
   bool explicitTagging)
  {
    int encodedLength = 0; // stores length of encoded component
    int totalLength = 0;

    // The extension goes in before the integer since encoding builds the output from back to
    // front. The integer therefore precedes it in the bytes.
    if (extElem1 != null)
    {
      encodedLength = extElem1.Encode(buffer, false);
      totalLength += encodedLength;
    }

    // iDeletedToSequenceID [Elem 0] Asn1Integer 
    encodedLength = iDeletedToSequenceID.Encode(buffer, true);
    totalLength += encodedLength;

    if (explicitTagging)
    {
      // The header is added only under explicit tagging, and the returned length includes it. For
      // example, a 3-byte integer encoding plus a 2-byte header returns 5.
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
    if (iDeletedToSequenceID != null)
      iDeletedToSequenceID.Print(_out, "iDeletedToSequenceID", _level+1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");
    
  }
}

}// end namespace
