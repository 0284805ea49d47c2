/*
 * Encodes and decodes a BER SEQUENCE made of a required OCTET STRING, osXMLContent, and an
 * optional nested AsnOptionalParameters value. The four convenience constructors cover each
 * combination of raw byte array or wrapped content, with or without the optional parameters.
 * optionalParams is left null when it is omitted. This type has no extension field, so Decode and
 * Encode deal only with these two components.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetClientCapabilitiesArgument : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::Com.Garlabex.Asn1.Runtime.Asn1OctetString osXMLContent;
		public AsnOptionalParameters optionalParams;
		public AsnSetClientCapabilitiesArgument() {
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public AsnSetClientCapabilitiesArgument(global::Com.Garlabex.Asn1.Runtime.Asn1OctetString osXMLContent_, AsnOptionalParameters optionalParams_) {
			osXMLContent = osXMLContent_;
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public AsnSetClientCapabilitiesArgument(global::Com.Garlabex.Asn1.Runtime.Asn1OctetString osXMLContent_) {
			osXMLContent = osXMLContent_;
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public AsnSetClientCapabilitiesArgument(Byte[] osXMLContent_, AsnOptionalParameters optionalParams_) {
			osXMLContent = new global::Com.Garlabex.Asn1.Runtime.Asn1OctetString(osXMLContent_);
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public AsnSetClientCapabilitiesArgument(Byte[] osXMLContent_) {
			osXMLContent = new global::Com.Garlabex.Asn1.Runtime.Asn1OctetString(osXMLContent_);
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public void Init() {
			osXMLContent = null;
			optionalParams = null;
		}
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int xblen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, xblen);
			IntHolder xlen0 = new IntHolder ();
			// Universal tag 4 (OCTET STRING) must come first. If it is absent, decoding fails with
			// Asn1MissingRequiredException.
			if (context0.MatchElemTag ((short)0, (short)0, 4, xlen0, false)) {
				osXMLContent = new Com.Garlabex.Asn1.Runtime.Asn1OctetString ();
				osXMLContent.Decode (buffer, true, xlen0.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// The optional parameters are recognised only by a constructed universal SEQUENCE tag.
			// When the next element has any other tag, optionalParams stays null from Init.
			if (context0.MatchElemTag ((short)0, (short)32, 16, xlen0, false)) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, xlen0.mValue);
			}
			// With explicit tagging and a length of -9999 from MatchTag, an end-of-contents tag is
			// also read after the components.
			if ((explicitTagging) && (xblen == -9999)) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode (global::Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int xlen =0;
			// The optional parameters are encoded first because elements are written last to
			// first. A null value adds no bytes, so it is left out of the sequence.
			if (optionalParams != null) {
				int xlen1 = optionalParams.Encode (buffer, true);
				xlen += xlen1;
			}
			// osXMLContent is required and must be set before Encode.
			int xlen0 = osXMLContent.Encode (buffer, true);
			xlen += xlen0;
			if (explicitTagging) {
				xlen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, xlen);
			}
			return xlen;
		}
		public override void Print(global::System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (osXMLContent != null) {
				osXMLContent.Print (_out, "osXMLContent", _level + 1);
			}
			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
