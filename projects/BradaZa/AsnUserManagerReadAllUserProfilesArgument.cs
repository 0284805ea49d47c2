/*
 * Handles a SEQUENCE that has no root components, so any elements it contains are kept only as an
 * open extension. Decode reads whatever lies inside the sequence into extElem1 and leaves it null
 * for an empty one. Encode writes the extension, if present, and optionally the SEQUENCE header.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// Encode/decode class for ASN.1 SEQUENCE type AsnUserManagerReadAllUserProfilesArgument
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUserManagerReadAllUserProfilesArgument : Asn1Type
  {
    public AsnUserManagerReadAllUserProfilesArgument()
    {
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public Asn1OpenExt extElem1;

    public void Init()
    {
      extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, len);
      IntHolder data = new IntHolder();

      
      // No order check is needed because there is no root component that could be repeated.
      if (!s.Expired())
      {
        this.extElem1 = new Asn1OpenExt();
        while (!s.Expired())
          this.extElem1.DecodeComponent(buffer);
      }
      else
        this.extElem1 = null;
      if (explicitTagging && len == -9999)
        MatchTag(buffer, Asn1Tag.EOC);
    }
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0;
      int encodeLength;

      if (this.extElem1 != null)
      {
        encodeLength = this.extElem1.Encode(buffer, false);
        totalLength += encodeLength;
      }



      // With no extension and explicit tagging, the result is the 2-byte empty sequence 30 00;
      // without explicit tagging it is 0.
      if (explicitTagging)
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      return totalLength;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");


      if (extElem1 != null)
        extElem1.Print(_out, "extElem1", (_level + 1));
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  }
}
