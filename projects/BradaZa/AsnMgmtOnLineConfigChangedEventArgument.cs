/*
 * Carries one required SEQUENCE-typed component and any unrecognised trailing components,
 * converting them to and from BER. Decode resets the fields via Init, reads the required part,
 * then sweeps the rest of the element into extElem1. Encode writes the same parts in reverse order
 * and returns the byte count, and Print dumps the set fields as an indented tree.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtOnLineConfigChangedEventArgument : Asn1Type {
    public AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin;
    /// <summary>
    /// Every component found after the required one inside this element; stays null when none
    /// follow.
    /// </summary>
    public Asn1OpenExt extElem1;


    public AsnMgmtOnLineConfigChangedEventArgument () {
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    
    public AsnMgmtOnLineConfigChangedEventArgument (AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin_)    {
      tapiLineConfig4Admin = tapiLineConfig4Admin_;
   SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }                                        
    
    public void Init () {
      tapiLineConfig4Admin = null;
      extElem1 = null;
    }
    
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {   
      int explicitDefiniteLength =
explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, explicitDefiniteLength);
 IntHolder elemLen = new IntHolder ();

      if (context.MatchElemTag ((short) 0, (short) 32, 16, elemLen, false)) {
    tapiLineConfig4Admin = new AsnMgmtTapiLineConfig4Admin ();
    tapiLineConfig4Admin.Decode (buffer, true, elemLen.mValue);
      } else {
    throw new Asn1MissingRequiredException (buffer);
      }

      // Another constructed SEQUENCE at this point is treated as out of order rather than as an
      // extension.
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

      // When MatchTag returned -9999, the closing EOC tag is consumed so the buffer ends up past
      // this element.
      if (explicitTagging && (explicitDefiniteLength == -9999)) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
    }
 

    
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging){                   
      int encodeLength = 0;

      if (extElem1 != null) {
        encodeLength += extElem1.Encode (buffer, false);
      }

      // Must be non-null. For a 20-byte field with no extension, encodeLength is 20, and the
      // SEQUENCE tag and short length below add 2, returning 22.
      encodeLength += tapiLineConfig4Admin.Encode (buffer, true);

 
      if (explicitTagging) {
        encodeLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLength);
      }
      return encodeLength;
    }
    
    
    public override void Print (TextWriter _out, string _varName, int _level) {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (tapiLineConfig4Admin != null) {
        tapiLineConfig4Admin.Print (_out, "tapiLineConfig4Admin", _level + 1); 
      }
      if (extElem1 != null) {
        extElem1.Print (_out, "extElem1", _level + 1); 
      }
      Indent (_out, _level);
      _out.WriteLine ("}");
    }

  }

} //end of namespace BradaZa
