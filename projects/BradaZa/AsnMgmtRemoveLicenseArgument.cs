/*
 * Converts a SEQUENCE holding one required UTF-8 license string plus an extension area to and from
 * BER through the ASN.1 runtime. Decode clears the fields, reads the string, then gathers trailing
 * elements into the extension. Encode emits the parts in reverse and prepends the header, and
 * Print dumps them indented.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;


    using System;

[System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnMgmtRemoveLicenseArgument : Asn1Type 
{
        // No need to call the default constructor of Asn1Type

        public Asn1UTF8String u8sLicense;
        public Asn1OpenExt extElem1;

        public AsnMgmtRemoveLicenseArgument()
    { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
  

        public AsnMgmtRemoveLicenseArgument(Asn1UTF8String u8sLicense_)
    {
               this.u8sLicense = u8sLicense_;
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Stores the plain string wrapped in a new Asn1UTF8String.
    /// </summary>
    public AsnMgmtRemoveLicenseArgument(string u8sLicense_)
    {
               this.u8sLicense = new Asn1UTF8String(u8sLicense_);
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
  
    // public methods


public  void Init()
{
  u8sLicense = null;
  
  extElem1 = null;
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    { int implicitLen_;
      if (explicitTagging) { implicitLen_ = MatchTag(buffer, Asn1Tag.SEQUENCE); } else { implicitLen_ = implicitLength; }

      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen_);
      IntHolder length = new IntHolder();
      // Universal class, primitive form, tag 12 is UTF8String. Without it the decode throws as
      // missing a required element.
      if (context.MatchElemTag((short) 0, (short) 0, 12, length, false)) {
        u8sLicense = new Asn1UTF8String();
        u8sLicense.Decode(buffer, true, length.mValue);
      }
      else {
            throw new Asn1MissingRequiredException(buffer);
        }

      if (!context.Expired()) {
        Asn1Tag peeked = (buffer as Asn1BerDecodeBuffer).PeekTag();
        if (peeked.Equals((short) 0, (short) 0, 12)) {
            throw new Asn1SeqOrderException();
        }
        // Every remaining element up to the end of the contents goes into this open extension, so
        // additions unknown here survive a decode and re-encode.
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

      // Example: a 20-character ASCII license encodes as 22 bytes and no extension is present, so
      // the total is 22. The two-byte SEQUENCE header then makes the return 24.
      if (extElem1 != null) {
        size = extElem1.Encode(buffer, false);
        totalContentsLen += size;
      }
      
      size = (u8sLicense.Encode(buffer, true));
      totalContentsLen += size;
      
      // The header is added only under explicit tagging. Otherwise the returned value is the
      // content length alone.
      if (explicitTagging) { totalContentsLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalContentsLen); }
      return totalContentsLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {  Indent(_out, _level);
      _out.WriteLine(_varName+" {");

      if (u8sLicense != null) {
        (u8sLicense).Print(_out, "u8sLicense", _level + 1);
      }
  
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level); _out.WriteLine("}"); }
      
 }
} // End Namespace 
