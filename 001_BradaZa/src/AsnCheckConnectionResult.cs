/*
 * Carries a BER sequence of two UTF8 strings, two INTEGERs and a third UTF8 string, all required
 * and in that order, followed by optional extension elements. Decode clears the fields, matches
 * each one by its universal tag in turn and throws if any is missing. Encode writes them back to
 * front so they come out in the decoded order. Print lists only the fields that are set.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnCheckConnectionResult : Asn1Type
	{
		public Asn1UTF8String u8sServerVersion;
		public Asn1UTF8String u8sProductVersion;
		public Asn1Integer iProtocolVersion;
		public Asn1Integer iOEMID;
		public Asn1UTF8String u8sCookie;
		public Asn1OpenExt extElem1;
		public AsnCheckConnectionResult ()
		{
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public AsnCheckConnectionResult (Asn1UTF8String u8sServerVersion_, Asn1UTF8String u8sProductVersion_, Asn1Integer iProtocolVersion_, Asn1Integer iOEMID_, Asn1UTF8String u8sCookie_)
		{
			u8sServerVersion = u8sServerVersion_;
			u8sProductVersion = u8sProductVersion_;
			iProtocolVersion = iProtocolVersion_;
			iOEMID = iOEMID_;
			u8sCookie = u8sCookie_;
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		/// <summary>
		/// Wraps plain values in their ASN.1 types; the extension stays null, so Encode writes
		/// none.
		/// </summary>
		public AsnCheckConnectionResult (String u8sServerVersion_, String u8sProductVersion_, long iProtocolVersion_, long iOEMID_, String u8sCookie_)
		{
			u8sServerVersion = new Asn1UTF8String (u8sServerVersion_);
			u8sProductVersion = new Asn1UTF8String (u8sProductVersion_);
			iProtocolVersion = new Asn1Integer (iProtocolVersion_);
			iOEMID = new Asn1Integer (iOEMID_);
			u8sCookie = new Asn1UTF8String (u8sCookie_);
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public void Init ()
		{
			u8sServerVersion = null;
			u8sProductVersion = null;
			iProtocolVersion = null;
			iOEMID = null;
			u8sCookie = null;
			extElem1 = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is matched and its length read here;
			// otherwise the caller supplies the length it already read.
			int tlvByteCount1 = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context1 = new Asn1BerDecodeContext (buffer, tlvByteCount1);
			// length1 is reused: each successful MatchElemTag overwrites it with the length of the
			// element just matched.
			IntHolder length1 = new IntHolder ();
			// Tag 12 is UTF8String and tag 2 is INTEGER. Because these tags repeat, only position
			// decides which field gets a value: the first string becomes u8sServerVersion and the
			// second becomes u8sProductVersion.
			if (context1.MatchElemTag ((short)0, (short)0, 12, length1, false)) {
				u8sServerVersion = new Asn1UTF8String ();
				u8sServerVersion.Decode (buffer, true, length1.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (context1.MatchElemTag ((short)0, (short)0, 12, length1, false)) {
				u8sProductVersion = new Asn1UTF8String ();
				u8sProductVersion.Decode (buffer, true, length1.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (context1.MatchElemTag ((short)0, (short)0, 2, length1, false)) {
				iProtocolVersion = new Asn1Integer ();
				iProtocolVersion.Decode (buffer, true, length1.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (context1.MatchElemTag ((short)0, (short)0, 2, length1, false)) {
				iOEMID = new Asn1Integer ();
				iOEMID.Decode (buffer, true, length1.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (context1.MatchElemTag ((short)0, (short)0, 12, length1, false)) {
				u8sCookie = new Asn1UTF8String ();
				u8sCookie.Decode (buffer, true, length1.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context1.Expired ()) {
				Asn1Tag nextTag2 = buffer.PeekTag ();
				// A further UTF8String or INTEGER after the cookie would be a sixth known field,
				// so it is rejected rather than treated as an extension.
				if (nextTag2.Equals ((short)0, (short)0, 12) || nextTag2.Equals ((short)0, (short)0, 2)) {
					throw new Asn1SeqOrderException ();
				}
				else {
					extElem1 = new Asn1OpenExt ();
					// Every remaining element, whatever its tag, is added to the open extension
					// until the sequence length is consumed.
					while (!(context1.Expired ())) {
						extElem1.DecodeComponent (buffer);
					}
				}
			}
			else extElem1 = null;
			if (explicitTagging && tlvByteCount1 == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int tlvByteCount1 = 0;
			int encodedByteCount1;
			if (extElem1 != null) {
				encodedByteCount1 = extElem1.Encode (buffer, false);
				tlvByteCount1 += encodedByteCount1;
			}
			// Each required field must be non-null here, or the call throws; only the extension
			// may be absent.
			encodedByteCount1 = u8sCookie.Encode (buffer, true);
			tlvByteCount1 += encodedByteCount1;
			encodedByteCount1 = iOEMID.Encode (buffer, true);
			tlvByteCount1 += encodedByteCount1;
			encodedByteCount1 = iProtocolVersion.Encode (buffer, true);
			tlvByteCount1 += encodedByteCount1;
			encodedByteCount1 = u8sProductVersion.Encode (buffer, true);
			tlvByteCount1 += encodedByteCount1;
			encodedByteCount1 = u8sServerVersion.Encode (buffer, true);
			tlvByteCount1 += encodedByteCount1;
			// The running count covers all content bytes and becomes the length encoded with the
			// SEQUENCE tag.
			if (explicitTagging) {
				tlvByteCount1 += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCount1);
			}
			return tlvByteCount1;
		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (u8sServerVersion != null) u8sServerVersion.Print (_out, "u8sServerVersion", _level + 1);
			if (u8sProductVersion != null) u8sProductVersion.Print (_out, "u8sProductVersion", _level + 1);
			if (iProtocolVersion != null) iProtocolVersion.Print (_out, "iProtocolVersion", _level + 1);
			if (iOEMID != null) iOEMID.Print (_out, "iOEMID", _level + 1);
			if (u8sCookie != null) u8sCookie.Print (_out, "u8sCookie", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
