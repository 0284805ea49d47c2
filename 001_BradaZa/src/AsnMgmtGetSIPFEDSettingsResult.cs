/*
 * Represents a BER SEQUENCE whose single required component is an AsnSIPFEDSettings value,
 * followed by optional unknown components kept in extElem1. Decode resets the fields, reads the
 * settings, and either rejects a repeated settings tag or gathers the remaining components. Encode
 * emits the extension first and the settings next, then prefixes the SEQUENCE header when
 * explicitTagging is set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnMgmtGetSIPFEDSettingsResult : Asn1Type {

    public AsnSIPFEDSettings settings;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetSIPFEDSettingsResult()
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetSIPFEDSettingsResult(
	AsnSIPFEDSettings settings_
    )
    {
        settings = settings_;

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /*
     * Initialize the elements of this SEQUENCE.
     */
    public void Init()
    {
	settings = null;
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

	// Init runs before reading so that extElem1 stays null when nothing follows the settings, even
	// on a reused instance.
	Init();

        Asn1BerDecodeContext Context =
            new Asn1BerDecodeContext (buffer, llen);
	IntHolder l = new IntHolder();
	// The settings value is tagged as a constructed universal SEQUENCE (0, 32, 16). A missing
	// value throws Asn1MissingRequiredException.
	if (Context.MatchElemTag (0, 32, 16, l, false))
	{
	    settings = new AsnSIPFEDSettings();
	    settings.Decode (buffer, true, l.mValue);
	}
	else throw new Asn1MissingRequiredException (buffer);

        if (! Context.Expired ()) {
	    Asn1Tag tmpTag = buffer.PeekTag ();
	    // A second settings element in the extension area is an ordering error, not an extension.
	    if (tmpTag.Equals (0, 32, 16)) {
		throw new Asn1SeqOrderException ();
	    }

	    extElem1 = new Asn1OpenExt ();
	    while (! Context.Expired ())
		extElem1.DecodeComponent (buffer);
	} else {
	    extElem1 = null;
	}

	// A -9999 outer length means an EOC tag closes the content, and it is matched here.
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

	// Encoding runs in reverse of decode order. The header is added last because its length is the
	// sum of the parts already written.
	if (extElem1 != null) {
	    l = extElem1.Encode (buffer, false);
	    totalLength += l;
	}

	l = settings.Encode(buffer, true);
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

	if (settings != null) settings.Print(_out, "settings", _level + 1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // namespace BradaZa
