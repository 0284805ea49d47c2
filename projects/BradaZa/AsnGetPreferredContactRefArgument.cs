/*
 * Carries one required UTF8String contact ID, plus optional extension elements, and encodes or
 * decodes it as a BER SEQUENCE. The three constructors differ only in how the ID is supplied: not
 * at all, as an existing Asn1UTF8String, or as a .NET string that gets wrapped. Decode requires
 * the UTF8String to come first and puts any later elements into extElem1. Encode mirrors this in
 * reverse order before writing the header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisibleAttribute(false)]
  public class AsnGetPreferredContactRefArgument : Asn1Type
  {
      /// <summary>
      /// Must be non-null before Encode, which dereferences it directly.
      /// </summary>
      public Asn1UTF8String u8sContactID = null;
      public Asn1OpenExt  extElem1 = null;

      //Constructors
    public AsnGetPreferredContactRefArgument()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetPreferredContactRefArgument(Asn1UTF8String u8sContactID_)
    {
      u8sContactID = u8sContactID_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetPreferredContactRefArgument(string u8sContactID_)
    {
      u8sContactID = new Asn1UTF8String(u8sContactID_);
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
      u8sContactID = null;
      extElem1 = null;
    }
  
    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      // Clears both fields first, so a missing-ID error leaves no values from an earlier use.
      Init();
      Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
      IntHolder lenHolder = new IntHolder();
      // 0x0C is the universal UTF8String tag; if the first element has any other tag, decoding
      // stops with a missing-required error.
      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0C, lenHolder, false))        
      {
        u8sContactID = new Asn1UTF8String();
        u8sContactID.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!xd.Expired())
      {
        Asn1Tag tag = buffer.PeekTag();
        // Another UTF8String after the ID would repeat the root member, so it is rejected as out
        // of order rather than read as extension data.
        if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0C))
            throw new Asn1SeqOrderException();

        extElem1 = new Asn1OpenExt();
        while (!xd.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH)
        MatchTag(buffer, Asn1Tag.EOC);
    }
  
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalEncodedLen = 0;
      int encodedLength;

      // encode extElem1 if present
      if (extElem1 != null)
      {
        encodedLength = extElem1.Encode(buffer, false);
        totalEncodedLen += encodedLength;
      }

      // Example: for the ID "abc" with no extension, the string takes 5 bytes (tag, length 3,
      // three content bytes) and the SEQUENCE header adds 2 more, giving 7.
      encodedLength = u8sContactID.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      if (explicitTagging)
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

      return totalEncodedLen;
    }

    public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName+" {");
      if (u8sContactID != null)
          u8sContactID.Print(_out, "u8sContactID", _level + 1);
      if(extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
  
}
