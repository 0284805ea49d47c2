/*
 * Describes an error reply to an XML content request as a BER SEQUENCE of an error detail integer,
 * an error string and an optional parameters SEQUENCE, plus extension components. Decode requires
 * the first two fields in order and reads the parameters only when a SEQUENCE tag follows. It
 * stores any further content in extElem1. Encode skips null optional members, writes the rest in
 * reverse and adds the header last.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnXMLClientContentRequestError: Asn1Type {
		public Asn1Integer iErrorDetail;   // not optional
		public Asn1UTF8String u8sErrorString;   // not optional
		public AsnOptionalParameters optionalParams;   // OPTIONAL
		public Asn1OpenExt extElem1;   // OPTIONAL

		public AsnXMLClientContentRequestError () {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnXMLClientContentRequestError (Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_, AsnOptionalParameters optionalParams_) {
			iErrorDetail = iErrorDetail_;
			u8sErrorString = u8sErrorString_;
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Leaves optionalParams null, so Encode omits it from the output.
		/// </summary>
		public AsnXMLClientContentRequestError (Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_) {
			iErrorDetail = iErrorDetail_;
			u8sErrorString = u8sErrorString_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnXMLClientContentRequestError (long iErrorDetail_, string u8sErrorString_, AsnOptionalParameters optionalParams_) {
			iErrorDetail = new Asn1Integer (iErrorDetail_);
			u8sErrorString = new Asn1UTF8String (u8sErrorString_);
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnXMLClientContentRequestError (long iErrorDetail_, string u8sErrorString_) {
			iErrorDetail = new Asn1Integer (iErrorDetail_);
			u8sErrorString = new Asn1UTF8String (u8sErrorString_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init () {
			iErrorDetail = null;
			u8sErrorString = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen = new IntHolder ();

			bool seqDone = context.MatchElemTag (0, 0, 2, elemLen, false);
			if (seqDone) {
				iErrorDetail = new Asn1Integer ();
				iErrorDetail.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			seqDone = context.MatchElemTag (0, 0, 12, elemLen, false);
			if (seqDone) {
				u8sErrorString = new Asn1UTF8String ();
				u8sErrorString.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// Unlike the required fields, a tag that does not match here is not an error.
			// optionalParams stays null from Init, and the tag is checked again below as a
			// possible extension.
			seqDone = context.MatchElemTag (0, 32, 16, elemLen, false);
			if (seqDone) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, elemLen.mValue);
			}

			// An INTEGER, UTF8String or SEQUENCE tag here is out of order. A SEQUENCE can only
			// reach this point after the parameters have already been read, since an earlier one
			// would have matched above.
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

			// When the length came back as -9999, the closing EOC tag is matched as well, so the
			// buffer ends past this sequence.
			if (explicitTagging && totalLength == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			int encodeLength;

			if (extElem1 != null) {
				encodeLength = extElem1.Encode (buffer, false);
				totalLength += encodeLength;
			}

			// The optional parameters are written only when set. The two required fields below
			// must be non-null, or their Encode call fails.
			if (optionalParams != null) {
				encodeLength = optionalParams.Encode (buffer, true);
				totalLength += encodeLength;
			}

			encodeLength = u8sErrorString.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = iErrorDetail.Encode (buffer, true);
			totalLength += encodeLength;

			if (explicitTagging) {
				// The header bytes are added to the content total: 40 content bytes with a
				// one-byte tag and a one-byte length return 42.
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Null fields, including absent optional ones, are left out of the printed tree.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (iErrorDetail != null) {
				iErrorDetail.Print (_out, "iErrorDetail", _level + 1);
			}

			if (u8sErrorString != null) {
				u8sErrorString.Print (_out, "u8sErrorString", _level + 1);
			}

			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	} // end of class AsnXMLClientContentRequestError

} // end of namespace BradaZa
