/*
 * Converts a BER SEQUENCE to and from an object. The SEQUENCE holds one required UTF8String
 * connection identifier and may end with unknown extra components. Decode clears the fields with
 * Init, reads the identifier within the length set by a decode context, then gathers whatever
 * remains into an open extension. Encode writes the same parts in reverse order and adds the
 * SEQUENCE tag when explicit tagging is requested. Print writes the fields that are set as an
 * indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiDropCallArgument : Asn1Type {
	  /// <summary>
	  /// Required field. Encode uses it without a null check, so it must be set before encoding.
	  /// </summary>
	  public Asn1UTF8String u8sConnectionID;
	  /// <summary>
	  /// Holds any unrecognized components found after the identifier, so that Encode can write
	  /// them back out.
	  /// </summary>
	  public Asn1OpenExt extElem1;

	  public AsnCtiDropCallArgument () {
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public AsnCtiDropCallArgument
	    (Asn1UTF8String u8sConnectionID_)
	  {
	    u8sConnectionID = u8sConnectionID_;
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public AsnCtiDropCallArgument
	    (String u8sConnectionID_)
	  {
	    u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public void Init () {
	    u8sConnectionID = null;
	    extElem1 = null;
	  }

	  public override void Decode
	    (Asn1BerDecodeBuffer buffer, bool explicitTagging,
	     int implicitLength)
	  {
	    // With explicit tagging, the SEQUENCE tag is checked here and its length returned.
	    // Otherwise the caller has already consumed the tag and passes the length in.
	    int implicitLen =
	      explicitTagging ?
	        MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

	    Init ();
	    Asn1BerDecodeContext context = 
	      new Asn1BerDecodeContext (buffer, implicitLen);
	    IntHolder elemLen = new IntHolder ();

	    // Universal class, primitive form, tag number 12 is UTF8String. A missing identifier
	    // throws because the field is required.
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
	      // If the leftover content starts with the identifier's own tag, the field is repeated or
	      // out of place. That is rejected rather than taken in as extension data.
	      if (tag.Equals (0, 0, 12)) {
	        throw new Asn1SeqOrderException ();
	      }
	      else extElem1 = new Asn1OpenExt ();
	      while (!context.Expired()) {
	        extElem1.DecodeComponent (buffer);
	      }
	    }


	    // When the length came back as -9999, an end-of-contents marker closes the SEQUENCE and
	    // has to be consumed here.
	    if (explicitTagging && implicitLen == -9999)
	      MatchTag (buffer, Asn1Tag.EOC);
	  }

  	/// <summary>
  	/// Parts are written in reverse of their wire order, extension first and identifier last. The
  	/// lengths returned by each call are summed so the SEQUENCE header can carry the total.
  	/// </summary>
  	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	    int implicitLen = 0; 

	    if (extElem1 != null) {
	      implicitLen += extElem1.Encode (buffer, false);
	    }

	    implicitLen += u8sConnectionID.Encode (buffer, true);
	    if (explicitTagging) {
	      implicitLen += buffer.EncodeTagAndLength 
		(Asn1Tag.SEQUENCE, implicitLen);
	    }
	    return implicitLen;
	  }


	  public override void Print (TextWriter _out, String _varName, 
				      int _level) 
	  {
	    Indent (_out, _level); _out.WriteLine (_varName + " {");
    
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
