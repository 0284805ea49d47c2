/*
 * Converts a SEQUENCE holding one required UTF-8 phone number plus an extension area to and from
 * BER through the ASN.1 runtime. Decode clears the fields, reads the number, then gathers any
 * trailing elements into the extension. Encode emits the parts in reverse and prepends the header,
 * and Print renders them as an indented tree.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;


    using System;

[System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnMgmtRequestPBXLineExistsArgument : Asn1Type 
{
        // No need to call the default constructor of Asn1Type

        public Asn1UTF8String u8sPhoneNumber;
        public Asn1OpenExt extElem1;

        public AsnMgmtRequestPBXLineExistsArgument()
    { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
  

        public AsnMgmtRequestPBXLineExistsArgument(Asn1UTF8String u8sPhoneNumber_)
    {
               this.u8sPhoneNumber = u8sPhoneNumber_;
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain string in a new Asn1UTF8String before storing it.
    /// </summary>
    public AsnMgmtRequestPBXLineExistsArgument(string u8sPhoneNumber_)
    {
               this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
  
    // public methods


public  void Init()
{
  u8sPhoneNumber = null;
  
  extElem1 = null;
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    { int implicitLen_;
      if (explicitTagging) { implicitLen_ = MatchTag(buffer, Asn1Tag.SEQUENCE); } else { implicitLen_ = implicitLength; }

      // Clearing first means a reused instance holds nothing from an earlier message.
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen_);
      IntHolder length = new IntHolder();
      // Universal, primitive, tag 12 is UTF8String. If the first element is anything else,
      // decoding throws as a missing required element.
      if (context.MatchElemTag((short) 0, (short) 0, 12, length, false)) {
        u8sPhoneNumber = new Asn1UTF8String();
        u8sPhoneNumber.Decode(buffer, true, length.mValue);
      }
      else {
            throw new Asn1MissingRequiredException(buffer);
        }

      if (!context.Expired()) {
        Asn1Tag peeked = (buffer as Asn1BerDecodeBuffer).PeekTag();
        if (peeked.Equals((short) 0, (short) 0, 12)) {
            throw new Asn1SeqOrderException();
        }
        // One element is decoded per pass until the context says the contents length is used up,
        // so unknown additions are kept.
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

      if (extElem1 != null) {
        size = extElem1.Encode(buffer, false);
        totalContentsLen += size;
      }
      
      // Example: with no extension and a 10-digit number encoded in 12 bytes, the total is 12. The
      // two-byte SEQUENCE header then brings the return to 14.
      size = (u8sPhoneNumber.Encode(buffer, true));
      totalContentsLen += size;
      
      if (explicitTagging) { totalContentsLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalContentsLen); }
      return totalContentsLen;
    }

    /// <summary>
    /// Null fields are skipped, and nested fields are printed one indent level deeper than the
    /// braces.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {  Indent(_out, _level);
      _out.WriteLine(_varName+" {");

      if (u8sPhoneNumber != null) {
        (u8sPhoneNumber).Print(_out, "u8sPhoneNumber", _level + 1);
      }
  
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level); _out.WriteLine("}"); }
      
 }
} // End Namespace 
