/*
 * Carries the arguments for setting call forwarding on a line as a BER SEQUENCE of four required
 * components: a controller integer, a UTF8 line ID, an enabled integer and a nested list of
 * forward entries, optionally followed by extension data. Decode matches the components strictly
 * in order and collects any leftover components into extElem1. Encode writes the fields in reverse
 * order ahead of the SEQUENCE header. Print lists the fields that are set.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetLineForwardingArgument : Asn1Type {
	public Asn1Integer iFWController;

	public Asn1UTF8String u8sLineID;

	public Asn1Integer iEnabled;

	public AsnMgmtCtiForwardEntryList entryList;

	public Asn1OpenExt extElem1;

	public AsnMgmtSetLineForwardingArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtSetLineForwardingArgument(Asn1Integer iFWController_
	,Asn1UTF8String u8sLineID_
	,Asn1Integer iEnabled_
	,AsnMgmtCtiForwardEntryList entryList_) {
		iFWController = iFWController_;
		u8sLineID = u8sLineID_;
		iEnabled = iEnabled_;
		entryList = entryList_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Builds the Asn1Integer and Asn1UTF8String wrappers from plain long and string values. The
	/// entry list is stored as given.
	/// </summary>
	public AsnMgmtSetLineForwardingArgument(long iFWController_
	,String u8sLineID_
	,long iEnabled_
	,AsnMgmtCtiForwardEntryList entryList_) {
		iFWController = new Asn1Integer(iFWController_);
		u8sLineID = new Asn1UTF8String(u8sLineID_);
		iEnabled = new Asn1Integer(iEnabled_);
		entryList = entryList_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initialize all members in AsnMgmtSetLineForwardingArgument. All
	 * members are set to null.
	 */ 
	public void Init() {
		iFWController = null;
		u8sLineID = null;
		iEnabled = null;
		entryList = null;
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
				
		// Two components share the INTEGER tag, so only their position tells them apart. The first
		// INTEGER becomes iFWController, and iEnabled is taken only from the INTEGER that follows
		// the UTF8String. If the string came first, this check would fail and throw
		// Asn1MissingRequiredException.
		if (context.MatchElemTag (0,0,2, elemLen, false)) {
			iFWController = new Asn1Integer ();
			iFWController.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		if (context.MatchElemTag (0,0,12, elemLen, false)) {
			u8sLineID = new Asn1UTF8String ();
			u8sLineID.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		if (context.MatchElemTag (0,0,2, elemLen, false)) {
			iEnabled = new Asn1Integer ();
			iEnabled.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		if (context.MatchElemTag (0,32,16, elemLen, false)) {
			entryList = new AsnMgmtCtiForwardEntryList ();
			entryList.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		// Any trailing element whose tag matches a root component, for example a third INTEGER
		// after entryList, throws Asn1SeqOrderException. Other tags are all gathered into extElem1
		// until the sequence's content is used up.
		if (! (context.Expired())) {	
			Asn1Tag peekedTag = buffer.PeekTag ();
			if ((peekedTag.Equals(0,0,2)) || 
				(peekedTag.Equals(0,0,12)) || 
				(peekedTag.Equals(0,32,16))) {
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
		// After the -9999 length value under explicit tagging, the end-of-contents tag that closes
		// the sequence is read here.
		if (explicitTagging && totalDecoded == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	/// <summary>
	/// The encode order is the reverse of the decode order (extension, entryList, iEnabled,
	/// u8sLineID, iFWController), because each part is placed in front of what was written before.
	/// The four required fields must all be set, since none is checked for null.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLen = 0;
		int encLen;
		if (extElem1 != null) {
			encLen = extElem1.Encode(buffer, false);
			totalLen += encLen;
		}
		
		encLen = entryList.Encode(buffer, true);
		totalLen += encLen;
		
		encLen = iEnabled.Encode(buffer, true);
		totalLen += encLen;
		
		encLen = u8sLineID.Encode(buffer, true);
		totalLen += encLen;
		
		encLen = iFWController.Encode(buffer, true);
		totalLen += encLen;
		
		if (explicitTagging) {
			// The header covers the summed content length. For example, 30 content bytes give a
			// 2-byte header and a return of 32.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}
		return totalLen;
	}

	/// <summary>
	/// Null fields are skipped, so printing a partly built or partly decoded object does not throw.
	/// </summary>
	public override void Print (TextWriter _out, String _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine(_varName + " {");
		
		if (iFWController != null) iFWController.Print(_out, "iFWController", _level + 1);

		if (u8sLineID != null) u8sLineID.Print(_out, "u8sLineID", _level + 1);

		if (iEnabled != null) iEnabled.Print(_out, "iEnabled", _level + 1);

		if (entryList != null) entryList.Print(_out, "entryList", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1); 

		Indent (_out, _level);
		_out.WriteLine("}");
	}
}
}
