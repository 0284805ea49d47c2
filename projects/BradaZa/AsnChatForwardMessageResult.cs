using System;

namespace BradaZa
{
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A class representing the AsnChatForwardMessageResult structure.
  /// </summary>
  [ComVisible(false)]
  public class AsnChatForwardMessageResult : Asn1Type
  {
    /// <summary>
    /// Mandatory result code. Encode dereferences it without a null check, so it must be set before
    /// encoding.
    /// </summary>
    public Asn1Integer iResult = null;

    /// <summary>
    /// Holds any trailing elements this type does not know. They are kept so they can be written
    /// back out unchanged.
    /// </summary>
    public Asn1OpenExt extElem1 = null;


    /// <summary>
    /// Constructor for the AsnChatForwardMessageResult class
    /// </summary>
    public AsnChatForwardMessageResult()
    {
      // Every constructor sets the same runtime key before the value is used with the ASN1C
      // runtime.
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Constructor for the AsnChatForwardMessageResult class
    /// </summary>
    public AsnChatForwardMessageResult(Asn1Integer iResult_)
    {
      iResult = iResult_;

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatForwardMessageResult(long iResult_)
    {
      iResult = new Asn1Integer(iResult_);

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }


    /// <summary>
    /// Initialize the ASN.1 value
    /// </summary>
    public void Init()
    {
      // Clearing every field lets a reused instance decode without keeping values from an earlier
      // message.
      iResult = null;
      extElem1 = null;
    }


    /// <summary>
    /// Decode an ASN.1 value from the specified buffer
    /// using Basic Encoding Rules (BER)
    /// </summary>
    /// <param name="buffer">Buffer containing encoded value</param>
    /// <param name="explicitTagging">true to first decode and match the identifier octets and length octets for the type, false if not</param>
    /// <param name="implicitLength">The length of the content in bytes for implicit tagged types</param>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, the SEQUENCE header is read here and its length is used. Otherwise
      // the caller supplies the length from an outer implicit tag.
      int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
      Asn1Tag elemTag;
      var mRefInt = new IntHolder();


      // A Universal tag (0x02) for the variable "iResult": a mandatory 
      // element of the sequence type
      if (context.MatchElemTag((short)0x00, (short)0x0000, (int)2, mRefInt, false))
      {
        iResult = new Asn1Integer();
        iResult.Decode(buffer, true, mRefInt.mValue);
      }
      else
        // Required element is missing.
        throw new Asn1MissingRequiredException(buffer);

      // Check if there are any more elements
      if (!context.Expired())
      {
        // Peeking leaves the tag unread, so the extension decoder below still sees the whole
        // element.
        elemTag = buffer.PeekTag();

        // Check if unexpected element
        if (elemTag.Equals((short)0x00, (short)0x0000, (int)2))
        {
          // A second INTEGER here is a repeat of iResult, so it is rejected as out of order rather
          // than taken as an extension.
          throw new Asn1SeqOrderException();
        }

        // Decode the open type extension
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;


      // Decode an EOC tag if type has unknown length
      if (explicitTagging && len == -9999)
      {
        // A length of -9999 marks indefinite-length form, so the closing end-of-contents octets
        // must be consumed here.
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }


    /// <summary>
    /// Encode an ASN.1 value to the specified buffer
    /// according to Basic Encoding Rules (BER)
    /// </summary>
    /// <param name="buffer">Buffer to encode value into</param>
    /// <param name="explicitTagging">true to encode the identifier octets and length octets for the type, false if not</param>
    /// <returns>Number of octets encoded</returns>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // Elements are written last-to-first, so the buffer fills from the end. The SEQUENCE header
      // goes on last because its length is only then known.
      int totalBytes = 0, bytes;


      // Encode any open type extensions
      if (extElem1 != null)
      {
        bytes = extElem1.Encode(buffer, false);
        totalBytes += bytes;
      }

      // Encode required element iResult
      bytes = iResult.Encode(buffer, true);
      // For example, iResult = 0 encodes as 02 01 00 (3 bytes). The SEQUENCE header 30 03 then
      // brings the total to 5.
      totalBytes += bytes;


      // Encode length and tag if required
      if (explicitTagging)
        totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);


      return totalBytes;
    }


    /// <summary>
    /// Print the ASN.1 value.  Primarily useful for debugging.
    /// </summary>
    /// <param name="_out">Output stream to print the value to.</param>
    /// <param name="_varName">variable name</param>
    /// <param name="_level">Level (in number of tabs) to indent this element</param>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");

      if (iResult != null)
        iResult.Print(_out, "iResult", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }


  }


}
