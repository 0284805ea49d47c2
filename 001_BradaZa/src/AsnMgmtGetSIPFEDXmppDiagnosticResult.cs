/*
 * Represents a BER SEQUENCE holding a required list of UTF-8 strings and any extra components,
 * which are kept in extElem1 rather than decoded. Decode clears the fields, reads the list, and
 * gathers remaining components until the sequence context expires. Encode writes extension, then
 * list, then the optional outer header, and returns the total byte count. Print shows set fields
 * as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnMgmtGetSIPFEDXmppDiagnosticResult : Asn1Type {

    public UTF8StringList u8slistResults;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetSIPFEDXmppDiagnosticResult()
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetSIPFEDXmppDiagnosticResult(
	UTF8StringList u8slistResults_
    )
    {
        u8slistResults = u8slistResults_;

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /*
     * Initialize the elements of this SEQUENCE.
     */
    public void Init()
    {
	u8slistResults = null;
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

	// Init runs first so an earlier decode's extElem1 cannot survive when this input has no
	// extensions.
	Init();

        Asn1BerDecodeContext Context =
            new Asn1BerDecodeContext (buffer, llen);
	IntHolder l = new IntHolder();
	// The list is encoded as a universal constructed SEQUENCE (0, 32, 16); without it,
	// Asn1MissingRequiredException is thrown.
	if (Context.MatchElemTag (0, 32, 16, l, false))
	{
	    u8slistResults = new UTF8StringList();
	    u8slistResults.Decode (buffer, true, l.mValue);
	}
	else throw new Asn1MissingRequiredException (buffer);

        if (! Context.Expired ()) {
	    Asn1Tag tmpTag = buffer.PeekTag ();
	    // Seeing the list's own tag again after it was read is reported as an order error instead
	    // of being stored as an extension.
	    if (tmpTag.Equals (0, 32, 16)) {
		throw new Asn1SeqOrderException ();
	    }

	    extElem1 = new Asn1OpenExt ();
	    while (! Context.Expired ())
		extElem1.DecodeComponent (buffer);
	} else {
	    extElem1 = null;
	}

	// A -9999 outer length leaves an EOC tag after the content, which is read here.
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

	// Writing runs backwards from decode order. The outer header needs totalLength of the content,
	// so it is added last.
	if (extElem1 != null) {
	    l = extElem1.Encode (buffer, false);
	    totalLength += l;
	}

	// u8slistResults is required and dereferenced directly, so it must be non-null here.
	l = u8slistResults.Encode(buffer, true);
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

	if (u8slistResults != null) u8slistResults.Print(_out, "u8slistResults", _level + 1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // namespace BradaZa
