/*
 * Represents a result with no fixed fields: as a BER SEQUENCE, its whole content is whatever
 * unknown components are present. These are kept in extElem1 so that Encode can write them back.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;

  public class AsnSetAppointmentForwardsResult : Asn1Type {
    public Asn1OpenExt extElem1;

    public AsnSetAppointmentForwardsResult () : base()
    {
        this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init ()
    {
      extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int bufInitPos = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext context = 
        new Asn1BerDecodeContext(buffer, bufInitPos);
      IntHolder lenHolder = new IntHolder();
    

      // With no known fields there is no order to check, so any content at all is read into
      // extElem1, and an empty SEQUENCE leaves it null.
      if (!context.Expired()) {
        extElem1 = new Asn1OpenExt ();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;



      if (explicitTagging && (bufInitPos == -9999)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
  
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totLen = 0;

      // An empty result encodes to 0 content bytes; with explicit tagging only a SEQUENCE header
      // with length 0 is written.
      if (extElem1 != null) {
        int encLen = ((Asn1Type)extElem1).Encode (buffer, false);
        totLen += encLen;
      }

      if (explicitTagging) {
        totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
      }
      return totLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine (_varName + " {");
      if (extElem1 != null)
        ((Asn1Type)extElem1).Print (_out, "extElem1", _level+1);
      Indent(_out, _level);
      _out.WriteLine ("}");

    }

  }
}
