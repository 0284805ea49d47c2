/*
 * Carries the logon request as a BER SEQUENCE: a version integer, three UTF-8 strings, a
 * capabilities list, then any extension components. Decode clears the fields with Init and reads
 * each required component in a fixed order, throwing when one is absent. It then collects whatever
 * content remains into extElem1. Encode walks the same fields from last to first and writes the
 * SEQUENCE header after them. Print dumps the non-null fields as an indented tree. All five
 * required fields must be non-null before Encode is called.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnWebServiceLogonArgument: Asn1Type {
		public Asn1Integer iVersion;   // not optional
		public Asn1UTF8String u8sVersion;   // not optional
		public Asn1UTF8String u8sUser;   // not optional
		public Asn1UTF8String u8sPassword;   // not optional
		public AsnWebServiceCapabilitiesList capabilities;   // not optional
		/// <summary>
		/// Set only by Decode, when content is left after the five known components. Otherwise it
		/// is null and Encode writes nothing for it.
		/// </summary>
		public Asn1OpenExt extElem1;   // OPTIONAL

		public AsnWebServiceLogonArgument () {
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceLogonArgument (Asn1Integer iVersion_, Asn1UTF8String u8sVersion_, Asn1UTF8String u8sUser_, Asn1UTF8String u8sPassword_, AsnWebServiceCapabilitiesList capabilities_) {
			iVersion = iVersion_;
			u8sVersion = u8sVersion_;
			u8sUser = u8sUser_;
			u8sPassword = u8sPassword_;
			capabilities = capabilities_;
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain values in their ASN.1 types; capabilities is stored as the reference
		/// passed in.
		/// </summary>
		public AsnWebServiceLogonArgument (long iVersion_, string u8sVersion_, string u8sUser_, string u8sPassword_, AsnWebServiceCapabilitiesList capabilities_) {
			iVersion = new Asn1Integer (iVersion_);
			u8sVersion = new Asn1UTF8String (u8sVersion_);
			u8sUser = new Asn1UTF8String (u8sUser_);
			u8sPassword = new Asn1UTF8String (u8sPassword_);
			capabilities = capabilities_;
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Called at the start of Decode so that a reused instance keeps no values from an earlier
		/// message.
		/// </summary>
		public void Init () {
			iVersion = null;
			u8sVersion = null;
			u8sUser = null;
			u8sPassword = null;
			capabilities = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging the SEQUENCE tag is read here and its length is used.
			// Otherwise the caller has already consumed the tag and passes the length in.
			int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen = new IntHolder ();

			// Universal primitive tag 2 is INTEGER and tag 12 below is UTF8String. The
			// capabilities list arrives under the constructed tag 16, SEQUENCE.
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
				u8sUser = new Asn1UTF8String ();
				u8sUser.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			seqDone = context.MatchElemTag (0, 0, 12, elemLen, false);
			if (seqDone) {
				u8sPassword = new Asn1UTF8String ();
				u8sPassword.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			seqDone = context.MatchElemTag (0, 32, 16, elemLen, false);
			if (seqDone) {
				capabilities = new AsnWebServiceCapabilitiesList ();
				capabilities.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Leftover content counts as an extension only if it does not start with the tag of a
			// known component. Such a tag here means a repeated or misplaced field, which raises
			// Asn1SeqOrderException.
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

			// When the length came back as -9999, the closing EOC tag is read as well, so the
			// buffer ends up past this sequence.
			if (explicitTagging && totalLength == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			int encodeLength;

			// Components are written last to first, and the header comes after them because its
			// length is the sum collected here. This order relies on the encode buffer growing
			// toward its front, so iVersion still comes first in the output.
			if (extElem1 != null) {
				encodeLength = extElem1.Encode (buffer, false);
				totalLength += encodeLength;
			}

			encodeLength = capabilities.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = u8sPassword.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = u8sUser.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = u8sVersion.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = iVersion.Encode (buffer, true);
			totalLength += encodeLength;

			if (explicitTagging) {
				// The return value is header plus contents: 20 content bytes with a one-byte tag
				// and a one-byte length give 22.
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Only fields that are set get printed, one level deeper than the enclosing braces.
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

			if (u8sUser != null) {
				u8sUser.Print (_out, "u8sUser", _level + 1);
			}

			if (u8sPassword != null) {
				u8sPassword.Print (_out, "u8sPassword", _level + 1);
			}

			if (capabilities != null) {
				capabilities.Print (_out, "capabilities", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	} // end of class AsnWebServiceLogonArgument

} // end of namespace BradaZa
