/*
 * Wraps location information as the one required component of a BER SEQUENCE, followed by optional
 * extension data. Decode clears the fields, requires the nested location structure first and
 * collects the remaining components into extElem1. Encode writes the extension and then the
 * location data before the SEQUENCE header, and Print outputs whatever is set.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetLocationInformationMgmtArgument : Asn1Type {
	public AsnLocationInformationMgmt asnLocationData;

	public Asn1OpenExt extElem1;

	public AsnMgmtSetLocationInformationMgmtArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtSetLocationInformationMgmtArgument(AsnLocationInformationMgmt asnLocationData_) {
		asnLocationData = asnLocationData_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initialize all members in AsnMgmtSetLocationInformationMgmtArgument. All
	 * members are set to null.
	 */ 
	public void Init() {
		asnLocationData = null;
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
				
		// The location data must open the content as a constructed SEQUENCE (universal 16).
		// Otherwise Asn1MissingRequiredException is thrown and nothing else is read.
		if (context.MatchElemTag (0,32,16, elemLen, false)) {
			asnLocationData = new AsnLocationInformationMgmt ();
			asnLocationData.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		// A second constructed SEQUENCE after the location data is rejected as out of order. Every
		// other trailing element is kept as extension data until the content ends.
		if (! (context.Expired())) {	
			Asn1Tag peekedTag = buffer.PeekTag ();
			if ((peekedTag.Equals(0,32,16))) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!(context.Expired())) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else {
			extElem1 = null;
		}
		if (explicitTagging && totalDecoded == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLen = 0;
		int encLen;
		if (extElem1 != null) {
			encLen = extElem1.Encode(buffer, false);
			totalLen += encLen;
		}
		
		// asnLocationData must be set before encoding, since it is used without a null check.
		encLen = asnLocationData.Encode(buffer, true);
		totalLen += encLen;
		
		if (explicitTagging) {
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}
		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine(_varName + " {");
		
		if (asnLocationData != null) asnLocationData.Print(_out, "asnLocationData", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1); 

		Indent (_out, _level);
		_out.WriteLine("}");
	}
}
}
