/*
 * Converts a SEQUENCE holding one required UTF-8 group name plus an extension area to and from BER
 * through the ASN.1 runtime. Decode resets the fields, reads the name, then collects trailing
 * elements into the extension. Encode writes them in reverse under a SEQUENCE header, and Print
 * renders them as an indented tree.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;


    using System;

[System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnMgmtRemoveGroupProfileEventArgument : Asn1Type 
{
        // No need to call the default constructor of Asn1Type

        public Asn1UTF8String u8sGroupName;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves both fields null, so the name must be set before Encode is called.
        /// </summary>
        public AsnMgmtRemoveGroupProfileEventArgument()
    { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
  

        public AsnMgmtRemoveGroupProfileEventArgument(Asn1UTF8String u8sGroupName_)
    {
               this.u8sGroupName = u8sGroupName_;
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtRemoveGroupProfileEventArgument(string u8sGroupName_)
    {
               this.u8sGroupName = new Asn1UTF8String(u8sGroupName_);
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
  
    // public methods


public  void Init()
{
  u8sGroupName = null;
  
  extElem1 = null;
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    { int implicitLen_;
      if (explicitTagging) { implicitLen_ = MatchTag(buffer, Asn1Tag.SEQUENCE); } else { implicitLen_ = implicitLength; }

      // Reset so that a reused instance carries no fields over from a previous decode.
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen_);
      IntHolder length = new IntHolder();
      if (context.MatchElemTag(0, 0, 12, length, false)) {
        u8sGroupName = new Asn1UTF8String();
        u8sGroupName.Decode(buffer, true, length.mValue);
      }
      else {
            throw new Asn1MissingRequiredException(buffer);
        }

      if (!context.Expired()) {
        Asn1Tag peeked = (buffer as Asn1BerDecodeBuffer).PeekTag();
        // Another UTF8String at this point would put the elements out of order, so decoding throws
        // instead of treating it as an extension.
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

    // For indefinite length, the trailing end-of-contents marker is read so the buffer is left
    // positioned after this SEQUENCE.
    if (explicitTagging && implicitLen_ == Asn1Type.INDEFINITE_LENGTH) { MatchTag(buffer, Asn1Tag.EOC); }
  }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    { int totalContentsLen= 0; int size;

      // The extension is encoded before the name because parts are written last first, ahead of
      // the header.
      if (extElem1 != null) {
        size = extElem1.Encode(buffer, false);
        totalContentsLen += size;
      }
      
      size = (u8sGroupName.Encode(buffer, true));
      totalContentsLen += size;
      
      if (explicitTagging) { totalContentsLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalContentsLen); }
      return totalContentsLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {  Indent(_out, _level);
      _out.WriteLine(_varName+" {");

      if (u8sGroupName != null) {
        (u8sGroupName).Print(_out, "u8sGroupName", _level + 1);
      }
  
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level); _out.WriteLine("}"); }
      
 }
} // End Namespace 
