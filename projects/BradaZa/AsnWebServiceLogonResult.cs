/*
 * Carries the logon reply as a BER SEQUENCE: a version integer, version and server-name strings, a
 * presence-domain list, an interface version integer, and optional extension components. Decode
 * resets the fields and requires the five components in that order. It then gathers any trailing
 * content into extElem1. Encode emits the components in reverse and adds the SEQUENCE header last,
 * and Print lists whatever is set. All five required fields must be non-null before Encode.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnWebServiceLogonResult: Asn1Type {
		public Asn1Integer iVersion;   // not optional
		public Asn1UTF8String u8sVersion;   // not optional
		public Asn1UTF8String u8sServerName;   // not optional
		public UTF8StringList presenceDomains;   // not optional
		public Asn1Integer iInterfaceVersion;   // not optional
		/// <summary>
		/// Filled only by Decode, when content follows iInterfaceVersion. Encode writes it without
		/// an outer tag, ahead of the known fields in the buffer.
		/// </summary>
		public Asn1OpenExt extElem1;   // OPTIONAL

		public AsnWebServiceLogonResult () {
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceLogonResult (Asn1Integer iVersion_, Asn1UTF8String u8sVersion_, Asn1UTF8String u8sServerName_, UTF8StringList presenceDomains_, Asn1Integer iInterfaceVersion_) {
			iVersion = iVersion_;
			u8sVersion = u8sVersion_;
			u8sServerName = u8sServerName_;
			presenceDomains = presenceDomains_;
			iInterfaceVersion = iInterfaceVersion_;
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Wraps the two longs and two strings in ASN.1 types; presenceDomains is stored as the
		/// list passed in.
		/// </summary>
		public AsnWebServiceLogonResult (long iVersion_, string u8sVersion_, string u8sServerName_, UTF8StringList presenceDomains_, long iInterfaceVersion_) {
			iVersion = new Asn1Integer (iVersion_);
			u8sVersion = new Asn1UTF8String (u8sVersion_);
			u8sServerName = new Asn1UTF8String (u8sServerName_);
			presenceDomains = presenceDomains_;
			iInterfaceVersion = new Asn1Integer (iInterfaceVersion_);
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Called first in Decode so that nothing from an earlier message survives a failed or
		/// partial decode.
		/// </summary>
		public void Init () {
			iVersion = null;
			u8sVersion = null;
			u8sServerName = null;
			presenceDomains = null;
			iInterfaceVersion = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// Explicit tagging reads the SEQUENCE tag here. Otherwise the caller has matched it
			// already and supplies the content length.
			int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen = new IntHolder ();

			bool seqDone = context.MatchElemTag (0, 0, 2, elemLen, false);
			if (seqDone) {
				iVersion = new Asn1Integer ();
				iVersion.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			seqDone = context.MatchElemTag (0, 0, 12, elemLen, false);
			if (seqDone) {
				u8sVersion = new Asn1UTF8String ();
				u8sVersion.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			seqDone = context.MatchElemTag (0, 0, 12, elemLen, false);
			if (seqDone) {
				u8sServerName = new Asn1UTF8String ();
				u8sServerName.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// The presence-domain list is read under the constructed SEQUENCE tag, 16.
			seqDone = context.MatchElemTag (0, 32, 16, elemLen, false);
			if (seqDone) {
				presenceDomains = new UTF8StringList ();
				presenceDomains.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// A second INTEGER (tag 2) closes the known components, so a third INTEGER after it is
			// rejected below as out of order.
			seqDone = context.MatchElemTag (0, 0, 2, elemLen, false);
			if (seqDone) {
				iInterfaceVersion = new Asn1Integer ();
				iInterfaceVersion.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Remaining content is treated as an extension unless it starts with an INTEGER,
			// UTF8String or SEQUENCE tag, which means a misplaced known field.
			if (!context.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals ((short)0, (short)0, 2) || tag.Equals ((short)0, (short)0, 12) || tag.Equals ((short)0, (short)32, 16)) {
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}

			// For the -9999 length, the trailing EOC tag must also be matched so that the buffer
			// is left just past this sequence.
			if (explicitTagging && totalLength == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			int encodeLength;

			// The extension is written first and iVersion last, with the header after everything,
			// because the header needs the total length. The buffer grows toward its front, so the
			// output reads in declaration order.
			if (extElem1 != null) {
				encodeLength = extElem1.Encode (buffer, false);
				totalLength += encodeLength;
			}

			encodeLength = iInterfaceVersion.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = presenceDomains.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = u8sServerName.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = u8sVersion.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = iVersion.Encode (buffer, true);
			totalLength += encodeLength;

			if (explicitTagging) {
				// For example, 30 content bytes plus a one-byte tag and a one-byte length make 32
				// returned.
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Null fields are skipped, and nested values are indented one level past the braces.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (iVersion != null) {
				iVersion.Print (_out, "iVersion", _level + 1);
			}

			if (u8sVersion != null) {
				u8sVersion.Print (_out, "u8sVersion", _level + 1);
			}

			if (u8sServerName != null) {
				u8sServerName.Print (_out, "u8sServerName", _level + 1);
			}

			if (presenceDomains != null) {
				presenceDomains.Print (_out, "presenceDomains", _level + 1);
			}

			if (iInterfaceVersion != null) {
				iInterfaceVersion.Print (_out, "iInterfaceVersion", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	} // end of class AsnWebServiceLogonResult

} // end of namespace BradaZa
