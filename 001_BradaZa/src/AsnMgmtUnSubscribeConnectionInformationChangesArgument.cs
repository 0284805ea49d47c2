/*
 * Carries one required UTF8String contact ID in a BER SEQUENCE. Decode clears the object, reads
 * the ID or throws Asn1MissingRequiredException, then collects any further elements into extElem1.
 * Encode writes extElem1 if it is set, then the ID, then the SEQUENCE header. Print skips null
 * fields.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
	public class AsnMgmtUnSubscribeConnectionInformationChangesArgument : Asn1Type {

	public Asn1UTF8String u8sContactID;
	public Asn1OpenExt extElem1;

	public AsnMgmtUnSubscribeConnectionInformationChangesArgument() {
		
		base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	} 

	/// <summary>
	/// Stores the given object by reference; extElem1 stays null.
	/// </summary>
	public AsnMgmtUnSubscribeConnectionInformationChangesArgument(Asn1UTF8String u8sContactID_)
	{
	    u8sContactID = u8sContactID_;
		base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	} 
	
	public AsnMgmtUnSubscribeConnectionInformationChangesArgument(string u8sContactID_)
	{
	    u8sContactID = new Asn1UTF8String(u8sContactID_);
		base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	} 
	
	/// <summary>
	/// Decode calls this first, so an object reused for decoding keeps nothing from an earlier
	/// decode.
	/// </summary>
	public void Init()
	{
		u8sContactID = null;
	    extElem1 = null;
	} 

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) { 

	int tlen = explicitTagging ? 
	    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

	Init();

	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlen);
	IntHolder lenHolder = new IntHolder();

	if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
	u8sContactID = new Asn1UTF8String();
	u8sContactID.Decode(buffer, true, lenHolder.mValue);
	}
	else
	throw new Asn1MissingRequiredException (buffer);
	// A second UTF8String after the ID is rejected as out of order; an element with any other tag
	// starts the extension data.
	if (!context.Expired()) {
	    Asn1Tag tag = buffer.PeekTag();

	    if (tag.Equals(0, 0, 12)) {
	        throw new Asn1SeqOrderException ();
	    }

	    extElem1 = new Asn1OpenExt();
	    while (!context.Expired()) {
	      extElem1.DecodeComponent (buffer);              
	    }
	}
	else 
	    extElem1 = null;

	// When tlen came back as -9999, the sequence ends with an end-of-contents tag, which must be
	// consumed here.
	if (explicitTagging && tlen == -9999) {
	    MatchTag (buffer, Asn1Tag.EOC);
	}

	}

	public override int Encode (Asn1BerEncodeBuffer buffer, 
	                   bool explicitTagging) { 

	int totalLength = 0;
	int len;

	if (extElem1 != null) {
	len = extElem1.Encode (buffer, false); 
	totalLength += len;
	}

	// u8sContactID must be set before Encode. With no extension, an ID of n encoded bytes gives a
	// SEQUENCE header that records n.
	len = u8sContactID.Encode(buffer, true);
	totalLength += len;

	if (explicitTagging) {
	    totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
	}

	return totalLength;

	}

	public  override void Print(System.IO.TextWriter _out, 
				    string _varName, int _level) 
	{ 
	    Indent (_out, _level);
	    _out.WriteLine(_varName + " {");
	    if (u8sContactID != null) u8sContactID.Print (_out, "u8sContactID", _level+1);
	    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);

	    Indent (_out, _level);
	    _out.WriteLine("}");
	} 
    }
}
