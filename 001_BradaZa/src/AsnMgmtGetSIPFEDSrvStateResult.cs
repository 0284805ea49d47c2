/*
 * Represents a BER SEQUENCE with one required UTF-8 string and optional trailing components
 * captured raw in extElem1. Decode clears the fields, requires the string first, then treats
 * anything else inside the sequence as extension data unless it repeats the string's tag. Encode
 * mirrors this in reverse and returns the byte total. Print lists non-null fields with
 * indentation.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnMgmtGetSIPFEDSrvStateResult : Asn1Type {

    public Asn1UTF8String u8sServerState;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetSIPFEDSrvStateResult()
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetSIPFEDSrvStateResult(
	Asn1UTF8String u8sServerState_
    )
    {
        u8sServerState = u8sServerState_;

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Builds the Asn1UTF8String from a plain string, so callers need not wrap it themselves.
    /// </summary>
    public AsnMgmtGetSIPFEDSrvStateResult(
	String u8sServerState_
    )
    {
        u8sServerState = new Asn1UTF8String(u8sServerState_);

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /*
     * Initialize the elements of this SEQUENCE.
     */
    public void Init()
    {
	u8sServerState = null;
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

	// Resetting makes fields absent from the input read as null afterwards.
	Init();

        Asn1BerDecodeContext Context =
            new Asn1BerDecodeContext (buffer, llen);
	IntHolder l = new IntHolder();
	// The first element must carry the UTF8String tag (0, 0, 12); otherwise
	// Asn1MissingRequiredException is thrown.
	if (Context.MatchElemTag (0, 0, 12, l, false))
	{
	    u8sServerState = new Asn1UTF8String();
	    u8sServerState.Decode (buffer, true, l.mValue);
	}
	else throw new Asn1MissingRequiredException (buffer);

        // Any bytes still inside the sequence after the string are either a misplaced repeat of
        // it, which is rejected, or extension components, which DecodeComponent reads one at a
        // time until the context expires.
        if (! Context.Expired ()) {
	    Asn1Tag tmpTag = buffer.PeekTag ();
	    if (tmpTag.Equals (0, 0, 12)) {
		throw new Asn1SeqOrderException ();
	    }

	    extElem1 = new Asn1OpenExt ();
	    while (! Context.Expired ())
		extElem1.DecodeComponent (buffer);
	} else {
	    extElem1 = null;
	}

	// When the outer length was -9999, the closing EOC tag is consumed so decoding leaves the
	// buffer after this value.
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

	// No null check: u8sServerState must be set before Encode is called.
	l = u8sServerState.Encode (buffer, true);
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

	if (u8sServerState != null) u8sServerState.Print(_out, "u8sServerState", _level + 1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // namespace BradaZa
