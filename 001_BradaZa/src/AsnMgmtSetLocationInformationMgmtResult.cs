/*
 * Represents an empty result for setting location information, whose only member holds optional
 * extension data. Decode accepts an empty SEQUENCE or gathers every contained component into
 * extElem1. Encode writes those components if present, then the SEQUENCE header.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetLocationInformationMgmtResult : Asn1Type {
	public Asn1OpenExt extElem1;

	public AsnMgmtSetLocationInformationMgmtResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initialize all members in AsnMgmtSetLocationInformationMgmtResult. Since all
	 * members are optional they are set to null.
	 */ 
	public void Init() {
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
		int totalDecoded = 
			explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
		Init ();
		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext (buffer, totalDecoded);
		IntHolder elemLen = new IntHolder ();
				
		// There are no root components, so no tag is checked for order. Any content at all is
		// taken as extension data, and empty content leaves extElem1 null.
		if (! (context.Expired())) {	
			extElem1 = new Asn1OpenExt();
			while(!(context.Expired())) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else {
			extElem1 = null;
		}
		if (explicitTagging && totalDecoded == -9999) {
				// Matches the end-of-contents tag when explicit tagging gave the -9999 length
				// value.
				MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLen = 0;
		if (extElem1 != null) {
			int encLen = extElem1.Encode(buffer, false);
			totalLen += encLen;
		}
		
		// With no extension data, only the SEQUENCE header is written, so the returned length is
		// the header's length alone.
		if (explicitTagging) {
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}
		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine(_varName + " {");
		
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1); 

		Indent (_out, _level);
		_out.WriteLine("}");
	}
}
}
