using System;

namespace BradaZa
{
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A class representing the AsnChatGetBinaryMessageEventsArgument structure.
  /// </summary>
  [ComVisible(false)]
  public class AsnChatGetBinaryMessageEventsArgument : Asn1Type
  {
    /// <summary>
    /// Mandatory choice. It is recognised only by the context tags [0] or [1].
    /// </summary>
    public AsnConversationIDChoice asnConversationIDChoice = null;

    /// <summary>
    /// Mandatory, with a universal INTEGER tag.
    /// </summary>
    public Asn1Integer iPageSize = null;

    /// <summary>
    /// Optional, implicitly tagged [0]. It stays null when absent.
    /// </summary>
    public Asn1Integer iPageOffset = null;

    /// <summary>
    /// Optional, implicitly tagged [1].
    /// </summary>
    public Asn1Integer iLastKnownGlobTransactionID = null;

    /// <summary>
    /// Optional, implicitly tagged [2].
    /// </summary>
    public Asn1UTF8String u8sEventListCrossRefID = null;

    public Asn1OpenExt extElem1 = null;


    /// <summary>
    /// Constructor for the AsnChatGetBinaryMessageEventsArgument class
    /// </summary>
    public AsnChatGetBinaryMessageEventsArgument()
    {
      // Each constructor registers the runtime key before the value is used.
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Constructor for the AsnChatGetBinaryMessageEventsArgument class
    /// </summary>
    public AsnChatGetBinaryMessageEventsArgument(AsnConversationIDChoice asnConversationIDChoice_, Asn1Integer iPageSize_, Asn1Integer iPageOffset_, Asn1Integer iLastKnownGlobTransactionID_, Asn1UTF8String u8sEventListCrossRefID_)
    {
      asnConversationIDChoice = asnConversationIDChoice_;
      iPageSize = iPageSize_;
      iPageOffset = iPageOffset_;
      iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
      u8sEventListCrossRefID = u8sEventListCrossRefID_;

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Minimal form. The optional fields stay null and are left out when encoding.
    /// </summary>
    public AsnChatGetBinaryMessageEventsArgument(AsnConversationIDChoice asnConversationIDChoice_, Asn1Integer iPageSize_)
    {
      asnConversationIDChoice = asnConversationIDChoice_;
      iPageSize = iPageSize_;

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatGetBinaryMessageEventsArgument(AsnConversationIDChoice asnConversationIDChoice_, long iPageSize_, long iPageOffset_, long iLastKnownGlobTransactionID_, string u8sEventListCrossRefID_)
    {
      asnConversationIDChoice = asnConversationIDChoice_;
      iPageSize = new Asn1Integer(iPageSize_);
      iPageOffset = new Asn1Integer(iPageOffset_);
      iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
      u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatGetBinaryMessageEventsArgument(AsnConversationIDChoice asnConversationIDChoice_, long iPageSize_)
    {
      asnConversationIDChoice = asnConversationIDChoice_;
      iPageSize = new Asn1Integer(iPageSize_);

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }


    /// <summary>
    /// Initialize the ASN.1 value
    /// </summary>
    public void Init()
    {
      // Clearing all fields keeps absent optionals null after a reused instance decodes.
      asnConversationIDChoice = null;
      iPageSize = null;
      iPageOffset = null;
      iLastKnownGlobTransactionID = null;
      u8sEventListCrossRefID = null;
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
      // Explicit tagging reads the SEQUENCE header. Otherwise the caller's implicit length
      // applies.
      int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
      Asn1Tag elemTag;
      var mRefInt = new IntHolder();


      // Decode the required choice element asnConversationIDChoice
      if (!context.Expired())
      {
        // The choice is identified by peeking, so its own Decode still reads the tag itself.
        elemTag = buffer.PeekTag();

        // Check all possible choices for a match
        if (elemTag.Equals((short)0x80, (short)0x0000, (int)0) || elemTag.Equals((short)0x80, (short)0x0000, (int)1))
        {
          asnConversationIDChoice = new AsnConversationIDChoice();
          // The choice decodes with explicit tagging, so the length passed in here is not the one
          // that sizes it.
          asnConversationIDChoice.Decode(buffer, true, mRefInt.mValue);
        }
        else {
          // Any tag other than [0] or [1] in the first position means the required choice is
          // absent.
          throw new Asn1MissingRequiredException(buffer);
        }
      }
      else
        // Required element is missing.
        throw new Asn1MissingRequiredException(buffer);


      // A Universal tag (0x02) for the variable "iPageSize": a mandatory 
      // element of the sequence type
      if (context.MatchElemTag((short)0x00, (short)0x0000, (int)2, mRefInt, false))
      {
        iPageSize = new Asn1Integer();
        iPageSize.Decode(buffer, true, mRefInt.mValue);
      }
      else
        // Required element is missing.
        throw new Asn1MissingRequiredException(buffer);

      // A Context-Specific tag (0x80) for the variable "iPageOffset": an optional 
      // element of the sequence type
      if (context.MatchElemTag((short)0x80, (short)0x0000, (int)0, mRefInt, true))
      {
        // Implicit tagging: the context tag replaces the INTEGER tag, so decoding skips tag
        // matching and uses the matched length.
        iPageOffset = new Asn1Integer();
        iPageOffset.Decode(buffer, false, mRefInt.mValue);
	  }

      // A Context-Specific tag (0x81) for the variable "iLastKnownGlobTransactionID": an optional 
      // element of the sequence type
      if (context.MatchElemTag((short)0x80, (short)0x0000, (int)1, mRefInt, true))
      {
        iLastKnownGlobTransactionID = new Asn1Integer();
        iLastKnownGlobTransactionID.Decode(buffer, false, mRefInt.mValue);
	  }

      // A Context-Specific tag (0x82) for the variable "u8sEventListCrossRefID": an optional 
      // element of the sequence type
      if (context.MatchElemTag((short)0x80, (short)0x0000, (int)2, mRefInt, true))
      {
        u8sEventListCrossRefID = new Asn1UTF8String();
        u8sEventListCrossRefID.Decode(buffer, false, mRefInt.mValue);
	  }

      // Check if there are any more elements
      if (!context.Expired())
      {
        // Once the optionals are done, any tag this type knows would be out of order. Only unknown
        // tags are kept as extensions.
        elemTag = buffer.PeekTag();

        // Check if unexpected element
        if (elemTag.Equals((short)0x00, (short)0x0000, (int)2) || elemTag.Equals((short)0x80, (short)0x0000, (int)0) || elemTag.Equals((short)0x80, (short)0x0000, (int)1) || elemTag.Equals((short)0x80, (short)0x0000, (int)2))
        {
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
      // Written last-to-first, so the element order on the wire is the reverse of the blocks
      // below.
      int totalBytes = 0, bytes;


      // Encode any open type extensions
      if (extElem1 != null)
      {
        bytes = extElem1.Encode(buffer, false);
        totalBytes += bytes;
      }

      // Encode optional element u8sEventListCrossRefID if it exists
      if (u8sEventListCrossRefID != null)
      {
        // The content is encoded untagged, then the [2] tag and length are prepended around
        // exactly those bytes.
        bytes = u8sEventListCrossRefID.Encode(buffer, false);
        totalBytes += bytes;
        totalBytes += buffer.EncodeTagAndLength((short)0x80, (short)0x0000, (int)2, bytes);

      }

      // Encode optional element iLastKnownGlobTransactionID if it exists
      if (iLastKnownGlobTransactionID != null)
      {
        bytes = iLastKnownGlobTransactionID.Encode(buffer, false);
        totalBytes += bytes;
        totalBytes += buffer.EncodeTagAndLength((short)0x80, (short)0x0000, (int)1, bytes);

      }

      // Encode optional element iPageOffset if it exists
      if (iPageOffset != null)
      {
        bytes = iPageOffset.Encode(buffer, false);
        totalBytes += bytes;
        // For example, an offset of 5 gives content 05 (1 byte) and header 80 01, which adds 3
        // bytes in total.
        totalBytes += buffer.EncodeTagAndLength((short)0x80, (short)0x0000, (int)0, bytes);

      }

      // Encode required element iPageSize
      bytes = iPageSize.Encode(buffer, true);
      totalBytes += bytes;

      // Encode required element asnConversationIDChoice
      bytes = asnConversationIDChoice.Encode(buffer, true);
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

      if (asnConversationIDChoice != null)
        asnConversationIDChoice.Print(_out, "asnConversationIDChoice", _level + 1);

      if (iPageSize != null)
        iPageSize.Print(_out, "iPageSize", _level + 1);

      if (iPageOffset != null)
        iPageOffset.Print(_out, "iPageOffset", _level + 1);

      if (iLastKnownGlobTransactionID != null)
        iLastKnownGlobTransactionID.Print(_out, "iLastKnownGlobTransactionID", _level + 1);

      if (u8sEventListCrossRefID != null)
        u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }


  }


}
