/*
 * Holds one BER SEQUENCE with a required UTF8String elementID, two optional strings sdpAnswer and
 * sdpOffer under context tags [1] and [2], and any unknown trailing components, which are kept in
 * extElem1. Decode first clears the fields with Init, then reads the components in that declared
 * order. Encode emits the components last-to-first, writing each value before its tag and length.
 * Print writes the non-null fields as an indented tree.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;

	using System;

	using System.Runtime.InteropServices;

	using System.IO;


	///<summary>
	///_UC_Server_Access_Protocol
	///</summary>
	[ComVisibleAttribute(false)]
	public class AsnMCUElementRenegotiateResult : Asn1Type
	{
		public Asn1UTF8String elementID;
		public Asn1UTF8String sdpAnswer;
		public Asn1UTF8String sdpOffer;

		///<summary> Open type extension element placeholder. </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Every constructor in this class calls SetKey with the same _rtkey from
		/// _UC_Server_Access_Protocol_MCUValues.
		/// </summary>
		public AsnMCUElementRenegotiateResult()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUElementRenegotiateResult(Asn1UTF8String elementID_, Asn1UTF8String sdpAnswer_, Asn1UTF8String sdpOffer_)
		{
			this.elementID = elementID_;
			this.sdpAnswer = sdpAnswer_;
			this.sdpOffer = sdpOffer_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Sets only the required component; sdpAnswer and sdpOffer stay null, so Encode and Print
		/// skip them.
		/// </summary>
		public AsnMCUElementRenegotiateResult(Asn1UTF8String elementID_)
		{
			this.elementID = elementID_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		public AsnMCUElementRenegotiateResult(String elementID_, String sdpAnswer_, String sdpOffer_)
		{
			this.elementID = new Asn1UTF8String(elementID_);
			this.sdpAnswer = new Asn1UTF8String(sdpAnswer_);
			this.sdpOffer = new Asn1UTF8String(sdpOffer_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		public AsnMCUElementRenegotiateResult(String elementID_)
		{
			this.elementID = new Asn1UTF8String(elementID_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Clears every field, including extElem1, so a reused instance keeps nothing from an
		/// earlier decode; Decode calls it before reading.
		/// </summary>
		public void Init()
		{

			elementID = null;
			sdpAnswer = null;
			sdpOffer = null;
			extElem1 = null;
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is matched and its length returned; otherwise
			// the caller's implicitLength bounds the contents.
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			/* Start of SEQUENCE decode */

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder len = new IntHolder();


			/* Decode elementID */

			if (context.MatchElemTag(
				Asn1Tag.UNIV,
				Asn1Tag.PRIM,
				12, len, false)) {
				elementID = new Asn1UTF8String();
				elementID.Decode(buffer, true, len.mValue);
			}
			else {
				// elementID (universal tag 12, UTF8String) must come first; any other leading tag
				// aborts the decode.
				throw new Asn1MissingRequiredException(buffer);
			}



			/* Decode sdpAnswer */

			if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, len, true)) {
				// Optional: if tag [1] is absent the field stays null from Init and decoding moves
				// on to [2].
				sdpAnswer = new Asn1UTF8String();
				sdpAnswer.Decode(buffer, false, len.mValue);
			}


			/* Decode sdpOffer */

			if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 2, len, true)) {
				sdpOffer = new Asn1UTF8String();
				sdpOffer.Decode(buffer, false, len.mValue);
			}

			// Bytes left after the known components are extensions, but a known tag here means a
			// component is repeated or out of order, e.g. [2] then [1], which raises
			// Asn1SeqOrderException; otherwise every remaining component is collected into
			// extElem1.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1)
					|| tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 2)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			// When MatchTag returned -9999, the contents end with an EOC tag, which is consumed
			// here so the buffer is left past the SEQUENCE.
			if (explicitTagging && totalLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		/// <summary>
		/// Returns the number of bytes written; fields are emitted in reverse of decode order, each
		/// content before its tag and length.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int sublen;



			/* encode open type extensions in last-to-first order */
			if (extElem1 != null) {
				sublen = extElem1.Encode(buffer, false);
				totalLength += sublen;
			}


			if (sdpOffer != null) {
				sublen = sdpOffer.Encode(buffer, false);
				totalLength += sublen;
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 2, sublen);
			}


			if (sdpAnswer != null) {
				sublen = sdpAnswer.Encode(buffer, false);
				totalLength += sublen;
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, sublen);
			}



			// elementID is encoded with no null check, so it must be set before Encode; passing
			// true makes it write its own universal tag.
			sublen = elementID.Encode(buffer, true);
			totalLength += sublen;



			// The SEQUENCE header wraps the summed contents: a 20-byte body gets a 2-byte
			// short-form header, so 22 is returned.
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Writes an indented block with children one level deeper; null fields are skipped.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (elementID != null) {
				elementID.Print(_out, "elementID", _level + 1);
			}

			if (sdpAnswer != null) {
				sdpAnswer.Print(_out, "sdpAnswer", _level + 1);
			}

			if (sdpOffer != null) {
				sdpOffer.Print(_out, "sdpOffer", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
