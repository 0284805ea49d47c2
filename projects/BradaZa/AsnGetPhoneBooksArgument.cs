/*
 * Holds an extensible SEQUENCE with no root members and converts it to and from BER. Decode reads
 * the SEQUENCE header, or takes the length the caller passes in, and then gathers every element
 * inside into extElem1. Encode writes those elements back and adds the SEQUENCE header only when
 * explicit tagging is requested. Print writes an indented, brace-delimited text dump.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
  [ComVisibleAttribute(false)]
  public class AsnGetPhoneBooksArgument : Asn1Type
  {
    /// <summary>
    /// Holds any elements found inside the SEQUENCE; null means there were none, and Encode then
    /// writes nothing for it.
    /// </summary>
    public Asn1OpenExt  extElem1 = null;

    //Constructor
    public AsnGetPhoneBooksArgument()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Resets the field so a reused instance keeps nothing from an earlier decode; Decode calls it
    /// before reading.
    /// </summary>
    public void Init()
    {
      extElem1 = null;
    }
  
    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, the SEQUENCE tag is matched and its content length is read here;
      // otherwise the caller has already consumed the tag and supplies the length.
      int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
      Init();
      Asn1BerDecodeContext xd = new Asn1BerDecodeContext(buffer, len);
      IntHolder lenHolder = new IntHolder();
      if (!xd.Expired())
      {
        extElem1 = new Asn1OpenExt();
        while (!xd.Expired())
          extElem1.DecodeComponent(buffer);
      }
      else
        extElem1 = null;

      // An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be consumed
      // so the next reader starts after it.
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

      // Example: with extElem1 null and explicit tagging, the content length is 0 and the header
      // adds two bytes (tag 0x30, length 0x00) in BER short form, so 2 is returned.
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
