/*
 * Converts a SIP gateway settings request to and from a BER SEQUENCE: a required settingsNew list
 * followed by eight optional fields with context-specific tags [0] to [7], and then unknown
 * extensions. Decode tries each tag once, in that fixed order, leaving unmatched fields null.
 * Anything left that carries a root tag is an ordering error; everything else goes into extElem1.
 * Encode writes the fields from last to first with their context headers, because each header is
 * written after its content, and finishes with settingsNew and the SEQUENCE header. Print writes
 * only the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtSetSIPGatewaySettingsArgument : Asn1Type {
	public AsnSIPGatewayUASettingsList settingsNew;
	public AsnSIPGatewayUASettingsList settingsOld;
	public Asn1Integer iNetworkInterfacesEnabled;
	public AsnListenInterfaceDescriptionList networkInterfaces;
	public Asn1Integer iUsePublicIP;
	public Asn1Integer iPublicPort;
	public Asn1UTF8String u8sPublicIP;
	public Asn1Integer iRegistrarEnabled;
	public Asn1UTF8String u8sSipServerCertHash;
	/// <summary>
	/// Holds the elements found after the known fields; it is null when there were none, and Encode
	/// then writes nothing for it.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnMgmtSetSIPGatewaySettingsArgument()
	{
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtSetSIPGatewaySettingsArgument (AsnSIPGatewayUASettingsList settingsNew_, AsnSIPGatewayUASettingsList settingsOld_, Asn1Integer iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, Asn1Integer iUsePublicIP_, Asn1Integer iPublicPort_, Asn1UTF8String u8sPublicIP_, Asn1Integer iRegistrarEnabled_, Asn1UTF8String u8sSipServerCertHash_)
	{
		settingsNew = settingsNew_;
		settingsOld = settingsOld_;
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
	/// Sets only the required field; all optional fields stay null and are left out of the
	/// encoding.
	/// </summary>
	public AsnMgmtSetSIPGatewaySettingsArgument (AsnSIPGatewayUASettingsList settingsNew_)
	{
		settingsNew = settingsNew_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// Wraps each number and string in a new ASN.1 object, while the two lists and
	/// networkInterfaces are stored as given.
	/// </summary>
	public AsnMgmtSetSIPGatewaySettingsArgument (AsnSIPGatewayUASettingsList settingsNew_, AsnSIPGatewayUASettingsList settingsOld_, long iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, long iUsePublicIP_, long iPublicPort_, string u8sPublicIP_, long iRegistrarEnabled_, string u8sSipServerCertHash_)
	{
		settingsNew = settingsNew_;
		settingsOld = settingsOld_;
		iNetworkInterfacesEnabled = new Asn1Integer (iNetworkInterfacesEnabled_);
		networkInterfaces = networkInterfaces_;
		iUsePublicIP = new Asn1Integer (iUsePublicIP_);
		iPublicPort = new Asn1Integer (iPublicPort_);
		u8sPublicIP = new Asn1UTF8String (u8sPublicIP_);
		iRegistrarEnabled = new Asn1Integer (iRegistrarEnabled_);
		u8sSipServerCertHash = new Asn1UTF8String (u8sSipServerCertHash_);
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Decode calls this first, so optional fields that are absent from the input end up null
	/// instead of keeping earlier values.
	/// </summary>
	public void Init()
	{
		settingsNew = null ;
		settingsOld = null;
		iNetworkInterfacesEnabled = null;
		networkInterfaces = null;
		iUsePublicIP = null;
		iPublicPort = null;
		u8sPublicIP = null;
		iRegistrarEnabled = null;
		u8sSipServerCertHash = null;
		extElem1 = null;
	}

	public override void Decode
	  (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totalLen = (explicitTagging)
			? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext cxt = new Asn1BerDecodeContext (buffer, totalLen);
		IntHolder lenHolder = new IntHolder();
		// settingsNew uses its universal SEQUENCE tag and must come first; without it the whole
		// value is rejected.
		if (cxt.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
			settingsNew = new AsnSIPGatewayUASettingsList();
			settingsNew.Decode(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);
		// The optional fields carry implicit context-specific tags, so each tag is consumed here
		// and Decode gets false plus the length. Form 32 marks the constructed, list-valued fields
		// [0] and [2].
		if (cxt.MatchElemTag ((short)128, (short)32, 0, lenHolder, true)) {
			settingsOld = new AsnSIPGatewayUASettingsList();
			settingsOld.Decode(buffer, false, lenHolder.mValue);
			// Only constructed fields can use indefinite length. When they do, an end-of-contents
			// marker follows their content and must be matched here.
			if (lenHolder.mValue == Asn1BerConst.INDEFINITE_LEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		// Each optional tag is checked exactly once, in order, so a field that is missing is
		// simply skipped.
		if (cxt.MatchElemTag ((short)128, (short)0, 1, lenHolder, true)) {
			iNetworkInterfacesEnabled = new Asn1Integer();
			iNetworkInterfacesEnabled.Decode(buffer, false, lenHolder.mValue);
		}
		if (cxt.MatchElemTag ((short)128, (short)32, 2, lenHolder, true)) {
			networkInterfaces = new AsnListenInterfaceDescriptionList();
			networkInterfaces.Decode(buffer, false, lenHolder.mValue);
			if (lenHolder.mValue == Asn1BerConst.INDEFINITE_LEN) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		if (cxt.MatchElemTag ((short)128, (short)0, 3, lenHolder, true)) {
			iUsePublicIP = new Asn1Integer();
			iUsePublicIP.Decode(buffer, false, lenHolder.mValue);
		}
		if (cxt.MatchElemTag ((short)128, (short)0, 4, lenHolder, true)) {
			iPublicPort = new Asn1Integer();
			iPublicPort.Decode(buffer, false, lenHolder.mValue);
		}
		if (cxt.MatchElemTag ((short)128, (short)0, 5, lenHolder, true)) {
			u8sPublicIP = new Asn1UTF8String();
			u8sPublicIP.Decode(buffer, false, lenHolder.mValue);
		}
		if (cxt.MatchElemTag ((short)128, (short)0, 6, lenHolder, true)) {
			iRegistrarEnabled = new Asn1Integer();
			iRegistrarEnabled.Decode(buffer, false, lenHolder.mValue);
		}
		if (cxt.MatchElemTag ((short)128, (short)0, 7, lenHolder, true)) {
			u8sSipServerCertHash = new Asn1UTF8String();
			u8sSipServerCertHash.Decode(buffer, false, lenHolder.mValue);
		}
		/* decode extension components */
		if (!cxt.Expired()) {
			Asn1Tag tmptag = buffer.PeekTag();
			// Example: if [3] arrives before [1], the check for [1] fails, [3] is read, and then
			// [1] is left over; its root tag triggers Asn1SeqOrderException here instead of being
			// taken as an extension.
			if (tmptag.Equals (0, 32, 16) || tmptag.Equals (128, 32, 0) || tmptag.Equals (128, 0, 1) || tmptag.Equals (128, 32, 2) || tmptag.Equals (128, 0, 3) || tmptag.Equals (128, 0, 4) || tmptag.Equals (128, 0, 5) || tmptag.Equals (128, 0, 6) || tmptag.Equals (128, 0, 7)) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (! cxt.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		if (explicitTagging && totalLen == Asn1BerConst.INDEFINITE_LEN) {
			MatchTag(buffer, Asn1Tag.EOC);
		}

	}

	/// <summary>
	/// The fields are encoded in reverse of their Decode order, so that the bytes, which are filled
	/// in before their headers, read forward in the order Decode expects.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int enclen, encodeLen = 0;

		/* encode extension components */
		if (extElem1 != null) {
			enclen = extElem1.Encode(buffer, false);
			encodeLen += enclen;
		}

		// Example: a two-character ASCII hash gives 2 content bytes, and then the header 87 02
		// (context class, primitive, number 7) is added, so 4 bytes are added to encodeLen.
		if (u8sSipServerCertHash != null) {
			enclen = u8sSipServerCertHash.Encode (buffer, false);
			encodeLen += enclen;
			encodeLen += buffer.EncodeTagAndLength (128, 0, 7, enclen);
		}

		if (iRegistrarEnabled != null) {
			enclen = iRegistrarEnabled.Encode (buffer, false);
			encodeLen += enclen;
			encodeLen += buffer.EncodeTagAndLength (128, 0, 6, enclen);
		}

		if (u8sPublicIP != null) {
			enclen = u8sPublicIP.Encode (buffer, false);
			encodeLen += enclen;
			encodeLen += buffer.EncodeTagAndLength (128, 0, 5, enclen);
		}

		if (iPublicPort != null) {
			enclen = iPublicPort.Encode (buffer, false);
			encodeLen += enclen;
			encodeLen += buffer.EncodeTagAndLength (128, 0, 4, enclen);
		}

		if (iUsePublicIP != null) {
			enclen = iUsePublicIP.Encode (buffer, false);
			encodeLen += enclen;
			encodeLen += buffer.EncodeTagAndLength (128, 0, 3, enclen);
		}

		// The constructed form 32 here must match the tag that Decode expects for [2]; the same
		// holds for [0] below.
		if (networkInterfaces != null) {
			enclen = networkInterfaces.Encode (buffer, false);
			encodeLen += enclen;
			encodeLen += buffer.EncodeTagAndLength (128, 32, 2, enclen);
		}

		if (iNetworkInterfacesEnabled != null) {
			enclen = iNetworkInterfacesEnabled.Encode (buffer, false);
			encodeLen += enclen;
			encodeLen += buffer.EncodeTagAndLength (128, 0, 1, enclen);
		}

		if (settingsOld != null) {
			enclen = settingsOld.Encode (buffer, false);
			encodeLen += enclen;
			encodeLen += buffer.EncodeTagAndLength (128, 32, 0, enclen);
		}

		// settingsNew is written last, with its own universal tag. It has no null check, so it
		// must be set before Encode.
		enclen = settingsNew.Encode (buffer, true);
		encodeLen += enclen;

		// encodeLen now covers every field, so the SEQUENCE length matches the sum of the parts
		// written above.
		if (explicitTagging) {
			encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
		}

		return encodeLen;
	}


	/// <summary>
	/// Each set field is printed one level deeper, in declaration order, and null fields are
	/// skipped.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " {");
		 if (settingsNew != null) settingsNew.Print(_out, "settingsNew", _level + 1);
		 if (settingsOld != null) settingsOld.Print(_out, "settingsOld", _level + 1);
		 if (iNetworkInterfacesEnabled != null) iNetworkInterfacesEnabled.Print(_out, "iNetworkInterfacesEnabled", _level + 1);
		 if (networkInterfaces != null) networkInterfaces.Print(_out, "networkInterfaces", _level + 1);
		 if (iUsePublicIP != null) iUsePublicIP.Print(_out, "iUsePublicIP", _level + 1);
		 if (iPublicPort != null) iPublicPort.Print(_out, "iPublicPort", _level + 1);
		 if (u8sPublicIP != null) u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);
		 if (iRegistrarEnabled != null) iRegistrarEnabled.Print(_out, "iRegistrarEnabled", _level + 1);
		 if (u8sSipServerCertHash != null) u8sSipServerCertHash.Print(_out, "u8sSipServerCertHash", _level + 1);
		 if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		Indent (_out, _level); _out.WriteLine ("}");
	}

}
} // end of package BradaZa
