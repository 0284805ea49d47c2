using System;

namespace BradaZa
{
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A class representing the AsnChatForwardResult structure.
  /// </summary>
  [ComVisible(false)]
  public class AsnChatForwardResult : Asn1Type
  {
    /// <summary>
    /// Mandatory. Encode has no null check.
    /// </summary>
    public Asn1Integer iResult = null;

    /// <summary>
    /// Mandatory, and it shares the INTEGER tag with iResult. The two are told apart only by
    /// position.
    /// </summary>
    public Asn1Integer iConvSequenceID = null;

    /// <summary>
    /// Unknown trailing elements, kept so they can be re-encoded unchanged.
    /// </summary>
    public Asn1OpenExt extElem1 = null;


    /// <summary>
    /// Constructor for the AsnChatForwardResult class
    /// </summary>
    public AsnChatForwardResult()
    {
      // Each constructor sets the runtime key the ASN1C runtime uses with this type.
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Constructor for the AsnChatForwardResult class
    /// </summary>
    public AsnChatForwardResult(Asn1Integer iResult_, Asn1Integer iConvSequenceID_)
    {
      iResult = iResult_;
      iConvSequenceID = iConvSequenceID_;

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatForwardResult(long iResult_, long iConvSequenceID_)
    {
      iResult = new Asn1Integer(iResult_);
      iConvSequenceID = new Asn1Integer(iConvSequenceID_);

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }


    /// <summary>
    /// Initialize the ASN.1 value
    /// </summary>
    public void Init()
    {
      // Reset first, so a reused instance never keeps fields from an earlier decode.
      iResult = null;
      iConvSequenceID = null;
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
      // Explicit tagging reads the SEQUENCE header. Otherwise the length comes from the caller's
      // implicit tag.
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

      // A Universal tag (0x02) for the variable "iConvSequenceID": a mandatory 
      // element of the sequence type
      if (context.MatchElemTag((short)0x00, (short)0x0000, (int)2, mRefInt, false))
      {
        // Both integers carry the same universal tag, so the first one read always becomes iResult
        // and the second iConvSequenceID.
        iConvSequenceID = new Asn1Integer();
        iConvSequenceID.Decode(buffer, true, mRefInt.mValue);
      }
      else
        // Required element is missing.
        throw new Asn1MissingRequiredException(buffer);

      // Check if there are any more elements
      if (!context.Expired())
      {
        elemTag = buffer.PeekTag();

        // Check if unexpected element
        if (elemTag.Equals((short)0x00, (short)0x0000, (int)2))
        {
          // A third INTEGER cannot be an extension and is treated as a sequence-order error.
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
        // A length of -9999 signals indefinite length, so the end-of-contents marker is matched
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
      // Encoding runs backward: extensions first, then iConvSequenceID, then iResult. This makes
      // iResult come first on the wire.
      int totalBytes = 0, bytes;


      // Encode any open type extensions
      if (extElem1 != null)
      {
        bytes = extElem1.Encode(buffer, false);
        totalBytes += bytes;
      }

      // Encode required element iConvSequenceID
      bytes = iConvSequenceID.Encode(buffer, true);
      // Swapping this block with the iResult block would swap the two integers on the wire, since
      // decode tells them apart only by order.
      totalBytes += bytes;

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

      if (iConvSequenceID != null)
        iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }


  }


}
