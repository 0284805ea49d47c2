/*
 * Converts a BER SEQUENCE to and from an object. The SEQUENCE carries one required BOOLEAN success
 * flag and may end with extra components. Decode resets the fields, reads the flag, then stores
 * any remaining content in an open extension. It rejects a second flag found in that remainder.
 * Encode writes the parts back to front and prefixes the SEQUENCE header only under explicit
 * tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiDropCallResult : Asn1Type {
	  /// <summary>
	  /// Required field. Encode uses it unconditionally, so it must be assigned first, for example
	  /// through the bool constructor.
	  /// </summary>
	  public Asn1Boolean bSuccess;
	  public Asn1OpenExt extElem1;

	  public AsnCtiDropCallResult () {
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public AsnCtiDropCallResult
	    (Asn1Boolean bSuccess_)
	  {
	    bSuccess = bSuccess_;
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public AsnCtiDropCallResult
	    (bool bSuccess_)
	  {
	    bSuccess = new Asn1Boolean(bSuccess_);
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public void Init () {
	    bSuccess = null;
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

	    // Tag number 1 in the universal class is BOOLEAN. If the flag is absent, decoding stops
	    // with a missing-required error.
	    if (context.MatchElemTag (0, 0, 1, elemLen, false)) {
	      bSuccess = new Asn1Boolean();
	      bSuccess.Decode (buffer, true, elemLen.mValue);
	    }
	    else throw new Asn1MissingRequiredException (buffer);
 

	    if (context.Expired()) {
	      extElem1 = null;
	    }
	    else {
	      Asn1Tag tag = buffer.PeekTag();
	      // A BOOLEAN tag after the flag means a duplicate field, which throws instead of being
	      // stored as an extension.
	      if (tag.Equals (0, 0, 1)) {
	        throw new Asn1SeqOrderException ();
	      }
	      else extElem1 = new Asn1OpenExt ();
	      while (!context.Expired()) {
	        extElem1.DecodeComponent (buffer);
	      }
	    }


	    // A -9999 length from MatchTag means an end-of-contents marker follows, and it is matched
	    // here.
	    if (explicitTagging && implicitLen == -9999)
	      MatchTag (buffer, Asn1Tag.EOC);
	  }

  	/// <summary>
  	/// The extension is encoded before the flag because the parts go in reverse of wire order. The
  	/// summed length becomes the content length of the SEQUENCE header.
  	/// </summary>
  	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	    int implicitLen = 0; 

	    if (extElem1 != null) {
	      implicitLen += extElem1.Encode (buffer, false);
	    }

	    implicitLen += bSuccess.Encode (buffer, true);
	    if (explicitTagging) {
	      implicitLen += buffer.EncodeTagAndLength 
		(Asn1Tag.SEQUENCE, implicitLen);
	    }
	    return implicitLen;
	  }


	  /// <summary>
	  /// Fields that are null are skipped, so a freshly constructed object prints only its name and
	  /// braces.
	  /// </summary>
	  public override void Print (TextWriter _out, String _varName, 
				      int _level) 
	  {
	    Indent (_out, _level); _out.WriteLine (_varName + " {");
    
	    if (bSuccess != null) {
	      bSuccess.Print (_out, "bSuccess", _level + 1);
	    }
	    if (extElem1 != null) {
	      extElem1.Print (_out, "extElem1", _level + 1);
	    }
	    Indent (_out, _level); _out.WriteLine ("}");
	  }
   }
}
