/*
 * Represents a result with no defined components. Decode keeps any contents as extension data in
 * extElem1, and Encode writes only that data under a SEQUENCE header.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
	public class AsnMgmtUnSubscribeConnectionInformationChangesResult : Asn1Type {

	public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves extElem1 null, which encodes as an empty sequence.
    /// </summary>
    public AsnMgmtUnSubscribeConnectionInformationChangesResult()
    {
        base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public void Init()
	{
	    extElem1 = null;
	} 

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) { 

	int tlen = explicitTagging ? 
	    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

	Init();

	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlen);
	IntHolder lenHolder = new IntHolder();

	// An empty sequence leaves extElem1 null. Any element at all goes into extElem1 whatever its
	// tag, since there are no known components for it to clash with.
	if (!context.Expired()) {
	    extElem1 = new Asn1OpenExt();
	    while (!context.Expired()) {
	      extElem1.DecodeComponent (buffer);              
	    }
	}
	else 
	    extElem1 = null;

	// When tlen came back as -9999, the trailing end-of-contents tag is consumed here.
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

	// With extElem1 null the contents are empty, so explicit tagging gives a SEQUENCE header
	// recording length 0, and non-explicit tagging returns 0.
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
	    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);

	    Indent (_out, _level);
	    _out.WriteLine("}");
	} 
    }
}
