/*
 * Carries the arguments for setting a line's configuration as a BER SEQUENCE of three required
 * components in a fixed order: a UTF8 line source, an integer device ID and a nested line
 * configuration, followed by optional extension data. Decode reads the three components in that
 * order, rejects a missing or displaced one, and gathers any trailing components into extElem1.
 * Encode walks the same fields in reverse. Print walks them forward and skips the null ones.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetLineConfigArgument : Asn1Type {
	public Asn1UTF8String u8sLineSource;

	public Asn1Integer iDeviceID;

	public AsnMgmtTapiLineConfiguration config;

	public Asn1OpenExt extElem1;

	public AsnMgmtSetLineConfigArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtSetLineConfigArgument(Asn1UTF8String u8sLineSource_
	,Asn1Integer iDeviceID_
	,AsnMgmtTapiLineConfiguration config_) {
		u8sLineSource = u8sLineSource_;
		iDeviceID = iDeviceID_;
		config = config_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// This convenience constructor wraps plain string and long values in their ASN.1 types, so
	/// callers need not build Asn1UTF8String and Asn1Integer themselves.
	/// </summary>
	public AsnMgmtSetLineConfigArgument(String u8sLineSource_
	,long iDeviceID_
	,AsnMgmtTapiLineConfiguration config_) {
		u8sLineSource = new Asn1UTF8String(u8sLineSource_);
		iDeviceID = new Asn1Integer(iDeviceID_);
		config = config_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initialize all members in AsnMgmtSetLineConfigArgument. All
	 * members are set to null.
	 */ 
	public void Init() {
		u8sLineSource = null;
		iDeviceID = null;
		config = null;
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
				
		// The components must appear as UTF8String (universal 12), then INTEGER (universal 2),
		// then a constructed SEQUENCE (universal 16). For example, a message that starts with the
		// integer fails at this first check with Asn1MissingRequiredException.
		if (context.MatchElemTag (0,0,12, elemLen, false)) {
			u8sLineSource = new Asn1UTF8String ();
			u8sLineSource.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		if (context.MatchElemTag (0,0,2, elemLen, false)) {
			iDeviceID = new Asn1Integer ();
			iDeviceID.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		if (context.MatchElemTag (0,32,16, elemLen, false)) {
			config = new AsnMgmtTapiLineConfiguration ();
			config.Decode (buffer, true, elemLen.mValue);	
		} else {		
			throw new Asn1MissingRequiredException(buffer);
		}
		
		// Trailing content may not reuse a root tag. A second UTF8String, INTEGER or SEQUENCE
		// after config throws Asn1SeqOrderException, while any other tag starts the extension
		// list, which is read until the sequence's content runs out.
		if (! (context.Expired())) {	
			Asn1Tag peekedTag = buffer.PeekTag ();
			if ((peekedTag.Equals(0,0,12)) || 
				(peekedTag.Equals(0,0,2)) || 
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
		// When explicit tagging produced the length value -9999, the closing end-of-contents tag
		// is also consumed, so the buffer is left just past this sequence.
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
		
		// Fields are encoded last to first: extension, config, iDeviceID, then u8sLineSource. The
		// SEQUENCE header is encoded after them, which gives the wire order because the buffer
		// fills from its end. All three required fields must be non-null.
		encLen = config.Encode(buffer, true);
		totalLen += encLen;
		
		encLen = iDeviceID.Encode(buffer, true);
		totalLen += encLen;
		
		encLen = u8sLineSource.Encode(buffer, true);
		totalLen += encLen;
		
		if (explicitTagging) {
			// The returned length includes the header when it is written. For example, content of
			// 20 bytes plus a 2-byte tag-and-length header returns 22.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}
		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine(_varName + " {");
		
		if (u8sLineSource != null) u8sLineSource.Print(_out, "u8sLineSource", _level + 1);

		if (iDeviceID != null) iDeviceID.Print(_out, "iDeviceID", _level + 1);

		if (config != null) config.Print(_out, "config", _level + 1);

		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1); 

		Indent (_out, _level);
		_out.WriteLine("}");
	}
}
}
