/*
 * Converts a BER SEQUENCE to and from an object. The SEQUENCE holds a required list of line
 * entries, an optional UTF8String cross-reference identifier, and possibly extra components.
 * Decode clears the fields, requires the list, takes the identifier only when its tag comes next,
 * and stores the remainder in an open extension. Encode mirrors this in reverse order: it skips
 * the null identifier and always writes the list.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiEnumPhoneLinesResult : Asn1Type {
	  public AsnCtiLineInfoList seqLines;
	  /// <summary>
	  /// Optional field. It stays null when it is absent on decode, and then Encode leaves it out.
	  /// </summary>
	  public Asn1UTF8String u8sLineMonitorCrossRefID;
	  public Asn1OpenExt extElem1;

	  public AsnCtiEnumPhoneLinesResult () {
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public AsnCtiEnumPhoneLinesResult
	    (AsnCtiLineInfoList seqLines_,
	      Asn1UTF8String u8sLineMonitorCrossRefID_)
	  {
	    seqLines = seqLines_;
	    u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  /// <summary>
	  /// Leaves the cross-reference identifier null, so encoded output carries only the list and
	  /// any extension.
	  /// </summary>
	  public AsnCtiEnumPhoneLinesResult
	    (AsnCtiLineInfoList seqLines_)
	  {
	    seqLines = seqLines_;
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public AsnCtiEnumPhoneLinesResult
	    (AsnCtiLineInfoList seqLines_,
	      String u8sLineMonitorCrossRefID_)
	  {
	    seqLines = seqLines_;
	    u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
	    SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
	  }

	  public void Init () {
	    seqLines = null;
	    u8sLineMonitorCrossRefID = null;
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

	    // Universal class with the constructed bit, 32, and number 16 is a SEQUENCE, the form the
	    // line list arrives in. It is required.
	    if (context.MatchElemTag 
	          (0, 32, 16, elemLen, false)) {
	      seqLines = new AsnCtiLineInfoList();
	      seqLines.Decode (buffer, true, elemLen.mValue);
	    }
	    else throw new Asn1MissingRequiredException (buffer);
 

	    // No exception when this tag is absent. For example, if the list is followed by the end of
	    // content or by an unknown tag, the identifier simply stays null.
	    if (context.MatchElemTag 
	          (0, 0, 12, elemLen, false)) {
	      u8sLineMonitorCrossRefID = new Asn1UTF8String();
	      u8sLineMonitorCrossRefID.Decode (buffer, true, elemLen.mValue);
	    }

	    if (context.Expired()) {
	      extElem1 = null;
	    }
	    else {
	      Asn1Tag tag = buffer.PeekTag();
	      // A second list or identifier after the known fields is out of order and throws.
	      if (tag.Equals (0, 32, 16) || tag.Equals (0, 0, 12)) {
	        throw new Asn1SeqOrderException ();
	      }
	      else extElem1 = new Asn1OpenExt ();
	      while (!context.Expired()) {
	        extElem1.DecodeComponent (buffer);
	      }
	    }


	    // A -9999 length means an end-of-contents marker follows and must be read off.
	    if (explicitTagging && implicitLen == -9999)
	      MatchTag (buffer, Asn1Tag.EOC);
	  }

  	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	    int implicitLen = 0; 

	    if (extElem1 != null) {
	      implicitLen += extElem1.Encode (buffer, false);
	    }

	    // The identifier is written only when set. seqLines below has no such check and must be
	    // non-null.
	    if (u8sLineMonitorCrossRefID != null) {
	      implicitLen += u8sLineMonitorCrossRefID.Encode (buffer, true);
	    }
	    implicitLen += seqLines.Encode (buffer, true);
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
    
	    if (seqLines != null) {
	      seqLines.Print (_out, "seqLines", _level + 1);
	    }
	    if (u8sLineMonitorCrossRefID != null) {
	      u8sLineMonitorCrossRefID.Print (_out, "u8sLineMonitorCrossRefID", _level + 1);
	    }
	    if (extElem1 != null) {
	      extElem1.Print (_out, "extElem1", _level + 1);
	    }
	    Indent (_out, _level); _out.WriteLine ("}");
	  }
   }
}
