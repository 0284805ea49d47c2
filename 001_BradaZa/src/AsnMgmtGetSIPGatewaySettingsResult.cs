/*
 * Represents a BER SEQUENCE for SIP gateway settings: a required settings list, then seven
 * optional fields carrying context tags [0] to [6], then any unknown components held raw in
 * extElem1. Decode reads in tag order, and each optional field is filled only if its tag comes
 * next in the input. A leftover known tag is rejected as out of order, and everything else goes to
 * extElem1. Encode walks the same fields backwards, writing each present optional one with its
 * context tag. It then writes the settings list and, if explicitTagging is set, the SEQUENCE
 * header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnMgmtGetSIPGatewaySettingsResult : Asn1Type {

    public AsnSIPGatewayUASettingsList settings;
    /// <summary>
    /// Optional fields stay null when absent; Encode and Print skip null fields, and Decode leaves
    /// them null unless their tag is found.
    /// </summary>
    public Asn1Integer iNetworkInterfacesEnabled;  /* OPTIONAL */
    public AsnListenInterfaceDescriptionList networkInterfaces;  /* OPTIONAL */
    public Asn1Integer iUsePublicIP;  /* OPTIONAL */
    public Asn1Integer iPublicPort;  /* OPTIONAL */
    public Asn1UTF8String u8sPublicIP;  /* OPTIONAL */
    public Asn1Integer iRegistrarEnabled;  /* OPTIONAL */
    public Asn1UTF8String u8sSipServerCertHash;  /* OPTIONAL */
    public Asn1OpenExt extElem1;

    public AsnMgmtGetSIPGatewaySettingsResult()
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetSIPGatewaySettingsResult(
	AsnSIPGatewayUASettingsList settings_,
	Asn1Integer iNetworkInterfacesEnabled_,
	AsnListenInterfaceDescriptionList networkInterfaces_,
	Asn1Integer iUsePublicIP_,
	Asn1Integer iPublicPort_,
	Asn1UTF8String u8sPublicIP_,
	Asn1Integer iRegistrarEnabled_,
	Asn1UTF8String u8sSipServerCertHash_
    )
    {
        settings = settings_;
        iNetworkInterfacesEnabled = iNetworkInterfacesEnabled_;
        networkInterfaces = networkInterfaces_;
        iUsePublicIP = iUsePublicIP_;
        iPublicPort = iPublicPort_;
        u8sPublicIP = u8sPublicIP_;
        iRegistrarEnabled = iRegistrarEnabled_;
        u8sSipServerCertHash = u8sSipServerCertHash_;

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Sets only the required list, leaving every optional field null so none of them is encoded.
    /// </summary>
    public AsnMgmtGetSIPGatewaySettingsResult(
	AsnSIPGatewayUASettingsList settings_
    )
    {
        settings = settings_;

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps each long and string into an Asn1 value, so every optional field except
    /// networkInterfaces, which is passed through as given, becomes non-null and is encoded. Use
    /// the list-only constructor and assign fields to leave some out.
    /// </summary>
    public AsnMgmtGetSIPGatewaySettingsResult(
	AsnSIPGatewayUASettingsList settings_,
	long iNetworkInterfacesEnabled_,
	AsnListenInterfaceDescriptionList networkInterfaces_,
	long iUsePublicIP_,
	long iPublicPort_,
	String u8sPublicIP_,
	long iRegistrarEnabled_,
	String u8sSipServerCertHash_
    )
    {
        settings = settings_;
        iNetworkInterfacesEnabled = new Asn1Integer(iNetworkInterfacesEnabled_);
        networkInterfaces = networkInterfaces_;
        iUsePublicIP = new Asn1Integer(iUsePublicIP_);
        iPublicPort = new Asn1Integer(iPublicPort_);
        u8sPublicIP = new Asn1UTF8String(u8sPublicIP_);
        iRegistrarEnabled = new Asn1Integer(iRegistrarEnabled_);
        u8sSipServerCertHash = new Asn1UTF8String(u8sSipServerCertHash_);

	SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /*
     * Initialize the elements of this SEQUENCE.
     */
    public void Init()
    {
	settings = null;
	iNetworkInterfacesEnabled = null;
	networkInterfaces = null;
	iUsePublicIP = null;
	iPublicPort = null;
	u8sPublicIP = null;
	iRegistrarEnabled = null;
	u8sSipServerCertHash = null;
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

	// Clearing all nine fields first is what lets absent optional elements read as null after
	// decoding.
	Init();

        Asn1BerDecodeContext Context =
            new Asn1BerDecodeContext (buffer, llen);
	IntHolder l = new IntHolder();
	// The required list must come first with the universal constructed SEQUENCE tag; otherwise
	// Asn1MissingRequiredException is thrown before any optional field is looked at.
	if (Context.MatchElemTag (0, 32, 16, l, false))
	{
	    settings = new AsnSIPGatewayUASettingsList();
	    settings.Decode (buffer, true, l.mValue);
	}
	else throw new Asn1MissingRequiredException (buffer);

	// Class 128 is context-specific, so [0] replaces INTEGER's own tag. Decoding therefore passes
	// explicitTagging false and the length found in l.mValue.
	if (Context.MatchElemTag (128, 0, 0, l, true))
	{
	    iNetworkInterfacesEnabled = new Asn1Integer();
	    iNetworkInterfacesEnabled.Decode (buffer, false, l.mValue);
	}

	// Form 32 marks [1] as constructed, the only optional field here that is. After its contents,
	// a length of -9999 leaves an EOC tag that is matched right away.
	if (Context.MatchElemTag (128, 32, 1, l, true))
	{
	    networkInterfaces = new AsnListenInterfaceDescriptionList();
	    networkInterfaces.Decode (buffer, false, l.mValue);
	    if (l.mValue == -9999) {
		MatchTag (buffer, Asn1Tag.EOC);
	    }
	}

	// The optional checks run in fixed tag order [0] to [6]. An element that appears after a
	// higher-numbered one is not matched here and is caught by the order check below.
	if (Context.MatchElemTag (128, 0, 2, l, true))
	{
	    iUsePublicIP = new Asn1Integer();
	    iUsePublicIP.Decode (buffer, false, l.mValue);
	}

	if (Context.MatchElemTag (128, 0, 3, l, true))
	{
	    iPublicPort = new Asn1Integer();
	    iPublicPort.Decode (buffer, false, l.mValue);
	}

	if (Context.MatchElemTag (128, 0, 4, l, true))
	{
	    u8sPublicIP = new Asn1UTF8String();
	    u8sPublicIP.Decode (buffer, false, l.mValue);
	}

	if (Context.MatchElemTag (128, 0, 5, l, true))
	{
	    iRegistrarEnabled = new Asn1Integer();
	    iRegistrarEnabled.Decode (buffer, false, l.mValue);
	}

	if (Context.MatchElemTag (128, 0, 6, l, true))
	{
	    u8sSipServerCertHash = new Asn1UTF8String();
	    u8sSipServerCertHash.Decode (buffer, false, l.mValue);
	}

        if (! Context.Expired ()) {
	    Asn1Tag tmpTag = buffer.PeekTag ();
	    // If any of the eight known tags is still pending here, it arrived out of order or
	    // repeated, so Asn1SeqOrderException is thrown rather than treating it as an extension.
	    if (tmpTag.Equals (0, 32, 16) || tmpTag.Equals (128, 0, 0) || tmpTag.Equals (128, 32, 1) || tmpTag.Equals (128, 0, 2) || tmpTag.Equals (128, 0, 3) || tmpTag.Equals (128, 0, 4) || tmpTag.Equals (128, 0, 5) || tmpTag.Equals (128, 0, 6)) {
		throw new Asn1SeqOrderException ();
	    }

	    // Each remaining component is read separately into the open extension until the sequence
	    // context runs out.
	    extElem1 = new Asn1OpenExt ();
	    while (! Context.Expired ())
		extElem1.DecodeComponent (buffer);
	} else {
	    extElem1 = null;
	}

	// An outer length of -9999 means the sequence ends with an EOC tag, which is consumed here.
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

	// Encoding runs from the last field back to the first: extension, tags [6] to [0], then the
	// list, the reverse of decode order. Keep that order when adding fields.
	if (extElem1 != null) {
	    l = extElem1.Encode (buffer, false);
	    totalLength += l;
	}

	if (u8sSipServerCertHash != null) {
	    l = u8sSipServerCertHash.Encode (buffer, false);
	    totalLength += l;
	    // Each optional value is encoded without its own tag, and the context tag plus length are
	    // then added around it. For example, iPublicPort 5060 gives l = 2 content bytes, and the
	    // [3] tag and length add 2 more, so totalLength grows by 4.
	    totalLength +=
	      buffer.EncodeTagAndLength(128, 0, 6, l);
	}

	if (iRegistrarEnabled != null) {
	    l = iRegistrarEnabled.Encode (buffer, false);
	    totalLength += l;
	    totalLength +=
	      buffer.EncodeTagAndLength(128, 0, 5, l);
	}

	if (u8sPublicIP != null) {
	    l = u8sPublicIP.Encode (buffer, false);
	    totalLength += l;
	    totalLength +=
	      buffer.EncodeTagAndLength(128, 0, 4, l);
	}

	if (iPublicPort != null) {
	    l = iPublicPort.Encode (buffer, false);
	    totalLength += l;
	    totalLength +=
	      buffer.EncodeTagAndLength(128, 0, 3, l);
	}

	if (iUsePublicIP != null) {
	    l = iUsePublicIP.Encode (buffer, false);
	    totalLength += l;
	    totalLength +=
	      buffer.EncodeTagAndLength(128, 0, 2, l);
	}

	if (networkInterfaces != null) {
	    l = networkInterfaces.Encode (buffer, false);
	    totalLength += l;
	    totalLength +=
	      buffer.EncodeTagAndLength(128, 32, 1, l);
	}

	if (iNetworkInterfacesEnabled != null) {
	    l = iNetworkInterfacesEnabled.Encode (buffer, false);
	    totalLength += l;
	    totalLength +=
	      buffer.EncodeTagAndLength(128, 0, 0, l);
	}

	// settings is required and used without a null check, so it must be set before Encode.
	l = settings.Encode(buffer, true);
	totalLength += l;

        if (explicitTagging)
        {
            // The header length covers every part written above, which is why it is added only
            // after them.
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

	// Fields print in declaration order, one indent level deeper, and null optional fields are
	// skipped.
	if (settings != null) settings.Print(_out, "settings", _level + 1);
	if (iNetworkInterfacesEnabled != null) iNetworkInterfacesEnabled.Print(_out, "iNetworkInterfacesEnabled", _level + 1);
	if (networkInterfaces != null) networkInterfaces.Print(_out, "networkInterfaces", _level + 1);
	if (iUsePublicIP != null) iUsePublicIP.Print(_out, "iUsePublicIP", _level + 1);
	if (iPublicPort != null) iPublicPort.Print(_out, "iPublicPort", _level + 1);
	if (u8sPublicIP != null) u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);
	if (iRegistrarEnabled != null) iRegistrarEnabled.Print(_out, "iRegistrarEnabled", _level + 1);
	if (u8sSipServerCertHash != null) u8sSipServerCertHash.Print(_out, "u8sSipServerCertHash", _level + 1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // namespace BradaZa
