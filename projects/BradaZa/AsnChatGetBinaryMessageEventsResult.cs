using System;

namespace BradaZa
{
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A class representing the AsnChatGetBinaryMessageEventsResult structure.
  /// </summary>
  [ComVisible(false)]
  public class AsnChatGetBinaryMessageEventsResult : Asn1Type
  {
    /// <summary>
    /// Mandatory result code. Encode has no null check, so it must be set first.
    /// </summary>
    public Asn1Integer iResult = null;

    /// <summary>
    /// Unknown trailing elements are kept here and written back out on encode.
    /// </summary>
    public Asn1OpenExt extElem1 = null;


    /// <summary>
    /// Constructor for the AsnChatGetBinaryMessageEventsResult class
    /// </summary>
    public AsnChatGetBinaryMessageEventsResult()
    {
      // Every constructor sets the runtime key for the ASN1C runtime.
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Constructor for the AsnChatGetBinaryMessageEventsResult class
    /// </summary>
    public AsnChatGetBinaryMessageEventsResult(Asn1Integer iResult_)
    {
      iResult = iResult_;

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatGetBinaryMessageEventsResult(long iResult_)
    {
      iResult = new Asn1Integer(iResult_);

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }


    /// <summary>
    /// Initialize the ASN.1 value
    /// </summary>
    public void Init()
    {
      // Reset first so nothing survives from an earlier decode of a reused instance.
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
      // The SEQUENCE header is read only with explicit tagging. Otherwise the length comes from
      // the caller.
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
        // Peek only, so the extension decoder still reads the full element.
        elemTag = buffer.PeekTag();

        // Check if unexpected element
        if (elemTag.Equals((short)0x00, (short)0x0000, (int)2))
        {
          // A repeated INTEGER is an order error, not an extension.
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
        // A length of -9999 means indefinite length, so the end-of-contents octets are consumed
        // here.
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
      // Built from the end backward. The SEQUENCE header is added last, once the length is known.
      int totalBytes = 0, bytes;


      // Encode any open type extensions
      if (extElem1 != null)
      {
        bytes = extElem1.Encode(buffer, false);
        totalBytes += bytes;
      }

      // Encode required element iResult
      bytes = iResult.Encode(buffer, true);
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
