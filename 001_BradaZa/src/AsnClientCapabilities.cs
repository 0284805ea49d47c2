/*
 * Carries a BER sequence for one contact's capabilities: a required UTF8 contact ID, required
 * octet-string content and an optional nested parameters sequence. Unlike the result types, it has
 * no extension field, so Decode reads at most these three elements. Encode writes the optional
 * part first because the buffer fills back to front, which leaves it last in the output.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnClientCapabilities : Asn1Type
	{
		public Asn1UTF8String u8sContactID;
		public Asn1OctetString osXMLContent;
		public AsnOptionalParameters optionalParams;
		public AsnClientCapabilities ()
		{
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public AsnClientCapabilities (Asn1UTF8String u8sContactID_, Asn1OctetString osXMLContent_, AsnOptionalParameters optionalParams_)
		{
			u8sContactID = u8sContactID_;
			osXMLContent = osXMLContent_;
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		/// <summary>
		/// The overloads without optional parameters leave optionalParams null, so Encode skips it.
		/// </summary>
		public AsnClientCapabilities (Asn1UTF8String u8sContactID_, Asn1OctetString osXMLContent_)
		{
			u8sContactID = u8sContactID_;
			osXMLContent = osXMLContent_;
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		/// <summary>
		/// The string and byte array are wrapped in Asn1UTF8String and Asn1OctetString.
		/// </summary>
		public AsnClientCapabilities (String u8sContactID_, Byte[] osXMLContent_, AsnOptionalParameters optionalParams_)
		{
			u8sContactID = new Asn1UTF8String (u8sContactID_);
			osXMLContent = new Asn1OctetString (osXMLContent_);
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public AsnClientCapabilities (String u8sContactID_, Byte[] osXMLContent_)
		{
			u8sContactID = new Asn1UTF8String (u8sContactID_);
			osXMLContent = new Asn1OctetString (osXMLContent_);
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public void Init ()
		{
			u8sContactID = null;
			osXMLContent = null;
			optionalParams = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount1 = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context1 = new Asn1BerDecodeContext (buffer, tlvByteCount1);
			IntHolder length1 = new IntHolder ();
			// Universal tag 12 is UTF8String; the contact ID must come first, or decoding fails.
			if (context1.MatchElemTag ((short)0, (short)0, 12, length1, false)) {
				u8sContactID = new Asn1UTF8String ();
				u8sContactID.Decode (buffer, true, length1.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			// Tag 4 is OCTET STRING, the second required field.
			if (context1.MatchElemTag ((short)0, (short)0, 4, length1, false)) {
				osXMLContent = new Asn1OctetString ();
				osXMLContent.Decode (buffer, true, length1.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			// Flag 32 marks a constructed encoding and tag 16 is SEQUENCE. If the next element is
			// not one, optionalParams stays null from Init.
			if (context1.MatchElemTag ((short)0, (short)32, 16, length1, false)) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, length1.mValue);
			}
			// A -9999 length from MatchTag means the sequence ends with an end-of-contents tag,
			// which is consumed here.
			if (explicitTagging && tlvByteCount1 == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int tlvByteCount1 = 0;
			int encodedByteCount1;
			if (optionalParams != null) {
				encodedByteCount1 = optionalParams.Encode (buffer, true);
				tlvByteCount1 += encodedByteCount1;
			}
			// osXMLContent and u8sContactID must be set; if either is null, the call throws here.
			encodedByteCount1 = osXMLContent.Encode (buffer, true);
			tlvByteCount1 += encodedByteCount1;
			encodedByteCount1 = u8sContactID.Encode (buffer, true);
			tlvByteCount1 += encodedByteCount1;
			if (explicitTagging) {
				tlvByteCount1 += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCount1);
			}
			return tlvByteCount1;
		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (u8sContactID != null) u8sContactID.Print (_out, "u8sContactID", _level + 1);
			if (osXMLContent != null) osXMLContent.Print (_out, "osXMLContent", _level + 1);
			// Only fields that are set are printed, so a missing optional part leaves no line.
			if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
