/*
 * Serialises a record of one required group configuration plus optional extension components with
 * BER. Decode reads config, then captures the remaining components of the element as extElem1.
 * Encode writes extElem1 and config in reverse order and adds the outer tag when asked, and Print
 * renders whatever is set.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtOnLineGroupAddedArgument : Asn1Type {
    public AsnMgmtTapiLineGroupConfiguration config;
    public Asn1OpenExt extElem1;


    public AsnMgmtOnLineGroupAddedArgument () {
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    
    /// <summary>
    /// Leaves extElem1 null, so Encode adds no extension bytes for objects built here.
    /// </summary>
    public AsnMgmtOnLineGroupAddedArgument (AsnMgmtTapiLineGroupConfiguration config_)    {
      config = config_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }                                        
    
    public void Init () {
      config = null;
      extElem1 = null;
    }
    
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {   
      int explicitDefiniteLength =
explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();

      // The context limits all following reads to this element's length, so Expired marks where
      // extension data stops.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, explicitDefiniteLength);
 IntHolder elemLen = new IntHolder ();

      if (context.MatchElemTag ((short) 0, (short) 32, 16, elemLen, false)) {
    config = new AsnMgmtTapiLineGroupConfiguration ();
    config.Decode (buffer, true, elemLen.mValue);
      } else {
    throw new Asn1MissingRequiredException (buffer);
      }

      // Trailing components are kept only if they do not start with another constructed SEQUENCE;
      // that tag raises Asn1SeqOrderException.
      if (!context.Expired ()) {
        Asn1Tag peekTag = buffer.PeekTag ();
        if (peekTag.Equals ((short) 0,(short) 32, 16))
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

      // Required field: a null config throws here. Example: config at 30 bytes plus a 5-byte
      // extension gives 35, and with explicitTagging the tag and length add 2 for 37.
      encodeLength += config.Encode (buffer, true);

 
      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }
    
    
    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (config != null) {
        config.Print (_out, "config", _level + 1); 
      }
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1); 
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  }

} //end of namespace BradaZa
