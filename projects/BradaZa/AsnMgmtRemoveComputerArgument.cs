/*
 * Converts a SEQUENCE holding one required UTF-8 string plus an extension area to and from BER
 * through the ASN.1 runtime. Decode resets the fields, reads the string, then collects trailing
 * elements into the extension. Encode emits the parts in reverse and prepends the header, and
 * Print shows them as an indented tree.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;


    using System;

[System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnMgmtRemoveComputerArgument : Asn1Type 
{
        // No need to call the default constructor of Asn1Type

        public Asn1UTF8String u8sComputerName;
        public Asn1OpenExt extElem1;

        public AsnMgmtRemoveComputerArgument()
    { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
  

        public AsnMgmtRemoveComputerArgument(Asn1UTF8String u8sComputerName_)
    {
               this.u8sComputerName = u8sComputerName_;
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain string in a new Asn1UTF8String before storing it.
    /// </summary>
    public AsnMgmtRemoveComputerArgument(string u8sComputerName_)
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
      if (explicitTagging) { implicitLen_ = MatchTag(buffer, Asn1Tag.SEQUENCE); } else { implicitLen_ = implicitLength; }

      // Clearing first means an instance reused for decoding keeps nothing from an earlier
      // message.
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen_);
      IntHolder length = new IntHolder();
      // Universal class, primitive form, tag 12 is UTF8String. Anything else in first place throws
      // as a missing required element.
      if (context.MatchElemTag(0, 0, 12, length, false)) {
        u8sComputerName = new Asn1UTF8String();
        u8sComputerName.Decode(buffer, true, length.mValue);
      }
      else {
            throw new Asn1MissingRequiredException(buffer);
        }

      if (!context.Expired()) {
        Asn1Tag peeked = (buffer as Asn1BerDecodeBuffer).PeekTag();
        if (peeked.Equals(0, 0, 12)) {
            throw new Asn1SeqOrderException();
        }
        // Every element left before the contents end is collected, one per call, into this open
        // extension, so unknown additions are kept rather than rejected.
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
      
      // The name must be set before encoding, because it is dereferenced without a check. It comes
      // after the extension because parts are written last first.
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
