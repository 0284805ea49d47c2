/*
 * Converts a SEQUENCE holding one required UTF-8 name plus an extension area to and from BER
 * through the ASN.1 runtime. Decode clears the fields, reads the name, then keeps any trailing
 * elements in the extension. Encode writes them back in reverse under a SEQUENCE header, and Print
 * lists them indented.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;


    using System;

[System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnMgmtRemoveComputerProfileEventArgument : Asn1Type 
{
        // No need to call the default constructor of Asn1Type

        public Asn1UTF8String u8sComputerName;
        /// <summary>
        /// Holds unknown trailing elements from decoding and re-emits them on Encode. It is null
        /// when the input had none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtRemoveComputerProfileEventArgument()
    { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
  

        public AsnMgmtRemoveComputerProfileEventArgument(Asn1UTF8String u8sComputerName_)
    {
               this.u8sComputerName = u8sComputerName_;
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtRemoveComputerProfileEventArgument(string u8sComputerName_)
    {
               this.u8sComputerName = new Asn1UTF8String(u8sComputerName_);
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
  
    // public methods


public  void Init()
{
  u8sComputerName = null;
  
  extElem1 = null;
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    { int implicitLen_;
      // Explicit tagging reads the outer SEQUENCE tag and takes its length. Implicit tagging
      // relies on the caller having read the tag and passed the length.
      if (explicitTagging) { implicitLen_ = MatchTag(buffer, Asn1Tag.SEQUENCE); } else { implicitLen_ = implicitLength; }

      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen_);
      IntHolder length = new IntHolder();
      if (context.MatchElemTag(0, 0, 12, length, false)) {
        u8sComputerName = new Asn1UTF8String();
        u8sComputerName.Decode(buffer, true, length.mValue);
      }
      else {
            throw new Asn1MissingRequiredException(buffer);
        }

      if (!context.Expired()) {
        Asn1Tag peeked = (buffer as Asn1BerDecodeBuffer).PeekTag();
        // A repeat of the UTF8String tag here means the elements are out of order, and it is
        // rejected rather than stored as an extension.
        if (peeked.Equals(0, 0, 12)) {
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

    // An indefinite-length SEQUENCE ends with an end-of-contents marker. It must be consumed so
    // the next reader starts after it.
    if (explicitTagging && implicitLen_ == Asn1Type.INDEFINITE_LENGTH) { MatchTag(buffer, Asn1Tag.EOC); }
  }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    { int totalContentsLen= 0; int size;

      if (extElem1 != null) {
        size = extElem1.Encode(buffer, false);
        totalContentsLen += size;
      }
      
      // With the extension null and a 7-character ASCII name encoded in 9 bytes (tag, length, 7
      // bytes), the total is 9. A two-byte SEQUENCE header then brings the return to 11.
      size = (u8sComputerName.Encode(buffer, true));
      totalContentsLen += size;
      
      if (explicitTagging) { totalContentsLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalContentsLen); }
      return totalContentsLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {  Indent(_out, _level);
      _out.WriteLine(_varName+" {");

      if (u8sComputerName != null) {
        (u8sComputerName).Print(_out, "u8sComputerName", _level + 1);
      }
  
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level); _out.WriteLine("}"); }
      
 }
} // End Namespace 
