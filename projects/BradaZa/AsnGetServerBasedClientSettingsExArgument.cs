/*
 * Holds an extensible SEQUENCE with no root members, so every element inside it is kept as
 * extension data in extElem1. Decode fills extElem1 only when content remains, Encode writes it
 * back ahead of an optional SEQUENCE header, and Print emits a brace-delimited dump.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisibleAttribute(false)]
  public class AsnGetServerBasedClientSettingsExArgument : Asn1Type
  {
    /// <summary>
    /// Stays null when the SEQUENCE is empty, because Decode creates it only if content remains.
    /// </summary>
    public Asn1OpenExt  extElem1 = null;

    //Constructor
    public AsnGetServerBasedClientSettingsExArgument()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
      extElem1 = null;
    }
  
    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
      IntHolder lenHolder = new IntHolder();
      // Example: with implicit tagging and implicitLength 0, the context is already expired, so no
      // extension object is created.
      if (!xd.Expired())
      {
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
        // The extension elements are written with explicitTagging false, so no extra tag is added
        // around them; only the optional SEQUENCE header below wraps them.
        encodedLength = extElem1.Encode(buffer, false);
        totalEncodedLen += encodedLength;
      }

      if (explicitTagging)
        totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);

      return totalEncodedLen;
    }

    public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName+" {");
      if(extElem1 != null)
        extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
  
}
