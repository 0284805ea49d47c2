/*
 * Represents a group removal by two required UTF8 strings, the line source name and group name,
 * plus extension components, and converts it with BER. Decode reads the two strings in order, each
 * required, then keeps any remaining components. Encode writes the extension, group name, then
 * source name, reversing Decode, and Print lists the set fields.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtOnLineGroupRemovedArgument : Asn1Type {
    public Asn1UTF8String u8sLineSourceName;
    public Asn1UTF8String u8sPBXGroupName;
    public Asn1OpenExt extElem1;


    public AsnMgmtOnLineGroupRemovedArgument () {
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    
    public AsnMgmtOnLineGroupRemovedArgument (Asn1UTF8String u8sLineSourceName_, Asn1UTF8String u8sPBXGroupName_)    {
      u8sLineSourceName = u8sLineSourceName_;
      u8sPBXGroupName = u8sPBXGroupName_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }                                        
    
    /// <summary>
    /// Wraps plain strings in Asn1UTF8String objects before storing them.
    /// </summary>
    public AsnMgmtOnLineGroupRemovedArgument (string u8sLineSourceName_, string u8sPBXGroupName_)    {
      u8sLineSourceName = new Asn1UTF8String (u8sLineSourceName_);
      u8sPBXGroupName = new Asn1UTF8String (u8sPBXGroupName_);
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }                                        
    
    public void Init () {
      u8sLineSourceName = null;
      u8sPBXGroupName = null;
      extElem1 = null;
    }
    
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {   
      int explicitDefiniteLength =
explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, explicitDefiniteLength);
 IntHolder elemLen = new IntHolder ();

      // Universal class, primitive form, tag 12 matches a UTF8String; the source name must come
      // first.
      if (context.MatchElemTag ((short) 0, (short) 0, 12, elemLen, false)) {
    u8sLineSourceName = new Asn1UTF8String ();
    u8sLineSourceName.Decode (buffer, true, elemLen.mValue);
      } else {
    throw new Asn1MissingRequiredException (buffer);
      }

      // The group name uses the same tag, so only position separates the two strings; a missing
      // second string throws Asn1MissingRequiredException.
      if (context.MatchElemTag ((short) 0, (short) 0, 12, elemLen, false)) {
    u8sPBXGroupName = new Asn1UTF8String ();
    u8sPBXGroupName.Decode (buffer, true, elemLen.mValue);
      } else {
    throw new Asn1MissingRequiredException (buffer);
      }

      // A third UTF8String after the two names is an ordering error, not an extension.
      if (!context.Expired ()) {
        Asn1Tag peekTag = buffer.PeekTag ();
        if (peekTag.Equals ((short) 0,(short) 0, 12))
          throw new Asn1SeqOrderException ();
  extElem1 = new Asn1OpenExt ();
        while (!context.Expired ()) {
 extElem1.DecodeComponent (buffer);
        }
      }
      else extElem1 = null;

      if (explicitTagging && (explicitDefiniteLength == -9999)) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }
 

    
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging){                   
      int encodeLength = 0;

      if (extElem1 != null) {
        encodeLength += extElem1.Encode (buffer, false);
      }

      // Both names must be non-null and are written in the reverse of Decode order. Example: 6
      // bytes for the group name and 4 for the source name give 10, and with explicitTagging the
      // SEQUENCE header adds 2, returning 12.
      encodeLength += u8sPBXGroupName.Encode (buffer, true);

      encodeLength += u8sLineSourceName.Encode (buffer, true);

 
      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }
    
    
    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      // Each string prints under its field name one indent deeper; null strings are skipped.
      if (u8sLineSourceName != null) {
        u8sLineSourceName.Print (_out, "u8sLineSourceName", _level + 1); 
      }
      if (u8sPBXGroupName != null) {
        u8sPBXGroupName.Print (_out, "u8sPBXGroupName", _level + 1); 
      }
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1); 
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  }

} //end of namespace BradaZa
