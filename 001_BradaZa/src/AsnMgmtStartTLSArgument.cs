/*
 * Represents a SEQUENCE with no defined members whose content, if any, is kept whole as unknown
 * components in extElem1, and converts it to and from BER. Decode resets the field and reads
 * components until the content length is used up. Encode writes what was kept and adds a SEQUENCE
 * tag under explicit tagging.
 */
namespace BradaZa
{
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtStartTLSArgument : Asn1Type
{
  public AsnMgmtStartTLSArgument()
  {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public Asn1OpenExt extElem1;

  public void Init()
  {
    extElem1 = null;
  }
  public override void Decode
  ( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength
  )
  {
    int len0 = explicitTagging ?
       MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    {
      Asn1BerDecodeContext ctx = new Asn1BerDecodeContext (buffer, len0);
      IntHolder lenHolder = new IntHolder();

      // Empty content leaves extElem1 null, so a later Encode without explicit tagging returns 0.
      if (!ctx.Expired()) {
        extElem1 = new Asn1OpenExt();
        while (!ctx.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;
    }
    if (explicitTagging && len0 == -9999)
      MatchTag (buffer, Asn1Tag.EOC);
  }
  
  public override int Encode
  ( Asn1BerEncodeBuffer buffer, bool explicitTagging
  )
  {
    int totalLength = 0;
    if (extElem1 != null) {
      int enclen = extElem1.Encode(buffer, false);
      totalLength += enclen;
    }

    // The tag and length are counted into the returned size, so the caller gets the full encoded
    // length.
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength 
	(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print (System.IO.TextWriter _out, string _varName, int _level) 
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }
}

} // namespace
