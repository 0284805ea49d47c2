/*
 * Represents a BER SEQUENCE carrying one required UTF-8 string plus any further components kept
 * undecoded in extElem1. Decode resets the fields through Init, reads the string, then collects
 * the rest of the sequence into extElem1. Encode writes the parts back in reverse order and adds
 * the outer SEQUENCE header. Print shows whichever fields are non-null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnMgmtGetSIPFEDPubIPAdrResult : Asn1Type {

    public Asn1UTF8String u8sPublicIPAddress;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetSIPFEDPubIPAdrResult()
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetSIPFEDPubIPAdrResult(
	Asn1UTF8String u8sPublicIPAddress_
    )
    {
        u8sPublicIPAddress = u8sPublicIPAddress_;

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain string in an Asn1UTF8String; the other constructors take the wrapped value or
    /// leave the field null.
    /// </summary>
    public AsnMgmtGetSIPFEDPubIPAdrResult(
	String u8sPublicIPAddress_
    )
    {
        u8sPublicIPAddress = new Asn1UTF8String(u8sPublicIPAddress_);

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /*
     * Initialize the elements of this SEQUENCE.
     */
    public void Init()
    {
	u8sPublicIPAddress = null;
	extElem1 = null;
    }

    /*
     * BER decoder for this ASN.1 SEQUENCE.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
	int implicitLength)
    {
        int llen =
            (explicitTagging
             ? MatchTag (buffer, Asn1Tag.SEQUENCE)
             : implicitLength);

	// Clearing first keeps a reused instance from holding fields of an earlier decode.
	Init();

        Asn1BerDecodeContext Context =
            new Asn1BerDecodeContext (buffer, llen);
	IntHolder l = new IntHolder();
	// Universal class 0, primitive form 0, number 12 is the UTF8String tag. Without it as the
	// first element, the decode throws Asn1MissingRequiredException.
	if (Context.MatchElemTag (0, 0, 12, l, false))
	{
	    u8sPublicIPAddress = new Asn1UTF8String();
	    u8sPublicIPAddress.Decode (buffer, true, l.mValue);
	}
	else throw new Asn1MissingRequiredException (buffer);

        if (! Context.Expired ()) {
	    Asn1Tag tmpTag = buffer.PeekTag ();
	    // A second UTF8String where extensions are expected breaks the element order and raises
	    // Asn1SeqOrderException.
	    if (tmpTag.Equals (0, 0, 12)) {
		throw new Asn1SeqOrderException ();
	    }

	    extElem1 = new Asn1OpenExt ();
	    while (! Context.Expired ())
		extElem1.DecodeComponent (buffer);
	} else {
	    extElem1 = null;
	}

	// For an outer length of -9999, the trailing EOC tag has to be read here, or the next reader
	// would start on it.
	if (explicitTagging && llen == -9999)
	{
            MatchTag (buffer, Asn1Tag.EOC);
	}
    }

    /*
     * BER encoder for this ASN.1 SEQUENCE.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLength = 0; int l;

	if (extElem1 != null) {
	    l = extElem1.Encode (buffer, false);
	    totalLength += l;
	}

	// Required: it is encoded with its own UTF8String tag and is called without a null check, so
	// it must be set before Encode.
	l = u8sPublicIPAddress.Encode (buffer, true);
	totalLength += l;

        if (explicitTagging)
        {
            totalLength +=
	      buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }

	return totalLength;
    }

    /*
     * Print this ASN.1 type to a stream or standard output.
     */
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

	// Only non-null fields print, one indent level deeper, between the opening and closing brace
	// lines.
	if (u8sPublicIPAddress != null) u8sPublicIPAddress.Print(_out, "u8sPublicIPAddress", _level + 1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // namespace BradaZa
