/*
 * Encodes and decodes a BER SEQUENCE that holds one required interface status list followed by
 * optional extension components. Decode resets both fields, requires the list first and stores any
 * remaining content in extElem1. Encode writes the extension, then the list, then the SEQUENCE
 * header, so interfaceList must be set before Encode.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnWebServiceStatusArgument: Asn1Type {
		public AsnWebListenInterfaceStatusList interfaceList;   // not optional
		public Asn1OpenExt extElem1;   // OPTIONAL

		public AsnWebServiceStatusArgument () {
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceStatusArgument (AsnWebListenInterfaceStatusList interfaceList_) {
			interfaceList = interfaceList_;
			SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init () {
			interfaceList = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen = new IntHolder ();

			// The list arrives as a constructed SEQUENCE, tag 16, and its absence raises
			// Asn1MissingRequiredException.
			bool seqDone = context.MatchElemTag (0, 32, 16, elemLen, false);
			if (seqDone) {
				interfaceList = new AsnWebListenInterfaceStatusList ();
				interfaceList.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// A second SEQUENCE tag after the list is rejected as out of order instead of being
			// taken as an extension.
			if (!context.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals ((short)0, (short)32, 16)) {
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

			// When the length came back as -9999, the closing EOC tag is consumed here as well.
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

			encodeLength = interfaceList.Encode (buffer, true);
			totalLength += encodeLength;

			// The header length is added to the content length: 10 content bytes with a one-byte
			// tag and a one-byte length return 12.
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (interfaceList != null) {
				interfaceList.Print (_out, "interfaceList", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	} // end of class AsnWebServiceStatusArgument

} // end of namespace BradaZa
