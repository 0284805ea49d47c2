/*
 * Represents a BER SEQUENCE whose one required component is a list of UTF-8 strings, with any
 * further components kept undecoded in extElem1. Decode clears the fields through Init, reads the
 * list, then gathers what is left into extElem1. Encode writes the same parts in reverse order and
 * returns the bytes added, and Print shows the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnMgmtGetSIPFEDNetStateResult : Asn1Type {

    public UTF8StringList u8slistNetStates;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetSIPFEDNetStateResult()
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetSIPFEDNetStateResult(
	UTF8StringList u8slistNetStates_
    )
    {
        u8slistNetStates = u8slistNetStates_;

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /*
     * Initialize the elements of this SEQUENCE.
     */
    public void Init()
    {
	u8slistNetStates = null;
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

	Init();

        Asn1BerDecodeContext Context =
            new Asn1BerDecodeContext (buffer, llen);
	IntHolder l = new IntHolder();
	// The list is itself a SEQUENCE, so the expected tag is universal class 0, constructed form
	// 32, number 16. If it is absent, the decode throws Asn1MissingRequiredException.
	if (Context.MatchElemTag (0, 32, 16, l, false))
	{
	    u8slistNetStates = new UTF8StringList();
	    u8slistNetStates.Decode (buffer, true, l.mValue);
	}
	else throw new Asn1MissingRequiredException (buffer);

        if (! Context.Expired ()) {
	    Asn1Tag tmpTag = buffer.PeekTag ();
	    // Leftover data that starts with the list's tag again is a repeated known element, so it
	    // is rejected instead of being absorbed as an extension.
	    if (tmpTag.Equals (0, 32, 16)) {
		throw new Asn1SeqOrderException ();
	    }

	    extElem1 = new Asn1OpenExt ();
	    while (! Context.Expired ())
		extElem1.DecodeComponent (buffer);
	} else {
	    extElem1 = null;
	}

	// When MatchTag gave -9999 as the outer length, an EOC tag follows the content and is consumed
	// here so the buffer ends past this value.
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

	// Parts are written extension first and list last, the reverse of decode order. The outer tag
	// and length come afterwards because they need the content's totalLength.
	if (extElem1 != null) {
	    l = extElem1.Encode (buffer, false);
	    totalLength += l;
	}

	l = u8slistNetStates.Encode(buffer, true);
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

	if (u8slistNetStates != null) u8slistNetStates.Print(_out, "u8slistNetStates", _level + 1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // namespace BradaZa
