/*
 * Reads and writes a BER SEQUENCE made of two required UTF8 strings, an optional context-tagged
 * UTF8 string, an optional list of string pairs and any trailing extension data, and prints it as
 * an indented tree. Decode first clears every field through Init. It then reads the members in a
 * fixed order, requiring the first two and taking the tagged ones only when their tag comes next.
 * Encode writes the same members back in reverse order and adds the sequence header last. Encode
 * and Print skip null fields, except u8sTYP and u8sALG, which Encode dereferences unconditionally.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  public class AsnJSONWebTokenHeader :  Asn1Type
  {
    public Asn1UTF8String u8sTYP;
    public Asn1UTF8String u8sALG;
    public Asn1UTF8String u8sCTY;
    public AsnStringPairList optionals;
    /// <summary>
    /// Holds whatever components follow the known members, and stays null when nothing is left
    /// after them.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnJSONWebTokenHeader () 
    {
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public AsnJSONWebTokenHeader
    (
    Asn1UTF8String u8sTYP_,
    Asn1UTF8String u8sALG_,
    Asn1UTF8String u8sCTY_,
    AsnStringPairList optionals_
    )
    {
      u8sTYP = u8sTYP_;
      u8sALG = u8sALG_;
      u8sCTY = u8sCTY_;
      optionals = optionals_;
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Leaves u8sCTY and optionals null, so Encode omits both.
    /// </summary>
    public  AsnJSONWebTokenHeader
    (
    Asn1UTF8String u8sTYP_,
    Asn1UTF8String u8sALG_
    )
    {
      u8sTYP = u8sTYP_;
      u8sALG = u8sALG_;
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public  AsnJSONWebTokenHeader
    (
    string u8sTYP_,
    string u8sALG_,
    string u8sCTY_,
    AsnStringPairList optionals_
    )
    {
      u8sTYP = new Asn1UTF8String(u8sTYP_);
      u8sALG = new Asn1UTF8String(u8sALG_);
      u8sCTY = new Asn1UTF8String(u8sCTY_);
      optionals = optionals_;
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public  AsnJSONWebTokenHeader
    (
    string u8sTYP_,
    string u8sALG_
    )
    {
      u8sTYP = new Asn1UTF8String(u8sTYP_);
      u8sALG = new Asn1UTF8String(u8sALG_);
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Called at the start of Decode so that a reused instance keeps no values from an earlier
    /// message.
    /// </summary>
    public void Init ()
    {
      u8sTYP = null;
      u8sALG = null;
      u8sCTY = null;
      optionals = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    {
      // With explicit tagging, the SEQUENCE tag is consumed here and its length is returned.
      // Otherwise the length the caller already read is used.
      int bytesDecoded = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;


      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, bytesDecoded);
      IntHolder lenHolder = new IntHolder ();
      // Tag class 0 with number 12 is the universal UTF8String. If it is absent, the mandatory
      // member is missing and decoding stops with an exception.
      if (context.MatchElemTag (0, 0, 12, lenHolder, false)) 
      {
        u8sTYP = new Asn1UTF8String();
        u8sTYP.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);


      if (context.MatchElemTag (0, 0, 12, lenHolder, false)) 
      {
        u8sALG = new Asn1UTF8String();
        u8sALG.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);


      // Context tag [0], primitive, replaces the UTF8String tag, so the string is decoded with
      // explicitTagging false. If the tag is absent, u8sCTY stays null.
      if (context.MatchElemTag (128, 0, 0, lenHolder, true)) 
      {
        u8sCTY = new Asn1UTF8String();
        u8sCTY.Decode (buffer, false, lenHolder.mValue);
      }


      // Context tag [1] carries the constructed bit (32) because the pair list holds nested
      // elements.
      if (context.MatchElemTag (128, 32, 1, lenHolder, true)) 
      {
        optionals = new AsnStringPairList ();
        optionals.Decode (buffer, false, lenHolder.mValue);
        // A length of -9999 goes with reading an end-of-contents tag, which is the BER
        // indefinite-length form. That tag must be consumed before the next member is read.
        if (lenHolder.mValue == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }

      // Leftover bytes are kept as extension data. If they begin with a known member tag, the
      // members arrived out of order and the sequence is rejected rather than stored as
      // extensions.
      if(!context.Expired()) 
      {
        Asn1Tag tmpTag = buffer.PeekTag();
        if(tmpTag.Equals(0, 0, 12) ||
          tmpTag.Equals(128, 0, 0) ||
          tmpTag.Equals(128, 32, 1))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) 
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      if (explicitTagging && bytesDecoded == -9999)
      {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    {
      int _aal_totallen = 0;
      int _aal_lenBytes;

      // Members are written last-to-first and the SEQUENCE header last, so the buffer fills from
      // the end. For example, a 3-byte u8sCTY adds its 3 content bytes plus a 1-byte tag and a
      // 1-byte length, 5 in all.
      if (extElem1 != null) 
      {
        _aal_lenBytes = extElem1.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
      }

      if (optionals != null) 
      {
        _aal_lenBytes = optionals.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        _aal_totallen += buffer.EncodeTagAndLength (128, 32, 1, _aal_lenBytes);
      }

      if (u8sCTY != null) 
      {
        _aal_lenBytes = u8sCTY.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        _aal_totallen += buffer.EncodeTagAndLength (128, 0, 0, _aal_lenBytes);
      }


      // Written with its own universal tag. A null u8sALG or u8sTYP throws here.
      _aal_lenBytes = u8sALG.Encode (buffer, true);
      _aal_totallen += _aal_lenBytes;


      _aal_lenBytes = u8sTYP.Encode (buffer, true);
      _aal_totallen += _aal_lenBytes;

      if (explicitTagging) 
      {
        // The returned total includes this header, so an enclosing encoder can size its own length
        // from it.
        _aal_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totallen);
      }

      return _aal_totallen;
    }

    public override void Print (TextWriter _out, string _varName, int _level) 
    {
      Indent (_out, _level); _out.WriteLine (_varName + " {");
      if (u8sTYP != null) u8sTYP.Print (_out, "u8sTYP", _level + 1);
      if (u8sALG != null) u8sALG.Print (_out, "u8sALG", _level + 1);
      if (u8sCTY != null) u8sCTY.Print (_out, "u8sCTY", _level + 1);
      if (optionals != null) optionals.Print (_out, "optionals", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level); _out.WriteLine ("}");
    }
  }
}
