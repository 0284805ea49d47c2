/*
 * Pairs a required UTF-8 string with a required integer, plus any unknown trailing elements, and
 * converts them to and from a BER SEQUENCE. Decode insists on the string (tag 12) and then the
 * integer (tag 2), and collects what follows into extElem1. Encode writes the extension, the
 * integer and the string in that order, then the optional header. Print writes every non-null
 * field.
 */
using System.Runtime.InteropServices;
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnGetExternalPresenceResult : Asn1Type
  {
    public Asn1UTF8String u8sUserID;
    /// <summary>
    /// Held as an Asn1Integer; the long-based constructor wraps a plain number into one.
    /// </summary>
    public Asn1Integer iPresence;
    public Asn1OpenExt extElem1;
    
    public AsnGetExternalPresenceResult ()
    {
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    /// <summary>
    /// Stores the given references; extElem1 stays null.
    /// </summary>
    public AsnGetExternalPresenceResult (
      Asn1UTF8String u8sUserID_,
      Asn1Integer iPresence_)
    {
      u8sUserID = u8sUserID_;
      iPresence = iPresence_;
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public AsnGetExternalPresenceResult (
      System.String u8sUserID_,
      long iPresence_)
    {
      u8sUserID = new Asn1UTF8String(u8sUserID_);
      iPresence = new Asn1Integer(iPresence_);
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public void Init ()
    {
      u8sUserID = null;
      iPresence = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totLen = explicitTagging ? 
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Clears earlier values before reading.
      Init ();

      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);

      IntHolder lenHolder = new IntHolder();

      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        12,
        lenHolder,
        false))
      {
        u8sUserID = new Asn1UTF8String();
        u8sUserID.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      // The integer must follow the string directly; any element between them makes this check
      // fail.
      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        2,
        lenHolder,
        false))
      {
        iPresence = new Asn1Integer();
        iPresence.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (!_context.Expired())
      {
        Asn1Tag peekTag = buffer.PeekTag();
        // Leftover elements with the UTF8String or INTEGER tag are rejected as out of order;
        // elements with other tags go to the extension.
        if (peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
            peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2))
          throw new Asn1SeqOrderException();
        extElem1 = new Asn1OpenExt();
        // Loops until the context's length is used up, one element per pass.
        while (!_context.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      if (explicitTagging && totLen == -9999)
        MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalCodeLen = 0;
      int codeLen;
      if(extElem1 != null)
      {
        codeLen = extElem1.Encode (buffer, false);
        totalCodeLen += codeLen;
      }
      // The integer is encoded before the string, reversing Decode's order, and both must be
      // non-null.
      codeLen = iPresence.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = u8sUserID.Encode (buffer, true);
      totalCodeLen += codeLen;

      // Example: id "ab" takes 4 bytes and presence 1 takes 3, so the content is 7 bytes, and with
      // the 2-byte header the result is 9.
      if (explicitTagging) {
        totalCodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCodeLen);
      }
      return totalCodeLen;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine(_varName + " {"); 
      if (u8sUserID != null) 
        u8sUserID.Print (_out, "u8sUserID", _level + 1);
      if (iPresence != null) 
        iPresence.Print (_out, "iPresence", _level + 1);
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine("}");
    }
  } // AsnGetExternalPresenceResult
} // BradaZa
