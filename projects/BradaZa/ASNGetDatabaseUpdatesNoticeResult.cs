/*
 * Carries a boolean and an integer, both required, plus any unknown trailing elements, and maps
 * them to and from a BER SEQUENCE. Decode expects the boolean (universal tag 1) and then the
 * integer (universal tag 2) in that order, and collects anything after them into extElem1. Encode
 * writes the extension, the integer and the boolean in reverse, then the optional header. Print
 * lists the fields that are set.
 */
using System.Runtime.InteropServices;
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnGetDatabaseUpdatesNoticeResult : Asn1Type
  {
    /// <summary>
    /// Both value fields are required: Encode reads them without null checks.
    /// </summary>
    public Asn1Boolean bUpdateRequired;
    public Asn1Integer iEstimatedTimeForInstallingUpdate;
    public Asn1OpenExt extElem1;
    
    public AsnGetDatabaseUpdatesNoticeResult ()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnGetDatabaseUpdatesNoticeResult (
      Asn1Boolean bUpdateRequired_,
      Asn1Integer iEstimatedTimeForInstallingUpdate_)
    {
      bUpdateRequired = bUpdateRequired_;
      iEstimatedTimeForInstallingUpdate = iEstimatedTimeForInstallingUpdate_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps plain bool and long values in new ASN.1 objects; extElem1 stays null.
    /// </summary>
    public AsnGetDatabaseUpdatesNoticeResult (
      bool bUpdateRequired_,
      long iEstimatedTimeForInstallingUpdate_)
    {
      bUpdateRequired = new Asn1Boolean(bUpdateRequired_);
      iEstimatedTimeForInstallingUpdate = new Asn1Integer(iEstimatedTimeForInstallingUpdate_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init ()
    {
      bUpdateRequired = null;
      iEstimatedTimeForInstallingUpdate = null;
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totLen = explicitTagging ? 
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();

      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);

      IntHolder lenHolder = new IntHolder();

      // Tag 1 is the universal BOOLEAN tag; if the first element carries any other tag, the decode
      // fails as a missing field.
      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        1,
        lenHolder,
        false))
      {
        bUpdateRequired = new Asn1Boolean();
        bUpdateRequired.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      // Order matters here: an integer sent before the boolean fails at the boolean check above,
      // not at this one.
      if (_context.MatchElemTag(
        Asn1Tag.UNIV,
        Asn1Tag.PRIM,
        2,
        lenHolder,
        false))
      {
        iEstimatedTimeForInstallingUpdate = new Asn1Integer();
        iEstimatedTimeForInstallingUpdate.Decode (buffer, true, lenHolder.mValue);
      }
      else
      {
        throw new Asn1MissingRequiredException (buffer);
      }

      if (!_context.Expired())
      {
        Asn1Tag peekTag = buffer.PeekTag();
        // A leftover element tagged as BOOLEAN or INTEGER repeats a known component's type and is
        // rejected as out of order; only elements with other tags reach the extension.
        if (peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1) ||
            peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2))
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

    /// <summary>
    /// Example: true and 5 encode to 3 bytes each, 6 in all, and explicit tagging adds a 2-byte
    /// SEQUENCE header, for a return value of 8.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalCodeLen = 0;
      int codeLen;
      if(extElem1 != null)
      {
        codeLen = extElem1.Encode (buffer, false);
        totalCodeLen += codeLen;
      }
      // The integer is written before the boolean, the reverse of the order Decode reads them in.
      codeLen = iEstimatedTimeForInstallingUpdate.Encode (buffer, true);
      totalCodeLen += codeLen;

      codeLen = bUpdateRequired.Encode (buffer, true);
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
      if (bUpdateRequired != null) 
        bUpdateRequired.Print (_out, "bUpdateRequired", _level + 1);
      if (iEstimatedTimeForInstallingUpdate != null) 
        iEstimatedTimeForInstallingUpdate.Print (_out, "iEstimatedTimeForInstallingUpdate", _level + 1);
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine("}");
    }
  } // AsnGetDatabaseUpdatesNoticeResult
} // BradaZa
