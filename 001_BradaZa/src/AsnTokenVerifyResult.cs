namespace BradaZa {
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;
	
	
	/// <summary>
	/// SEQUENCE of fourteen mandatory components followed by an extension marker; unknown trailing
	/// components from newer peers are kept in extElem1 so they survive a decode/encode round trip.
	/// </summary>
	public class AsnTokenVerifyResult : Asn1Type {
	    public AsnSystemTime stValidTo;
	    public Asn1Integer iType;
	    public Asn1UTF8String u8sDNPath;
	    public Asn1UTF8String u8sUserName;
	    public Asn1UTF8String u8sSIPURI;
	    public Asn1UTF8String u8sobjectGUID;
	    public Asn1UTF8String u8sPhoneNumber;
	    public Asn1UTF8String u8sPhoneSecondary;
	    public Asn1UTF8String u8sCallRecordingNumber;
	    public Asn1UTF8String u8sMailboxNumber;
	    public Asn1UTF8String u8sHomeServer;
	    public Asn1Integer iUserStaticRights;
	    public AsnNetDatabaseContact asnUserContact;
	    public AsnUserPropertyBag asnUserPropertyBag;
	    public Asn1OpenExt extElem1;
	
	    public AsnTokenVerifyResult() {
	        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	    }
	
		/// <summary>
		/// Takes the runtime wrappers as given, so the caller's objects become the fields; extElem1
		/// stays null, so no extension data is encoded.
		/// </summary>
		public AsnTokenVerifyResult(AsnSystemTime stValidTo_, Asn1Integer iType_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sUserName_, Asn1UTF8String u8sSIPURI_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, Asn1UTF8String u8sCallRecordingNumber_, Asn1UTF8String u8sMailboxNumber_, Asn1UTF8String u8sHomeServer_, Asn1Integer iUserStaticRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_) {
			stValidTo = stValidTo_;
	        iType = iType_;
	        u8sDNPath = u8sDNPath_;
	        u8sUserName = u8sUserName_;
	        u8sSIPURI = u8sSIPURI_;
	        u8sobjectGUID = u8sobjectGUID_;
	        u8sPhoneNumber = u8sPhoneNumber_;
	        u8sPhoneSecondary = u8sPhoneSecondary_;
	        u8sCallRecordingNumber = u8sCallRecordingNumber_;
	        u8sMailboxNumber = u8sMailboxNumber_;
	        u8sHomeServer = u8sHomeServer_;
	        iUserStaticRights = iUserStaticRights_;
	        asnUserContact = asnUserContact_;
	        asnUserPropertyBag = asnUserPropertyBag_;
	        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
	
		/// <summary>
		/// Convenience form that wraps each primitive in a new runtime object; the contact and
		/// property bag are still stored by reference.
		/// </summary>
		public AsnTokenVerifyResult(double stValidTo_, long iType_, String u8sDNPath_, String u8sUserName_, String u8sSIPURI_, String u8sobjectGUID_, String u8sPhoneNumber_, String u8sPhoneSecondary_, String u8sCallRecordingNumber_, String u8sMailboxNumber_, String u8sHomeServer_, long iUserStaticRights_, AsnNetDatabaseContact asnUserContact_, AsnUserPropertyBag asnUserPropertyBag_) {
			stValidTo = new AsnSystemTime(stValidTo_);
	        iType = new Asn1Integer(iType_);
	        u8sDNPath = new Asn1UTF8String(u8sDNPath_);
	        u8sUserName = new Asn1UTF8String(u8sUserName_);
	        u8sSIPURI = new Asn1UTF8String(u8sSIPURI_);
	        u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
	        u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
	        u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
	        u8sCallRecordingNumber = new Asn1UTF8String(u8sCallRecordingNumber_);
	        u8sMailboxNumber = new Asn1UTF8String(u8sMailboxNumber_);
	        u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
	        iUserStaticRights = new Asn1Integer(iUserStaticRights_);
	        asnUserContact = asnUserContact_;
	        asnUserPropertyBag = asnUserPropertyBag_;
	        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
	
	    /// <summary>
	    /// Decode calls this first so that no value from an earlier decode survives a failed or
	    /// shorter one.
	    /// </summary>
	    public void Init() {
	        stValidTo = null;
	        iType = null;
	        u8sDNPath = null;
	        u8sUserName = null;
	        u8sSIPURI = null;
	        u8sobjectGUID = null;
	        u8sPhoneNumber = null;
	        u8sPhoneSecondary = null;
	        u8sCallRecordingNumber = null;
	        u8sMailboxNumber = null;
	        u8sHomeServer = null;
	        iUserStaticRights = null;
	        asnUserContact = null;
	        asnUserPropertyBag = null;
	        extElem1 = null;
	    }
	
	    /// <summary> Decode AsnTokenVerifyResult type from the specified ASN.1 BER
	    /// encoded input buffer. If <i>explicitTagging</i> is
	    /// <code> true</code>, the type is expected to start with the
	    /// appropriate(UNIVERSAL, constructed, id=SEQUENCE) tag and length which
	    /// are skipped before decoding the body of the type.
	    /// 
	    /// </summary>
	    /// <param name="buffer">input BER buffer stream to decode from.
	    /// </param>
	    /// <param name="explicitTagging">if <code> true</code>, assumes the type is
	    /// surrounded by an explicit SEQUENCE tags and skips them before decoding
	    /// the body.
	    /// </param>
	    /// <param name="implicitLength">if >= 0, this tells how many bytes to be
	    /// decoded excluding the end-of-content octets for indefinite
	    /// length encoding. If -9999(special value), no length is given(use
	    /// end-of-content octets for indefinite length encoding form).
	    /// </param>
	    /// <exception> Asn1Exception The input stream contained invalid values or </exception>
	    /// <exception> Asn1IOException An I/O related error occurred</exception>
	    /// <exception> RTKException A coding class error occurred</exception>
	    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	        // With explicit tagging the outer SEQUENCE tag is consumed and its length used; a
	        // result of -9999 means indefinite length, which the EOC check at the end relies on.
	        int totLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
	
	        Init();
	
	        // Decode the fields and elements of this ASN.1 type. 
	        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, totLen);
	        IntHolder elemLen = new IntHolder();
	
	        // Arguments are class, form, id: universal primitive 9 is REAL, read as the validity
	        // time. Every field here is mandatory, so a missing or reordered tag throws rather
	        // than leaving a null.
	        if (_context.MatchElemTag(0, 0, 9, elemLen, false)) {
	        	stValidTo = new AsnSystemTime();
	        	stValidTo.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        // Universal primitive 2 is INTEGER.
	        if (_context.MatchElemTag(0, 0, 2, elemLen, false)) {
	        	iType = new Asn1Integer();
	        	iType.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        // Universal primitive 0xc is UTF8String. The nine string fields share this tag, so
	        // only their position tells them apart; keep this order in step with Encode.
	        if (_context.MatchElemTag(0, 0, 0xc, elemLen, false)) {
	        	u8sDNPath = new Asn1UTF8String();
	        	u8sDNPath.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0, 0xc, elemLen, false)) {
	        	u8sUserName = new Asn1UTF8String();
	        	u8sUserName.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0, 0xc, elemLen, false)) {
	        	u8sSIPURI = new Asn1UTF8String();
	        	u8sSIPURI.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0, 0xc, elemLen, false)) {
	        	u8sobjectGUID = new Asn1UTF8String();
	        	u8sobjectGUID.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0, 0xc, elemLen, false)) {
	        	u8sPhoneNumber = new Asn1UTF8String();
	        	u8sPhoneNumber.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0, 0xc, elemLen, false)) {
	        	u8sPhoneSecondary = new Asn1UTF8String();
	        	u8sPhoneSecondary.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0, 0xc, elemLen, false)) {
	        	u8sCallRecordingNumber = new Asn1UTF8String();
	        	u8sCallRecordingNumber.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0, 0xc, elemLen, false)) {
	        	u8sMailboxNumber = new Asn1UTF8String();
	        	u8sMailboxNumber.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0, 0xc, elemLen, false)) {
	        	u8sHomeServer = new Asn1UTF8String();
	        	u8sHomeServer.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0, 2, elemLen, false)) {
	        	iUserStaticRights = new Asn1Integer();
	        	iUserStaticRights.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        // Universal constructed 0x10 is SEQUENCE, used for both the contact and the property
	        // bag, so they too are matched purely by position.
	        if (_context.MatchElemTag(0, 0x20, 0x10, elemLen, false)) {
	        	asnUserContact = new AsnNetDatabaseContact();
	        	asnUserContact.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	
	        if (_context.MatchElemTag(0, 0x20, 0x10, elemLen, false)) {
	        	asnUserPropertyBag = new AsnUserPropertyBag();
	        	asnUserPropertyBag.Decode(buffer, true, elemLen.mValue);
	        } 
	        else throw new Asn1MissingRequiredException(buffer);
	        
	        // Bytes left after the last known field can only be extension data.
	        if (!_context.Expired()) {
	        	// Check for sequence order.
	        	Asn1Tag tag;
	        	// A leftover element carrying one of the root field tags means the fields arrived
	        	// out of order or repeated, not an extension, so it is rejected instead of being
	        	// swallowed as unknown data.
	        	if ((tag = buffer.PeekTag()).Equals(0, 0, 9) || tag.Equals(0, 0, 2)  || tag.Equals(0, 0, 0xc) || tag.Equals(0, 0x20, 0x10)) {
	        		throw new Asn1SeqOrderException();
	        	}
	
	        	// Every remaining component is collected as opaque data until the context length
	        	// or EOC is reached.
	        	extElem1 = new Asn1OpenExt();
	        	while (!_context.Expired())
	        		extElem1.DecodeComponent(buffer);
	        } 
	        else extElem1 = null;
	
	        // An indefinite-length outer SEQUENCE ends with its own end-of-contents octets, which
	        // must be consumed here so the caller's buffer is left after this value.
	        if (explicitTagging && totLen == -9999) {
	            MatchTag(buffer, Asn1Tag.EOC);
	        }
	    }
	
	
	    /// <summary> Encode AsnTokenVerifyResult type into the specified ASN.1 BER encoded
	    /// output buffer. If <i>explicitTagging</i> is <code>true</code>, a
	    /// tag and length is encoded surrounding the body of the type.
	    /// 
	    /// </summary>
	    /// <param name="buffer">output BER stream to encode to.
	    /// </param>
	    /// <param name="explicitTagging">if <code> true</code>, encodes appropriate
	    /// (UNIVERSAL, constructed, id=SEQUENCE) tag and length surrounding
	    /// body.
	    /// </param>
	    /// <returns> Number of bytes encoded.
	    /// 
	    /// </returns>
	    /// <exception> Asn1Exception The value was invalid and cannot be encoded </exception>
	    /// <exception> Asn1IOException An I/O related error occurred</exception>
	    /// <exception> RTKException A coding class error occurred</exception>
	    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	        // The BER encode buffer fills from the end backwards, so fields are written in
	        // reverse: extensions first, stValidTo last, and the SEQUENCE header after the body
	        // length is known.
	        int totLen = 0;
	        int encodedLength;
	
	        if (extElem1 != null) {
	            encodedLength = extElem1.Encode(buffer, false);
	            totLen += encodedLength;
	        }
	
	        // None of the fields is checked for null here; all fourteen must be set or Encode
	        // throws a NullReferenceException.
	        encodedLength = asnUserPropertyBag.Encode(buffer, true);
	        totLen += encodedLength;
	
	        encodedLength = asnUserContact.Encode(buffer, true);
	        totLen += encodedLength;
	
	        encodedLength = iUserStaticRights.Encode(buffer, true);
	        totLen += encodedLength;
	
	        encodedLength = u8sHomeServer.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = u8sMailboxNumber.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = u8sCallRecordingNumber.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = u8sPhoneSecondary.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = u8sPhoneNumber.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = u8sobjectGUID.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = u8sSIPURI.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = u8sUserName.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = u8sDNPath.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = iType.Encode(buffer, true);
	        totLen += encodedLength;

	        encodedLength = stValidTo.Encode(buffer, true);
	        totLen += encodedLength;

	        if (explicitTagging) {
	            // The header length is added to the body length so the return value counts the
	            // whole encoding.
	            totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
	        }
	
	        return totLen;
	    }
	
	
	    /// <summary> Print value of AsnTokenVerifyResult instance to specified print stream.</summary>
	    /// <param name="_out">print stream to write output to.
	    /// </param>
	    /// <param name="_varName">string to label this value with. If null string, no label. 
	    /// 					  If it has a non-null value, should end in '='.
	    /// </param>
	    /// <param name="_level">number of logical indent tabs before label.
	    /// </param>
	    public override void Print(TextWriter _out, String _varName, int _level) {
	        // Null fields are skipped, so a partially filled or partially decoded object can still
	        // be printed.
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");
	        if (stValidTo != null) stValidTo.Print(_out, "stValidTo", _level+1);
	        if (iType != null) iType.Print(_out, "iType", _level+1);
	        if (u8sDNPath != null) u8sDNPath.Print(_out, "u8sDNPath", _level+1);
	        if (u8sUserName != null) u8sUserName.Print(_out, "u8sUserName", _level+1);
	        if (u8sSIPURI != null) u8sSIPURI.Print(_out, "u8sSIPURI", _level+1);
	        if (u8sobjectGUID != null) u8sobjectGUID.Print(_out, "u8sobjectGUID", _level+1);
	        if (u8sPhoneNumber != null) u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level+1);
	        if (u8sPhoneSecondary != null) u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level+1);
	        if (u8sCallRecordingNumber != null) u8sCallRecordingNumber.Print(_out, "u8sCallRecordingNumber", _level+1);
	        if (u8sMailboxNumber != null) u8sMailboxNumber.Print(_out, "u8sMailboxNumber", _level+1);
	        if (u8sHomeServer != null) u8sHomeServer.Print(_out, "u8sHomeServer", _level+1);
	        if (iUserStaticRights != null) iUserStaticRights.Print(_out, "iUserStaticRights", _level+1);
	        if (asnUserContact != null) asnUserContact.Print(_out, "asnUserContact", _level+1);
	        if (asnUserPropertyBag != null) asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level+1);
	        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
	        Indent(_out, _level);
	        _out.WriteLine("}");
	    }
	}
}
