/*
 * Converts a SEQUENCE holding one required UTF-8 group name plus an extension area to and from BER
 * through the ASN.1 runtime. Decode clears the fields, reads the name, then gathers leftover
 * elements into the extension. Encode emits the parts in reverse and prepends the header, and
 * Print writes an indented dump.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;


    using System;

[System.Runtime.InteropServices.ComVisible(false)]
    public  class AsnMgmtRemoveGroupArgument : Asn1Type 
{
        // No need to call the default constructor of Asn1Type

        public Asn1UTF8String u8sGroupName;
        /// <summary>
        /// Receives any elements decoded after the name and is written back out by Encode. It is
        /// null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtRemoveGroupArgument()
    { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
  

        public AsnMgmtRemoveGroupArgument(Asn1UTF8String u8sGroupName_)
    {
               this.u8sGroupName = u8sGroupName_;
              SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtRemoveGroupArgument(string u8sGroupName_)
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
      // The tag is matched here only under explicit tagging. Otherwise the caller has matched it
      // already and supplies the contents length.
      if (explicitTagging) { implicitLen_ = MatchTag(buffer, Asn1Tag.SEQUENCE); } else { implicitLen_ = implicitLength; }

      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen_);
      IntHolder length = new IntHolder();
      // Universal, primitive, tag 12 is UTF8String. Its absence makes the decode fail as a missing
      // required element.
      if (context.MatchElemTag(0, 0, 12, length, false)) {
        u8sGroupName = new Asn1UTF8String();
        u8sGroupName.Decode(buffer, true, length.mValue);
      }
      else {
            throw new Asn1MissingRequiredException(buffer);
        }

      if (!context.Expired()) {
        Asn1Tag peeked = (buffer as Asn1BerDecodeBuffer).PeekTag();
        if (peeked.Equals(0, 0, 12)) {
            throw new Asn1SeqOrderException();
        }
        // Decodes one element per pass until the context reports that the contents length is used
        // up.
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
      
      size = (u8sGroupName.Encode(buffer, true));
      totalContentsLen += size;
      
      // Only explicit tagging adds the SEQUENCE tag and length. With implicit tagging the caller
      // wraps the returned content length in its own tag.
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
