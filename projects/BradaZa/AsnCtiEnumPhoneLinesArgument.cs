/*
 * Converts a BER SEQUENCE to and from an object. The SEQUENCE carries two required fields in a
 * fixed order, an ENUMERATED kind of lines and then an INTEGER, and may end with extra components.
 * Decode clears the fields, reads both in that order, and gathers the rest into an open extension.
 * Encode runs in the opposite order and adds the SEQUENCE header only when explicit tagging is
 * requested. Print lists whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiEnumPhoneLinesArgument : Asn1Type {
	  /// <summary>
	  /// First required element, sent with the universal ENUMERATED tag, number 10.
	  /// </summary>
	  public AsnCtiEnumPhoneLinesArgument_typeofLines typeofLines;
	  /// <summary>
	  /// Second required element, an INTEGER. The convenience constructor wraps a long into it.
	  /// </summary>
	  public Asn1Integer attachChangeNotify;
	  public Asn1OpenExt extElem1;

	  public AsnCtiEnumPhoneLinesArgument () {
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public AsnCtiEnumPhoneLinesArgument
	    (AsnCtiEnumPhoneLinesArgument_typeofLines typeofLines_,
	      Asn1Integer attachChangeNotify_)
	  {
	    typeofLines = typeofLines_;
	    attachChangeNotify = attachChangeNotify_;
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  /// <summary>
	  /// Wraps plain values. For example, (userMonitorLines, 1) gives an enumerated value of 1 and
	  /// an integer of 1.
	  /// </summary>
	  public AsnCtiEnumPhoneLinesArgument
	    (int typeofLines_,
	      long attachChangeNotify_)
	  {
	    typeofLines = new AsnCtiEnumPhoneLinesArgument_typeofLines(typeofLines_);
	    attachChangeNotify = new Asn1Integer(attachChangeNotify_);
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public void Init () {
	    typeofLines = null;
	    attachChangeNotify = null;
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

	    // The order is fixed: typeofLines must come before attachChangeNotify. If either is
	    // missing or comes in the wrong order, decoding throws.
	    if (context.MatchElemTag (0, 0, 10, elemLen, false)) {
	      typeofLines = new AsnCtiEnumPhoneLinesArgument_typeofLines();
	      typeofLines.Decode (buffer, true, elemLen.mValue);
	    }
	    else throw new Asn1MissingRequiredException (buffer);
 

	    if (context.MatchElemTag (0, 0, 2, elemLen, false)) {
	      attachChangeNotify = new Asn1Integer();
	      attachChangeNotify.Decode (buffer, true, elemLen.mValue);
	    }
	    else throw new Asn1MissingRequiredException (buffer);
 

	    if (context.Expired()) {
	      extElem1 = null;
	    }
	    else {
	      Asn1Tag tag = buffer.PeekTag();
	      // Either known tag appearing after both fields were read means a duplicate or reordered
	      // field, so it is rejected.
	      if (tag.Equals (0, 0, 10) || tag.Equals (0, 0, 2)) {
	        throw new Asn1SeqOrderException ();
	      }
	      else extElem1 = new Asn1OpenExt ();
	      while (!context.Expired()) {
	        extElem1.DecodeComponent (buffer);
	      }
	    }


	    // With explicit tagging and a -9999 length, the closing end-of-contents marker is
	    // consumed.
	    if (explicitTagging && implicitLen == -9999)
	      MatchTag (buffer, Asn1Tag.EOC);
	  }

  	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	    int implicitLen = 0; 

	    if (extElem1 != null) {
	      implicitLen += extElem1.Encode (buffer, false);
	    }

	    // attachChangeNotify is written before typeofLines because encoding runs back to front.
	    // Both fields are used without null checks.
	    implicitLen += attachChangeNotify.Encode (buffer, true);
	    implicitLen += typeofLines.Encode (buffer, true);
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
    
	    if (typeofLines != null) {
	      typeofLines.Print (_out, "typeofLines", _level + 1);
	    }
	    if (attachChangeNotify != null) {
	      attachChangeNotify.Print (_out, "attachChangeNotify", _level + 1);
	    }
	    if (extElem1 != null) {
	      extElem1.Print (_out, "extElem1", _level + 1);
	    }
	    Indent (_out, _level); _out.WriteLine ("}");
	  }
   }
}
