/*
 * Reads and writes a BER SEQUENCE of nine members plus any trailing extension data. Only u8sJTI is
 * required and untagged; the others carry context tags [0] to [7] and may each be absent. Decode
 * resets every field through Init, tries each member's tag in turn, and fails only when u8sJTI is
 * missing or when a known tag turns up after the members have been read. Encode walks the members
 * in reverse and prepends the sequence header. Print lists whatever is non-null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  public class AsnJSONWebTokenPayLoad :  Asn1Type
  {
    public Asn1UTF8String u8sISS;
    public Asn1UTF8String u8sSUB;
    public Asn1UTF8String u8sAUD;
    public AsnSystemTime utcEXP;
    public AsnSystemTime utcNBF;
    public AsnSystemTime utcIAT;
    public Asn1UTF8String u8sJTI;
    public Asn1Integer iUserType;
    public AsnStringPairList optionals;
    public Asn1OpenExt extElem1;

    public AsnJSONWebTokenPayLoad () 
    {
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public AsnJSONWebTokenPayLoad
    (
    Asn1UTF8String u8sISS_,
    Asn1UTF8String u8sSUB_,
    Asn1UTF8String u8sAUD_,
    AsnSystemTime utcEXP_,
    AsnSystemTime utcNBF_,
    AsnSystemTime utcIAT_,
    Asn1UTF8String u8sJTI_,
    Asn1Integer iUserType_,
    AsnStringPairList optionals_
    )
    {
      u8sISS = u8sISS_;
      u8sSUB = u8sSUB_;
      u8sAUD = u8sAUD_;
      utcEXP = utcEXP_;
      utcNBF = utcNBF_;
      utcIAT = utcIAT_;
      u8sJTI = u8sJTI_;
      iUserType = iUserType_;
      optionals = optionals_;
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Sets only the required u8sJTI. Every other member stays null and is left out by Encode.
    /// </summary>
    public  AsnJSONWebTokenPayLoad
    (
    Asn1UTF8String u8sJTI_
    )
    {
      u8sJTI = u8sJTI_;
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Wraps each primitive argument in its ASN.1 holder, so every member except possibly optionals
    /// is non-null and gets encoded.
    /// </summary>
    public  AsnJSONWebTokenPayLoad
    (
    string u8sISS_,
    string u8sSUB_,
    string u8sAUD_,
    double utcEXP_,
    double utcNBF_,
    double utcIAT_,
    string u8sJTI_,
    long iUserType_,
    AsnStringPairList optionals_
    )
    {
      u8sISS = new Asn1UTF8String(u8sISS_);
      u8sSUB = new Asn1UTF8String(u8sSUB_);
      u8sAUD = new Asn1UTF8String(u8sAUD_);
      utcEXP = new AsnSystemTime(utcEXP_);
      utcNBF = new AsnSystemTime(utcNBF_);
      utcIAT = new AsnSystemTime(utcIAT_);
      u8sJTI = new Asn1UTF8String(u8sJTI_);
      iUserType = new Asn1Integer(iUserType_);
      optionals = optionals_;
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public  AsnJSONWebTokenPayLoad
    (
    string u8sJTI_
    )
    {
      u8sJTI = new Asn1UTF8String(u8sJTI_);
      SetKey (_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /// <summary>
    /// Run first in Decode because every member but u8sJTI is optional. Without this reset, an
    /// absent member would keep its earlier value.
    /// </summary>
    public void Init ()
    {
      u8sISS = null;
      u8sSUB = null;
      u8sAUD = null;
      utcEXP = null;
      utcNBF = null;
      utcIAT = null;
      u8sJTI = null;
      iUserType = null;
      optionals = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    {
      int bytesDecoded = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;


      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, bytesDecoded);
      IntHolder lenHolder = new IntHolder ();
      // Members [0] to [5] are context-tagged primitives decoded implicitly. Each is tried in turn
      // and skipped when its tag is not next, so any subset may appear, but only in this order.
      if (context.MatchElemTag (128, 0, 0, lenHolder, true)) 
      {
        u8sISS = new Asn1UTF8String();
        u8sISS.Decode (buffer, false, lenHolder.mValue);
      }

      if (context.MatchElemTag (128, 0, 1, lenHolder, true)) 
      {
        u8sSUB = new Asn1UTF8String();
        u8sSUB.Decode (buffer, false, lenHolder.mValue);
      }

      if (context.MatchElemTag (128, 0, 2, lenHolder, true)) 
      {
        u8sAUD = new Asn1UTF8String();
        u8sAUD.Decode (buffer, false, lenHolder.mValue);
      }

      if (context.MatchElemTag (128, 0, 3, lenHolder, true)) 
      {
        utcEXP = new AsnSystemTime ();
        utcEXP.Decode (buffer, false, lenHolder.mValue);
      }

      if (context.MatchElemTag (128, 0, 4, lenHolder, true)) 
      {
        utcNBF = new AsnSystemTime ();
        utcNBF.Decode (buffer, false, lenHolder.mValue);
      }

      if (context.MatchElemTag (128, 0, 5, lenHolder, true)) 
      {
        utcIAT = new AsnSystemTime ();
        utcIAT.Decode (buffer, false, lenHolder.mValue);
      }


      // u8sJTI keeps its universal UTF8String tag and is the sole required member. If the next tag
      // is anything else, for example [6] because JTI was left out, decoding fails here.
      if (context.MatchElemTag (0, 0, 12, lenHolder, false)) 
      {
        u8sJTI = new Asn1UTF8String();
        u8sJTI.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);


      // [6] holds the user type as an implicitly tagged integer.
      if (context.MatchElemTag (128, 0, 6, lenHolder, true)) 
      {
        iUserType = new Asn1Integer();
        iUserType.Decode (buffer, false, lenHolder.mValue);
      }


      // [7] has the constructed bit (32) set because the pair list contains nested elements.
      if (context.MatchElemTag (128, 32, 7, lenHolder, true)) 
      {
        optionals = new AsnStringPairList ();
        optionals.Decode (buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999)
        {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }

      // All nine member tags are checked, so a known member appearing where it does not belong
      // fails rather than ending up in extElem1.
      if(!context.Expired()) 
      {
        Asn1Tag tmpTag = buffer.PeekTag();
        if(tmpTag.Equals(128, 0, 0) ||
          tmpTag.Equals(128, 0, 1) ||
          tmpTag.Equals(128, 0, 2) ||
          tmpTag.Equals(128, 0, 3) ||
          tmpTag.Equals(128, 0, 4) ||
          tmpTag.Equals(128, 0, 5) ||
          tmpTag.Equals(0, 0, 12) ||
          tmpTag.Equals(128, 0, 6) ||
          tmpTag.Equals(128, 32, 7))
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

      // Consumes the end-of-contents tag that closes an indefinite-length sequence.
      if (explicitTagging && bytesDecoded == -9999)
      {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    {
      int _aal_totallen = 0;
      int _aal_lenBytes;

      // Encode mirrors Decode backwards: extensions first, then [7], [6], u8sJTI, [5] down to [0],
      // and finally the header. This matches the buffer filling from the end.
      if (extElem1 != null) 
      {
        _aal_lenBytes = extElem1.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
      }

      if (optionals != null) 
      {
        _aal_lenBytes = optionals.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        _aal_totallen += buffer.EncodeTagAndLength (128, 32, 7, _aal_lenBytes);
      }

      if (iUserType != null) 
      {
        _aal_lenBytes = iUserType.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        _aal_totallen += buffer.EncodeTagAndLength (128, 0, 6, _aal_lenBytes);
      }


      // Required member: a null u8sJTI throws here, for example after the parameterless
      // constructor when the field was never assigned.
      _aal_lenBytes = u8sJTI.Encode (buffer, true);
      _aal_totallen += _aal_lenBytes;

      if (utcIAT != null) 
      {
        _aal_lenBytes = utcIAT.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        // Each optional member adds its content length plus its tag and length bytes. For example,
        // 4 content bytes with a short-form length add 4 + 1 + 1 = 6.
        _aal_totallen += buffer.EncodeTagAndLength (128, 0, 5, _aal_lenBytes);
      }

      if (utcNBF != null) 
      {
        _aal_lenBytes = utcNBF.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        _aal_totallen += buffer.EncodeTagAndLength (128, 0, 4, _aal_lenBytes);
      }

      if (utcEXP != null) 
      {
        _aal_lenBytes = utcEXP.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        _aal_totallen += buffer.EncodeTagAndLength (128, 0, 3, _aal_lenBytes);
      }

      if (u8sAUD != null) 
      {
        _aal_lenBytes = u8sAUD.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        _aal_totallen += buffer.EncodeTagAndLength (128, 0, 2, _aal_lenBytes);
      }

      if (u8sSUB != null) 
      {
        _aal_lenBytes = u8sSUB.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        _aal_totallen += buffer.EncodeTagAndLength (128, 0, 1, _aal_lenBytes);
      }

      if (u8sISS != null) 
      {
        _aal_lenBytes = u8sISS.Encode (buffer, false);
        _aal_totallen += _aal_lenBytes;
        _aal_totallen += buffer.EncodeTagAndLength (128, 0, 0, _aal_lenBytes);
      }

      if (explicitTagging) 
      {
        _aal_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totallen);
      }

      return _aal_totallen;
    }

    /// <summary>
    /// Prints members in declaration order, which is also the decode order, one nesting level
    /// deeper than the braces.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level) 
    {
      Indent (_out, _level); _out.WriteLine (_varName + " {");
      if (u8sISS != null) u8sISS.Print (_out, "u8sISS", _level + 1);
      if (u8sSUB != null) u8sSUB.Print (_out, "u8sSUB", _level + 1);
      if (u8sAUD != null) u8sAUD.Print (_out, "u8sAUD", _level + 1);
      if (utcEXP != null) utcEXP.Print (_out, "utcEXP", _level + 1);
      if (utcNBF != null) utcNBF.Print (_out, "utcNBF", _level + 1);
      if (utcIAT != null) utcIAT.Print (_out, "utcIAT", _level + 1);
      if (u8sJTI != null) u8sJTI.Print (_out, "u8sJTI", _level + 1);
      if (iUserType != null) iUserType.Print (_out, "iUserType", _level + 1);
      if (optionals != null) optionals.Print (_out, "optionals", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level); _out.WriteLine ("}");
    }
  }
}
