/*
 * Converts a SEQUENCE holding one required UTF-8 user name plus an extension area to and from BER
 * through the ASN.1 runtime. Decode resets the fields, reads the name, then keeps leftover
 * elements in the extension. Encode writes them back in reverse under a SEQUENCE header, and Print
 * shows them indented.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;


    using System;

[System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnMgmtRemoveUserProfileEventArgument : Asn1Type 
{
        // No need to call the default constructor of Asn1Type

        public Asn1UTF8String u8sUserName;
        /// <summary>
        /// Keeps elements decoded after the name so Encode can re-emit them. It is null when none
        /// were present.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtRemoveUserProfileEventArgument()
    { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
  

        public AsnMgmtRemoveUserProfileEventArgument(Asn1UTF8String u8sUserName_)
    {
               this.u8sUserName = u8sUserName_;
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtRemoveUserProfileEventArgument(string u8sUserName_)
    {
               this.u8sUserName = new Asn1UTF8String(u8sUserName_);
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
  
    // public methods


public  void Init()
{
  u8sUserName = null;
  
  extElem1 = null;
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    { int implicitLen_;
      // Under explicit tagging the SEQUENCE tag is matched here and supplies the length. Otherwise
      // the caller passes the length of the tag it already read.
      if (explicitTagging) { implicitLen_ = MatchTag(buffer, Asn1Tag.SEQUENCE); } else { implicitLen_ = implicitLength; }

      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen_);
      IntHolder length = new IntHolder();
      if (context.MatchElemTag((short) 0, (short) 0, 12, length, false)) {
        u8sUserName = new Asn1UTF8String();
        u8sUserName.Decode(buffer, true, length.mValue);
      }
      else {
            throw new Asn1MissingRequiredException(buffer);
        }

      if (!context.Expired()) {
        Asn1Tag peeked = (buffer as Asn1BerDecodeBuffer).PeekTag();
        // A repeated UTF8String tag signals out-of-order elements and is rejected rather than
        // taken as an extension.
        if (peeked.Equals((short) 0, (short) 0, 12)) {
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

    // An indefinite-length SEQUENCE must have its end-of-contents marker read here, or the next
    // decode would start on that marker.
    if (explicitTagging && implicitLen_ == Asn1Type.INDEFINITE_LENGTH) { MatchTag(buffer, Asn1Tag.EOC); }
  }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    { int totalContentsLen= 0; int size;

      if (extElem1 != null) {
        size = extElem1.Encode(buffer, false);
        totalContentsLen += size;
      }
      
      // The name must be set before encoding, because it is dereferenced without a null check.
      size = (u8sUserName.Encode(buffer, true));
      totalContentsLen += size;
      
      if (explicitTagging) { totalContentsLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalContentsLen); }
      return totalContentsLen;
    }

    /// <summary>
    /// Writes the name and an opening brace, then each field that is not null one level deeper,
    /// then the closing brace at the original level.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {  Indent(_out, _level);
      _out.WriteLine(_varName+" {");

      if (u8sUserName != null) {
        (u8sUserName).Print(_out, "u8sUserName", _level + 1);
      }
  
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }

      Indent(_out, _level); _out.WriteLine("}"); }
      
 }
} // End Namespace 
