/*
 * Converts a SEQUENCE holding one required list of UTF-8 strings plus an extension area to and
 * from BER through the ASN.1 runtime. Decode clears the fields, reads the list, then gathers any
 * trailing elements into the extension. Encode writes the two parts in reverse and prepends the
 * header, and Print dumps them as an indented tree.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;


    using System;

[System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnMgmtRefreshComputerStatusArgument : Asn1Type 
{
        // No need to call the default constructor of Asn1Type

        public UTF8StringList u8slistComputers;
        public Asn1OpenExt extElem1;

        public AsnMgmtRefreshComputerStatusArgument()
    { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
  

        public AsnMgmtRefreshComputerStatusArgument(UTF8StringList u8slistComputers_)
    {
               this.u8slistComputers = u8slistComputers_;
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

  
  
    // public methods


public  void Init()
{
  u8slistComputers = null;
  
  extElem1 = null;
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    { int implicitLen_;
      // With explicit tagging the SEQUENCE tag is read here, and its length bounds the contents.
      // Otherwise the caller has already read the tag and passes its length in.
      if (explicitTagging) { implicitLen_ = MatchTag(buffer, Asn1Tag.SEQUENCE); } else { implicitLen_ = implicitLength; }

      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen_);
      IntHolder length = new IntHolder();
      // Universal class, constructed form, tag 16 is a nested SEQUENCE, which is how the list is
      // encoded. If it is absent, decoding throws because a required part is missing.
      if (context.MatchElemTag((short) 0, (short) 32, 16, length, false)) {
        u8slistComputers = new UTF8StringList();
        u8slistComputers.Decode(buffer, true, length.mValue);
      }
      else {
            throw new Asn1MissingRequiredException(buffer);
        }

      if (!context.Expired()) {
        Asn1Tag peeked = (buffer as Asn1BerDecodeBuffer).PeekTag();
        // A second list in this position would be out of order, so it is rejected instead of being
        // kept as an extension.
        if (peeked.Equals(0, 32, 16)) {
            throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        for (;;) {
          extElem1.DecodeComponent(buffer);
          if (context.Expired()) break;
        }
      }
      else {
        extElem1 = null;
      }

    if (explicitTagging && implicitLen_ == Asn1Type.INDEFINITE_LENGTH) { MatchTag(buffer, Asn1Tag.EOC); }
  }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    { int totalContentsLen= 0; int size;

      // Parts are written last first so the header can carry the summed length. For example, a
      // 12-byte list and no extension total 12, and a two-byte SEQUENCE header makes the return
      // 14.
      if (extElem1 != null) {
        size = extElem1.Encode(buffer, false);
        totalContentsLen += size;
      }
      
      size = (u8slistComputers.Encode(buffer, true));
      totalContentsLen += size;
      
      if (explicitTagging) { totalContentsLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalContentsLen); }
      return totalContentsLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {  Indent(_out, _level);
      _out.WriteLine(_varName+" {");

      if (u8slistComputers != null) {
        (u8slistComputers).Print(_out, "u8slistComputers", _level + 1);
      }
  
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level); _out.WriteLine("}"); }
      
 }
} // End Namespace 
