/*
 * Holds the result of a license genuine-status update as a BER SEQUENCE made of one required list
 * of UTF8 strings, followed by any unknown extension components. Decode clears the fields, reads
 * the list and then collects whatever remains inside the sequence into extElem1. Encode writes the
 * same content last to first and then adds the SEQUENCE header. Print writes the fields that are
 * set as an indented tree.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetLicenseGenuineStatusResult : Asn1Type {
	public UTF8StringList u8slistUpdateLicenseCodes;

	public Asn1OpenExt extElem1;

	public AsnMgmtSetLicenseGenuineStatusResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtSetLicenseGenuineStatusResult(UTF8StringList u8slistUpdateLicenseCodes_) {
		u8slistUpdateLicenseCodes = u8slistUpdateLicenseCodes_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initialize all members in AsnMgmtSetLicenseGenuineStatusResult. All
	 * members are set to null.
	 */ 
	public void Init() {
		u8slistUpdateLicenseCodes = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
		// With explicit tagging, the outer SEQUENCE tag and length are matched here. Otherwise the
		// caller's implicitLength bounds the content.
		int totalDecoded = 
			explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
		// Clearing the fields first keeps a reused instance from holding values left over from an
		// earlier decode.
		Init ();
		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext (buffer, totalDecoded);
		IntHolder elemLen = new IntHolder ();
				
		// The list is required and must come first as a constructed universal SEQUENCE (tag 16).
		// Any other first element throws Asn1MissingRequiredException.
		if (context.MatchElemTag (0,32,16, elemLen, false)) {
			u8slistUpdateLicenseCodes = new UTF8StringList ();
			u8slistUpdateLicenseCodes.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		// Anything left after the list is treated as extension data. A second constructed SEQUENCE
		// here would repeat the root component, so it is rejected as out of order.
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
		
		// The list must be set before encoding, because it is dereferenced without a null check.
		encLen = u8slistUpdateLicenseCodes.Encode(buffer, true);
		totalLen += encLen;
		
		if (explicitTagging) {
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}
		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine(_varName + " {");
		
		if (u8slistUpdateLicenseCodes != null) u8slistUpdateLicenseCodes.Print(_out, "u8slistUpdateLicenseCodes", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1); 

		Indent (_out, _level);
		_out.WriteLine("}");
	}
}
}
