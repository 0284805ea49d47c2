/*
 * Wraps one required UTF-8 string plus any unknown trailing elements in a BER SEQUENCE. Decode
 * reads the string first, failing if the first element is not a UTF8String, then gathers the rest
 * into extElem1. Encode writes them back in reverse and adds the header when explicit tagging is
 * asked for.
 */
using System.Runtime.InteropServices;
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnGetExternalPresenceArgument : Asn1Type
  {
    /// <summary>
    /// This field is required: Encode calls it without a null check.
    /// </summary>
    public Asn1UTF8String u8sUserID;
    public Asn1OpenExt extElem1;
    
    public AsnGetExternalPresenceArgument ()
    {
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    /// <summary>
    /// Keeps the given reference; extElem1 stays null.
    /// </summary>
    public AsnGetExternalPresenceArgument (
      Asn1UTF8String u8sUserID_)
    {
      u8sUserID = u8sUserID_;
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public AsnGetExternalPresenceArgument (
      System.String u8sUserID_)
    {
      u8sUserID = new Asn1UTF8String(u8sUserID_);
      SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public void Init ()
    {
      u8sUserID = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totLen = explicitTagging ? 
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      // Resets both fields so nothing survives from a previous decode.
      Init ();

      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);

      IntHolder lenHolder = new IntHolder();

      // The first element must have the universal UTF8String tag 12, or
      // Asn1MissingRequiredException is thrown.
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

      if (!_context.Expired())
      {
        Asn1Tag peekTag = buffer.PeekTag();
        // A second UTF8String after the first is rejected as out of order instead of being added
        // to the extension.
        if (peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
          throw new Asn1SeqOrderException();
        extElem1 = new Asn1OpenExt();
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
      // Example: a three-character ASCII id takes 5 bytes (tag, length and content), and the
      // SEQUENCE header brings the total to 7.
      codeLen = u8sUserID.Encode (buffer, true);
      totalCodeLen += codeLen;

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
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine("}");
    }
  } // AsnGetExternalPresenceArgument
} // BradaZa
