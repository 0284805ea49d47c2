using System;

namespace BradaZa
{
  using Com.Garlabex.Asn1.Runtime;
  using System.IO;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A class representing the AsnChatGetConversationAvatarArgument structure.
  /// </summary>
  [ComVisible(false)]
  public class AsnChatGetConversationAvatarArgument : Asn1Type
  {
    /// <summary>
    /// Mandatory, with a universal UTF8String tag.
    /// </summary>
    public Asn1UTF8String u8sConversationID = null;

    /// <summary>
    /// Optional, with the same UTF8String tag as u8sConversationID. Only its position tells it
    /// apart.
    /// </summary>
    public Asn1UTF8String u8sKnownHash = null;

    public Asn1OpenExt extElem1 = null;


    /// <summary>
    /// Constructor for the AsnChatGetConversationAvatarArgument class
    /// </summary>
    public AsnChatGetConversationAvatarArgument()
    {
      // Each constructor sets the runtime key before the value is used.
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Constructor for the AsnChatGetConversationAvatarArgument class
    /// </summary>
    public AsnChatGetConversationAvatarArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sKnownHash_)
    {
      u8sConversationID = u8sConversationID_;
      u8sKnownHash = u8sKnownHash_;

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Without u8sKnownHash, that element is simply left out when encoding.
    /// </summary>
    public AsnChatGetConversationAvatarArgument(Asn1UTF8String u8sConversationID_)
    {
      u8sConversationID = u8sConversationID_;

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatGetConversationAvatarArgument(string u8sConversationID_, string u8sKnownHash_)
    {
      u8sConversationID = new Asn1UTF8String(u8sConversationID_);
      u8sKnownHash = new Asn1UTF8String(u8sKnownHash_);

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatGetConversationAvatarArgument(string u8sConversationID_)
    {
      u8sConversationID = new Asn1UTF8String(u8sConversationID_);

      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }


    /// <summary>
    /// Initialize the ASN.1 value
    /// </summary>
    public void Init()
    {
      // Clearing makes an absent u8sKnownHash come back null after decode.
      u8sConversationID = null;
      u8sKnownHash = null;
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
      // Explicit tagging reads the SEQUENCE header. Otherwise the caller's implicit length is
      // used.
      int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
      Asn1Tag elemTag;
      var mRefInt = new IntHolder();


      // A Universal tag (0x0C) for the variable "u8sConversationID": a mandatory 
      // element of the sequence type
      if (context.MatchElemTag((short)0x00, (short)0x0000, (int)12, mRefInt, false))
      {
        u8sConversationID = new Asn1UTF8String();
        u8sConversationID.Decode(buffer, true, mRefInt.mValue);
      }
      else
        // Required element is missing.
        throw new Asn1MissingRequiredException(buffer);

      // A Universal tag (0x0C) for the variable "u8sKnownHash": an optional 
      // element of the sequence type
      if (context.MatchElemTag((short)0x00, (short)0x0000, (int)12, mRefInt, false))
      {
        // Any second UTF8String is taken as the hash, because the tags cannot distinguish the two
        // fields.
        u8sKnownHash = new Asn1UTF8String();
        u8sKnownHash.Decode(buffer, true, mRefInt.mValue);
	  }

      // Check if there are any more elements
      if (!context.Expired())
      {
        elemTag = buffer.PeekTag();

        // Check if unexpected element
        if (elemTag.Equals((short)0x00, (short)0x0000, (int)12))
        {
          // A third UTF8String is rejected as out of order rather than kept as an extension.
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
        // A length of -9999 indicates indefinite length, so the end-of-contents marker is read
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
      // Encoded backward, so the hash block must stay above the conversation ID block. That keeps
      // the ID first on the wire.
      int totalBytes = 0, bytes;


      // Encode any open type extensions
      if (extElem1 != null)
      {
        bytes = extElem1.Encode(buffer, false);
        totalBytes += bytes;
      }

      // Encode optional element u8sKnownHash if it exists
      if (u8sKnownHash != null)
      {
        // Explicit tagging is used here because the field has no context tag of its own.
        bytes = u8sKnownHash.Encode(buffer, true);
        totalBytes += bytes;
      }

      // Encode required element u8sConversationID
      bytes = u8sConversationID.Encode(buffer, true);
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

      if (u8sConversationID != null)
        u8sConversationID.Print(_out, "u8sConversationID", _level + 1);

      if (u8sKnownHash != null)
        u8sKnownHash.Print(_out, "u8sKnownHash", _level + 1);

      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level);
      _out.WriteLine("}");
    }


  }


}
