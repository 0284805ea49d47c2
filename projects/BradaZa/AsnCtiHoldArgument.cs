/*
 * Converts a BER SEQUENCE to and from an object. The SEQUENCE holds a required BOOLEAN followed by
 * a required UTF8String connection identifier, and may end with extra components. Decode resets
 * the fields, demands both in that order, and places any remaining content into an open extension.
 * Encode writes the extension, then the identifier, then the flag, adding the SEQUENCE header only
 * under explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiHoldArgument : Asn1Type {
	  /// <summary>
	  /// Must precede u8sConnectionID on the wire. Encode uses both without null checks.
	  /// </summary>
	  public Asn1Boolean bHold;
	  public Asn1UTF8String u8sConnectionID;
	  public Asn1OpenExt extElem1;

	  public AsnCtiHoldArgument () {
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public AsnCtiHoldArgument
	    (Asn1Boolean bHold_,
	      Asn1UTF8String u8sConnectionID_)
	  {
	    bHold = bHold_;
	    u8sConnectionID = u8sConnectionID_;
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public AsnCtiHoldArgument
	    (bool bHold_,
	      String u8sConnectionID_)
	  {
	    bHold = new Asn1Boolean(bHold_);
	    u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public void Init () {
	    bHold = null;
	    u8sConnectionID = null;
	    extElem1 = null;
	  }

	  public override void Decode
	    (Asn1BerDecodeBuffer buffer, bool explicitTagging,
	     int implicitLength)
	  {
	    int implicitLen =
	      explicitTagging ?
	        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

	    Init ();
	    Asn1BerDecodeContext context = 
	      new Asn1BerDecodeContext (buffer, implicitLen);
	    IntHolder elemLen = new IntHolder ();

	    // BOOLEAN, tag 1, comes first. If the identifier, tag 12, appears first instead, this
	    // check fails and throws.
	    if (context.MatchElemTag (0, 0, 1, elemLen, false)) {
	      bHold = new Asn1Boolean();
	      bHold.Decode (buffer, true, elemLen.mValue);
	    }
	    else throw new Asn1MissingRequiredException (buffer);
 

	    if (context.MatchElemTag (0, 0, 12, elemLen, false)) {
	      u8sConnectionID = new Asn1UTF8String();
	      u8sConnectionID.Decode (buffer, true, elemLen.mValue);
	    }
	    else throw new Asn1MissingRequiredException (buffer);
 

	    if (context.Expired()) {
	      extElem1 = null;
	    }
	    else {
	      Asn1Tag tag = buffer.PeekTag();
	      // Both known tags are refused in the trailing content, so a repeated flag or identifier
	      // cannot slip into the extension.
	      if (tag.Equals (0, 0, 1) || tag.Equals (0, 0, 12)) {
	        throw new Asn1SeqOrderException ();
	      }
	      else extElem1 = new Asn1OpenExt ();
	      while (!context.Expired()) {
	        extElem1.DecodeComponent (buffer);
	      }
	    }


	    // Under explicit tagging, a -9999 length leads to consuming the end-of-contents marker.
	    if (explicitTagging && implicitLen == -9999)
	      MatchTag (buffer, Asn1Tag.EOC);
	  }

  	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	    int implicitLen = 0; 

	    if (extElem1 != null) {
	      implicitLen += extElem1.Encode (buffer, false);
	    }

	    // The identifier is encoded before the flag because parts go in reverse of their decode
	    // order.
	    implicitLen += u8sConnectionID.Encode (buffer, true);
	    implicitLen += bHold.Encode (buffer, true);
	    if (explicitTagging) {
	      implicitLen += buffer.EncodeTagAndLength 
		(Asn1Tag.SEQUENCE, implicitLen);
	    }
	    return implicitLen;
	  }


	  public override void Print (TextWriter _out, String _varName, 
				      int _level) 
	  {
	    // Prints the open line, then each non-null field one level deeper, then the closing brace
	    // at the original level.
	    Indent (_out, _level); _out.WriteLine (_varName + " {");
    
	    if (bHold != null) {
	      bHold.Print (_out, "bHold", _level + 1);
	    }
	    if (u8sConnectionID != null) {
	      u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
	    }
	    if (extElem1 != null) {
	      extElem1.Print (_out, "extElem1", _level + 1);
	    }
	    Indent (_out, _level); _out.WriteLine ("}");
	  }
   }
}
