/*
 * Decodes and encodes a BER SEQUENCE that has no required components: any elements present are
 * gathered into extElem1, and Encode writes them back followed by an optional SEQUENCE header. An
 * empty sequence decodes to a null extElem1. It encodes to just the header, or to zero bytes
 * without explicit tagging.
 */
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  [ComVisible(false)]
  public class AsnGetDatabaseUpdatesNoticeArgument : Asn1Type
  {
    public Asn1OpenExt extElem1;
    
    public AsnGetDatabaseUpdatesNoticeArgument ()
    {
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init ()
    {
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int totLen = explicitTagging ? 
        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();

      Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);

      IntHolder lenHolder = new IntHolder();

      // No tag check comes first here, unlike the types with required fields, so every element
      // inside goes to the extension whatever its tag.
      if (!_context.Expired())
      {
        extElem1 = new Asn1OpenExt();
        while (!_context.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      // This is the same closing step as in the other types: with the -9999 length value, the
      // end-of-contents tag is matched as well.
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

      if (explicitTagging) {
        totalCodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCodeLen);
      }
      return totalCodeLen;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
      Indent (_out, _level);
      _out.WriteLine(_varName + " {"); 
      if (extElem1 != null)
        extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine("}");
    }
  } // AsnGetDatabaseUpdatesNoticeArgument
} // BradaZa
