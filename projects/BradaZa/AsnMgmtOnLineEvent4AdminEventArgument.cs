/*
 * Wraps one required SEQUENCE-valued lineEvent4Admin and an open list of extension components for
 * BER transfer. Decode must see the required component first, then takes everything up to the
 * element's end as extensions. Encode emits extensions before the required part, mirroring Decode
 * order, and Print writes a brace-delimited dump.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtOnLineEvent4AdminEventArgument : Asn1Type {
    public AsnMgmtLineEventForAdmin lineEvent4Admin;
    public Asn1OpenExt extElem1;


    public AsnMgmtOnLineEvent4AdminEventArgument () {
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    
    public AsnMgmtOnLineEvent4AdminEventArgument (AsnMgmtLineEventForAdmin lineEvent4Admin_)    {
      lineEvent4Admin = lineEvent4Admin_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }                                        
    
    /// <summary>
    /// Clears every field so a reused instance keeps nothing from an earlier Decode.
    /// </summary>
    public void Init () {
      lineEvent4Admin = null;
      extElem1 = null;
    }
    
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {   
      // Explicit tagging matches the outer SEQUENCE tag and uses its length; implicit tagging
      // relies on implicitLength from the caller.
      int explicitDefiniteLength =
explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, explicitDefiniteLength);
 IntHolder elemLen = new IntHolder ();

      // Universal class, constructed form, tag 16: the required component must come first or
      // decoding stops with Asn1MissingRequiredException.
      if (context.MatchElemTag ((short) 0, (short) 32, 16, elemLen, false)) {
    lineEvent4Admin = new AsnMgmtLineEventForAdmin ();
    lineEvent4Admin.Decode (buffer, true, elemLen.mValue);
      } else {
    throw new Asn1MissingRequiredException (buffer);
      }

      if (!context.Expired ()) {
        Asn1Tag peekTag = buffer.PeekTag ();
        if (peekTag.Equals ((short) 0,(short) 32, 16))
          throw new Asn1SeqOrderException ();
  extElem1 = new Asn1OpenExt ();
        while (!context.Expired ()) {
 // Each pass reads one whole component into extElem1 until the context's length is used up.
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

      // Called without a null check, so lineEvent4Admin has to be set before Encode; passing true
      // makes the nested value write its own tag.
      encodeLength += lineEvent4Admin.Encode (buffer, true);

 
      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }
    
    
    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (lineEvent4Admin != null) {
        lineEvent4Admin.Print (_out, "lineEvent4Admin", _level + 1); 
      }
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1); 
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  }

} //end of namespace BradaZa
