/*
 * Encodes and decodes in BER a SEQUENCE whose single required member is a nested SEQUENCE,
 * phonebooks, followed by optional extension elements. Decode reads phonebooks first and fails if
 * it is absent, then keeps whatever remains in the content as extension data in extElem1. Encode
 * works in reverse: extension data first, then phonebooks, then the outer SEQUENCE header, because
 * the encode buffer is filled from the end. Print dumps the fields as indented text.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisibleAttribute(false)]
  public class AsnGetPhoneBooksResult : Asn1Type
  {
      /// <summary>
      /// Required: Encode calls it without a null check, so it must be set before encoding.
      /// </summary>
      public AsnDBPhoneBookList phonebooks;
      public Asn1OpenExt  extElem1 = null;

      //Constructors
    public AsnGetPhoneBooksResult()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetPhoneBooksResult(AsnDBPhoneBookList phonebooks_)
    {
      phonebooks = phonebooks_;
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
      phonebooks = null;
      extElem1 = null;
    }
  
    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
      IntHolder lenHolder = new IntHolder();
      // Universal, constructed, tag number 16 is the SEQUENCE tag expected for phonebooks;
      // lenHolder receives its content length for the nested decode.
      if (xd.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))        
      {
        phonebooks = new AsnDBPhoneBookList();
        phonebooks.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (!xd.Expired())
      {
        Asn1Tag tag = buffer.PeekTag();
        // A second SEQUENCE at this point is reported as out of order instead of being taken as
        // extension data.
        if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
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

      // Written after the extension data because the buffer grows backwards, which places
      // phonebooks first in the output.
      encodedLength = phonebooks.Encode(buffer, true);
      totalEncodedLen += encodedLength;
      if (explicitTagging)
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

      return totalEncodedLen;
    }

    public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName+" {");
      if (phonebooks != null)
          phonebooks.Print(_out, "phonebooks", _level + 1);
      if(extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
  
}
