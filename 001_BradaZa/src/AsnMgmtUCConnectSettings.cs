/*
 * Holds one settings record of fifteen required components and converts it to and from BER as a
 * SEQUENCE. Decode first clears every field through Init. It then reads the components in one
 * fixed order and fails on the first tag that does not match, and it gathers any trailing unknown
 * elements into extElem1. Encode writes the same components back in reverse order, then a SEQUENCE
 * header sized from their summed lengths. Print walks the fields in declaration order and skips
 * null ones, so it also works on a partly filled object.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
	/// <summary>
	/// All fields are public and set directly by callers; Encode needs every field except extElem1
	/// to be non-null, because it calls each one's Encode without a check.
	/// </summary>
	public class AsnMgmtUCConnectSettings : Asn1Type {

	/// <summary>
	/// Fields are declared in the order Decode reads them. Many share one tag (every Asn1UTF8String
	/// uses 12, every Asn1Integer uses 2), so only their position tells them apart on the wire.
	/// </summary>
	public Asn1Integer iMobileAccessOption;
	public Asn1UTF8String u8sUCSID;
	public Asn1UTF8String u8sControllerAddress;
	public Asn1UTF8String u8sUCSPassword;
	public Asn1UTF8String u8sAccountMail;
	public Asn1Integer iTurnEnabled;
	public Asn1UTF8String u8sPushServiceAddress;
	public Asn1Integer iPushPolicyAccepted;
	public Asn1UTF8String u8sPortalAddress;
	public AsnMgmtWebServiceAccessParams webServiceExternalAccess;
	public Asn1Integer bUseProxy;
	public Asn1UTF8String u8sProxyServer;
	public Asn1UTF8String u8sProxyUser;
	public Asn1UTF8String u8sProxyPassword;
	public Asn1UTF8String u8sBypassServer;
	/// <summary>
	/// Receives any elements that follow u8sBypassServer in the encoding; it stays null when
	/// nothing follows, and Encode writes it only when it is set.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Leaves every field null, so all fifteen required components must be assigned before Encode
	/// is called.
	/// </summary>
	public AsnMgmtUCConnectSettings() {
		
		base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	} 

	/// <summary>
	/// Stores the given objects by reference, so later changes to them show up in this record;
	/// extElem1 is left null.
	/// </summary>
	public AsnMgmtUCConnectSettings(
		Asn1Integer iMobileAccessOption_, 
		Asn1UTF8String u8sUCSID_, Asn1UTF8String u8sControllerAddress_, 
		Asn1UTF8String u8sUCSPassword_, Asn1UTF8String u8sAccountMail_, 
		Asn1Integer iTurnEnabled_, Asn1UTF8String u8sPushServiceAddress_, 
		Asn1Integer iPushPolicyAccepted_, Asn1UTF8String u8sPortalAddress_, 
		AsnMgmtWebServiceAccessParams webServiceExternalAccess_, Asn1Integer bUseProxy_, 
		Asn1UTF8String u8sProxyServer_, Asn1UTF8String u8sProxyUser_, 
		Asn1UTF8String u8sProxyPassword_, 
		Asn1UTF8String u8sBypassServer_)
	{
	    iMobileAccessOption = iMobileAccessOption_;
	    u8sUCSID = u8sUCSID_;
	    u8sControllerAddress = u8sControllerAddress_;
	    u8sUCSPassword = u8sUCSPassword_;
	    u8sAccountMail = u8sAccountMail_;
	    iTurnEnabled = iTurnEnabled_;
	    u8sPushServiceAddress = u8sPushServiceAddress_;
	    iPushPolicyAccepted = iPushPolicyAccepted_;
	    u8sPortalAddress = u8sPortalAddress_;
	    webServiceExternalAccess = webServiceExternalAccess_;
	    bUseProxy = bUseProxy_;
	    u8sProxyServer = u8sProxyServer_;
	    u8sProxyUser = u8sProxyUser_;
	    u8sProxyPassword = u8sProxyPassword_;
	    u8sBypassServer = u8sBypassServer_;
		base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	} 
	
	/// <summary>
	/// Wraps each plain value in a new ASN.1 object; webServiceExternalAccess is already an ASN.1
	/// type and is stored as given.
	/// </summary>
	public AsnMgmtUCConnectSettings(
		long iMobileAccessOption_, 
		string u8sUCSID_, string u8sControllerAddress_, 
		string u8sUCSPassword_, string u8sAccountMail_, 
		long iTurnEnabled_, string u8sPushServiceAddress_, 
		long iPushPolicyAccepted_, string u8sPortalAddress_, 
		AsnMgmtWebServiceAccessParams webServiceExternalAccess_, long bUseProxy_, 
		string u8sProxyServer_, string u8sProxyUser_, 
		string u8sProxyPassword_, 
		string u8sBypassServer_)
	{
	    iMobileAccessOption = new Asn1Integer(iMobileAccessOption_); 
	    u8sUCSID = new Asn1UTF8String(u8sUCSID_);
	    u8sControllerAddress = new Asn1UTF8String(u8sControllerAddress_);
	    u8sUCSPassword = new Asn1UTF8String(u8sUCSPassword_);
	    u8sAccountMail = new Asn1UTF8String(u8sAccountMail_);
	    iTurnEnabled = new Asn1Integer(iTurnEnabled_); 
	    u8sPushServiceAddress = new Asn1UTF8String(u8sPushServiceAddress_);
	    iPushPolicyAccepted = new Asn1Integer(iPushPolicyAccepted_); 
	    u8sPortalAddress = new Asn1UTF8String(u8sPortalAddress_);
	    webServiceExternalAccess = webServiceExternalAccess_;
	    bUseProxy = new Asn1Integer(bUseProxy_); 
	    u8sProxyServer = new Asn1UTF8String(u8sProxyServer_);
	    u8sProxyUser = new Asn1UTF8String(u8sProxyUser_);
	    u8sProxyPassword = new Asn1UTF8String(u8sProxyPassword_);
	    u8sBypassServer = new Asn1UTF8String(u8sBypassServer_);
		base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	} 
	
	/// <summary>
	/// Decode calls this first, so that values from an earlier decode into the same object never
	/// survive into the new result.
	/// </summary>
	public void Init()
	{
		iMobileAccessOption = null;
		u8sUCSID = null;
		u8sControllerAddress = null;
		u8sUCSPassword = null;
		u8sAccountMail = null;
		iTurnEnabled = null;
		u8sPushServiceAddress = null;
		iPushPolicyAccepted = null;
		u8sPortalAddress = null;
		webServiceExternalAccess = null;
		bUseProxy = null;
		u8sProxyServer = null;
		u8sProxyUser = null;
		u8sProxyPassword = null;
		u8sBypassServer = null;
	    extElem1 = null;
	} 

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) { 

	// With explicit tagging, the outer SEQUENCE tag is matched here and its length is taken from
	// the input; otherwise the caller has already handled the tag and passes the length in.
	int tlen = explicitTagging ? 
	    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

	Init();

	// The context bounds reads to tlen, so that Expired can report when the sequence's contents
	// are used up.
	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlen);
	IntHolder lenHolder = new IntHolder();

	// Tag triples are class, form and number: 2 is INTEGER, 12 is UTF8String, and (0, 32, 16) is a
	// constructed SEQUENCE. Every component is required, so a mismatch throws
	// Asn1MissingRequiredException at once instead of skipping ahead.
	if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
	iMobileAccessOption = new Asn1Integer();
	iMobileAccessOption.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	// u8sUCSID through u8sAccountMail all carry tag 12. Reordering two of these reads would
	// silently swap their values rather than fail.
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sUCSID = new Asn1UTF8String();
	u8sUCSID.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sControllerAddress = new Asn1UTF8String();
	u8sControllerAddress.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sUCSPassword = new Asn1UTF8String();
	u8sUCSPassword.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sAccountMail = new Asn1UTF8String();
	u8sAccountMail.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
	iTurnEnabled = new Asn1Integer();
	iTurnEnabled.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sPushServiceAddress = new Asn1UTF8String();
	u8sPushServiceAddress.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
	iPushPolicyAccepted = new Asn1Integer();
	iPushPolicyAccepted.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sPortalAddress = new Asn1UTF8String();
	u8sPortalAddress.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	// This is the only nested SEQUENCE in the record; its own Decode reads the inner components
	// within the length matched here.
	if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
	webServiceExternalAccess = new AsnMgmtWebServiceAccessParams();
	webServiceExternalAccess.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
	bUseProxy = new Asn1Integer();
	bUseProxy.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sProxyServer = new Asn1UTF8String();
	u8sProxyServer.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sProxyUser = new Asn1UTF8String();
	u8sProxyUser.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sProxyPassword = new Asn1UTF8String();
	u8sProxyPassword.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sBypassServer = new Asn1UTF8String();
	u8sBypassServer.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	// Anything left after the fifteen components is treated as extension data.
	if (!context.Expired()) {
	    Asn1Tag tag = buffer.PeekTag();

	    // If the next tag matches one of the known component types, it is read as a known
	    // component out of place rather than a new extension. It is rejected with
	    // Asn1SeqOrderException instead of being absorbed into extElem1.
	    if (tag.Equals(0, 0, 2) || 
	        tag.Equals(0, 0, 12) || 
	        tag.Equals(0, 32, 16)) {
	        throw new Asn1SeqOrderException ();
	    }

	    extElem1 = new Asn1OpenExt();
	    // Each DecodeComponent call takes one element, and the loop runs until the bounded length
	    // is used up.
	    while (!context.Expired()) {
	      extElem1.DecodeComponent (buffer);              
	    }
	}
	else 
	    extElem1 = null;

	// When tlen came back as -9999, the sequence is closed by an end-of-contents tag. This call
	// consumes that tag so the buffer is left past the whole sequence.
	if (explicitTagging && tlen == -9999) {
	    MatchTag (buffer, Asn1Tag.EOC);
	}

	}

	/// <summary>
	/// Returns the number of bytes written, including the SEQUENCE header when explicitTagging is
	/// true.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, 
	                   bool explicitTagging) { 

	int totalLength = 0;
	int len;

	// Extension data comes first because components are written from last to first, the reverse of
	// the Decode order.
	if (extElem1 != null) {
	len = extElem1.Encode (buffer, false); 
	totalLength += len;
	}

	// Each component is encoded with its own tag, mirroring the tag matching in Decode; reordering
	// these lines changes the order on the wire and breaks decoding by position.
	len = u8sBypassServer.Encode(buffer, true);
	totalLength += len;
	len = u8sProxyPassword.Encode(buffer, true);
	totalLength += len;
	len = u8sProxyUser.Encode(buffer, true);
	totalLength += len;
	len = u8sProxyServer.Encode(buffer, true);
	totalLength += len;
	len = bUseProxy.Encode(buffer, true);
	totalLength += len;
	len = webServiceExternalAccess.Encode(buffer, true);
	totalLength += len;
	len = u8sPortalAddress.Encode(buffer, true);
	totalLength += len;
	len = iPushPolicyAccepted.Encode(buffer, true);
	totalLength += len;
	len = u8sPushServiceAddress.Encode(buffer, true);
	totalLength += len;
	len = iTurnEnabled.Encode(buffer, true);
	totalLength += len;
	len = u8sAccountMail.Encode(buffer, true);
	totalLength += len;
	len = u8sUCSPassword.Encode(buffer, true);
	totalLength += len;
	len = u8sControllerAddress.Encode(buffer, true);
	totalLength += len;
	len = u8sUCSID.Encode(buffer, true);
	totalLength += len;
	len = iMobileAccessOption.Encode(buffer, true);
	totalLength += len;

	// The header records the content length only, since totalLength does not yet include the
	// header. For example, 120 content bytes give a header recording 120, and the method returns
	// 120 plus the header's own size.
	if (explicitTagging) {
	    totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
	}

	return totalLength;

	}

	/// <summary>
	/// The null checks let this print an object just after Init or the default constructor. Nested
	/// values are indented one level deeper than the braces.
	/// </summary>
	public  override void Print(System.IO.TextWriter _out, 
				    string _varName, int _level) 
	{ 
	    Indent (_out, _level);
	    _out.WriteLine(_varName + " {");
	    if (iMobileAccessOption != null) iMobileAccessOption.Print (_out, "iMobileAccessOption", _level+1);
	    if (u8sUCSID != null) u8sUCSID.Print (_out, "u8sUCSID", _level+1);
	    if (u8sControllerAddress != null) u8sControllerAddress.Print (_out, "u8sControllerAddress", _level+1);
	    if (u8sUCSPassword != null) u8sUCSPassword.Print (_out, "u8sUCSPassword", _level+1);
	    if (u8sAccountMail != null) u8sAccountMail.Print (_out, "u8sAccountMail", _level+1);
	    if (iTurnEnabled != null) iTurnEnabled.Print (_out, "iTurnEnabled", _level+1);
	    if (u8sPushServiceAddress != null) u8sPushServiceAddress.Print (_out, "u8sPushServiceAddress", _level+1);
	    if (iPushPolicyAccepted != null) iPushPolicyAccepted.Print (_out, "iPushPolicyAccepted", _level+1);
	    if (u8sPortalAddress != null) u8sPortalAddress.Print (_out, "u8sPortalAddress", _level+1);
	    if (webServiceExternalAccess != null) webServiceExternalAccess.Print (_out, "webServiceExternalAccess", _level+1);
	    if (bUseProxy != null) bUseProxy.Print (_out, "bUseProxy", _level+1);
	    if (u8sProxyServer != null) u8sProxyServer.Print (_out, "u8sProxyServer", _level+1);
	    if (u8sProxyUser != null) u8sProxyUser.Print (_out, "u8sProxyUser", _level+1);
	    if (u8sProxyPassword != null) u8sProxyPassword.Print (_out, "u8sProxyPassword", _level+1);
	    if (u8sBypassServer != null) u8sBypassServer.Print (_out, "u8sBypassServer", _level+1);
	    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);

	    Indent (_out, _level);
	    _out.WriteLine("}");
	} 
    }
}
