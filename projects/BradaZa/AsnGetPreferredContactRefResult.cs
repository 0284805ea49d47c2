/*
 * Represents the answer to a contact-reference lookup: a BOOLEAN found flag, four UTF8String
 * identifiers and optional extension elements, encoded as a BER SEQUENCE. Decode reads the five
 * members strictly in declaration order, each one required. It throws a missing-required error at
 * the first member that is absent or carries the wrong tag. Anything left after them becomes
 * extension data, unless it again has a BOOLEAN or UTF8String tag, which is treated as a
 * sequence-order error. Encode writes the members back in reverse so that, with the buffer filled
 * from the end, the output matches the decode order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisibleAttribute(false)]
  public class AsnGetPreferredContactRefResult : Asn1Type
  {
      /// <summary>
      /// All five root members are required; Encode uses each of them without a null check.
      /// </summary>
      public Asn1Boolean bContactRefFound = null;
      public Asn1UTF8String u8sEntryID = null;
      public Asn1UTF8String u8sStoreID = null;
      public Asn1UTF8String u8sDBID = null;
      public Asn1UTF8String u8sDisplayName = null;
      public Asn1OpenExt  extElem1 = null;

      //Constructors
    public AsnGetPreferredContactRefResult()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetPreferredContactRefResult(Asn1Boolean bContactRefFound_, Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sStoreID_, Asn1UTF8String u8sDBID_, Asn1UTF8String u8sDisplayName_)
    {
      bContactRefFound = bContactRefFound_;
      u8sEntryID = u8sEntryID_;
      u8sStoreID = u8sStoreID_;
      u8sDBID = u8sDBID_;
      u8sDisplayName = u8sDisplayName_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps plain .NET values in new ASN.1 objects, so callers need not build them first.
    /// </summary>
    public AsnGetPreferredContactRefResult(bool bContactRefFound_, string u8sEntryID_, string u8sStoreID_, string u8sDBID_, string u8sDisplayName_)
    {
      bContactRefFound = new Asn1Boolean(bContactRefFound_);
      u8sEntryID = new Asn1UTF8String(u8sEntryID_);
      u8sStoreID = new Asn1UTF8String(u8sStoreID_);
      u8sDBID = new Asn1UTF8String(u8sDBID_);
      u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
      bContactRefFound = null;
      u8sEntryID = null;
      u8sStoreID = null;
      u8sDBID = null;
      u8sDisplayName = null;
      extElem1 = null;
    }
  
    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
      IntHolder lenHolder = new IntHolder();
      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x01, lenHolder, false))        
      {
        bContactRefFound = new Asn1Boolean();
        bContactRefFound.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      // The four UTF8String members share tag 0x0C and are told apart only by position; swapping
      // two of these blocks would silently swap the decoded values.
      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0C, lenHolder, false))        
      {
        u8sEntryID = new Asn1UTF8String();
        u8sEntryID.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0C, lenHolder, false))        
      {
        u8sStoreID = new Asn1UTF8String();
        u8sStoreID.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0C, lenHolder, false))        
      {
        u8sDBID = new Asn1UTF8String();
        u8sDBID.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0C, lenHolder, false))        
      {
        u8sDisplayName = new Asn1UTF8String();
        u8sDisplayName.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!xd.Expired())
      {
        Asn1Tag tag = buffer.PeekTag();
        // 0x01 is the BOOLEAN tag and 0x0C the UTF8String tag; a repeat of either root type at
        // this point counts as out of order.
        if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x01) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 0x0C))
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

      // This is the reverse of the decode sequence: the display name is written first so that it
      // ends up last in the output.
      encodedLength = u8sDisplayName.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      encodedLength = u8sDBID.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      encodedLength = u8sStoreID.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      encodedLength = u8sEntryID.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      // Example: a true flag and four one-character strings with no extension give a 3-byte
      // BOOLEAN plus four 3-byte strings, 15 content bytes in all; the header adds 2, so 17 is
      // returned.
      encodedLength = bContactRefFound.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      if (explicitTagging)
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

      return totalEncodedLen;
    }

    /// <summary>
    /// Null members are skipped, so an instance printed before decoding shows only the braces.
    /// </summary>
    public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName+" {");
      if (bContactRefFound != null)
          bContactRefFound.Print(_out, "bContactRefFound", _level + 1);
      if (u8sEntryID != null)
          u8sEntryID.Print(_out, "u8sEntryID", _level + 1);
      if (u8sStoreID != null)
          u8sStoreID.Print(_out, "u8sStoreID", _level + 1);
      if (u8sDBID != null)
          u8sDBID.Print(_out, "u8sDBID", _level + 1);
      if (u8sDisplayName != null)
          u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);
      if(extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
  
}
