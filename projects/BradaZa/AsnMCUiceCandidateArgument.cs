/*
 * Carries one ICE candidate message as a BER SEQUENCE with five required components: the
 * UTF8Strings pipelineID, elementID, candidate and sdpMid, and the INTEGER sdpMLineIndex. An
 * optional BOOLEAN bDone follows under context tag [1], and unknown trailing components are kept
 * in extElem1. Decode resets the fields with Init and reads the components strictly in that order.
 * Encode writes them last-to-first and returns the byte count, and Print lists the non-null fields
 * as an indented tree.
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
	public class AsnMCUiceCandidateArgument : Asn1Type
	{
		public Asn1UTF8String pipelineID;
		public Asn1UTF8String elementID;
		public Asn1UTF8String candidate;
		public Asn1UTF8String sdpMid;
		public Asn1Integer sdpMLineIndex;
		public Asn1Boolean bDone;

		///<summary> Open type extension element placeholder. </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Every constructor here calls SetKey with the shared _rtkey of
		/// _UC_Server_Access_Protocol_MCUValues.
		/// </summary>
		public AsnMCUiceCandidateArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUiceCandidateArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_, Asn1UTF8String candidate_, Asn1UTF8String sdpMid_, Asn1Integer sdpMLineIndex_, Asn1Boolean bDone_)
		{
			this.pipelineID = pipelineID_;
			this.elementID = elementID_;
			this.candidate = candidate_;
			this.sdpMid = sdpMid_;
			this.sdpMLineIndex = sdpMLineIndex_;
			this.bDone = bDone_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Leaves bDone null, so the encoding carries only the five required components.
		/// </summary>
		public AsnMCUiceCandidateArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_, Asn1UTF8String candidate_, Asn1UTF8String sdpMid_, Asn1Integer sdpMLineIndex_)
		{
			this.pipelineID = pipelineID_;
			this.elementID = elementID_;
			this.candidate = candidate_;
			this.sdpMid = sdpMid_;
			this.sdpMLineIndex = sdpMLineIndex_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		/// <summary>
		/// Converts plain values: the Int64 becomes an Asn1Integer and the bool an Asn1Boolean.
		/// </summary>
		public AsnMCUiceCandidateArgument(String pipelineID_, String elementID_, String candidate_, String sdpMid_, Int64 sdpMLineIndex_, bool bDone_)
		{
			this.pipelineID = new Asn1UTF8String(pipelineID_);
			this.elementID = new Asn1UTF8String(elementID_);
			this.candidate = new Asn1UTF8String(candidate_);
			this.sdpMid = new Asn1UTF8String(sdpMid_);
			this.sdpMLineIndex = new Asn1Integer(sdpMLineIndex_);
			this.bDone = new Asn1Boolean(bDone_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		public AsnMCUiceCandidateArgument(String pipelineID_, String elementID_, String candidate_, String sdpMid_, Int64 sdpMLineIndex_)
		{
			this.pipelineID = new Asn1UTF8String(pipelineID_);
			this.elementID = new Asn1UTF8String(elementID_);
			this.candidate = new Asn1UTF8String(candidate_);
			this.sdpMid = new Asn1UTF8String(sdpMid_);
			this.sdpMLineIndex = new Asn1Integer(sdpMLineIndex_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Nulls every field so that a reused instance cannot keep values from an earlier decode;
		/// Decode calls it first.
		/// </summary>
		public void Init()
		{
			pipelineID = null;
			elementID = null;
			candidate = null;
			sdpMid = null;
			sdpMLineIndex = null;
			bDone = null;
			extElem1 = null;
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Explicit tagging matches the SEQUENCE tag and takes its length; otherwise the
			// caller's implicitLength bounds the contents.
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			/* Start of SEQUENCE decode */

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder len = new IntHolder();


			/* Decode pipelineID */

			if (context.MatchElemTag(
				Asn1Tag.UNIV,
				Asn1Tag.PRIM,
				12, len, false)) {
				pipelineID = new Asn1UTF8String();
				pipelineID.Decode(buffer, true, len.mValue);
			}
			else {
				// The four string components all use universal tag 12, so order alone decides
				// which field each fills; a missing one throws Asn1MissingRequiredException.
				throw new Asn1MissingRequiredException(buffer);
			}



			/* Decode elementID */

			if (context.MatchElemTag(
				Asn1Tag.UNIV,
				Asn1Tag.PRIM,
				12, len, false)) {
				elementID = new Asn1UTF8String();
				elementID.Decode(buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}



			/* Decode candidate */

			if (context.MatchElemTag(
				Asn1Tag.UNIV,
				Asn1Tag.PRIM,
				12, len, false)) {
				candidate = new Asn1UTF8String();
				candidate.Decode(buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}



			/* Decode sdpMid */

			if (context.MatchElemTag(
				Asn1Tag.UNIV,
				Asn1Tag.PRIM,
				12, len, false)) {
				sdpMid = new Asn1UTF8String();
				sdpMid.Decode(buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}



			/* Decode sdpMLineIndex */

			if (context.MatchElemTag(
				Asn1Tag.UNIV,
				Asn1Tag.PRIM,
				2, len, false)) {
				sdpMLineIndex = new Asn1Integer();
				sdpMLineIndex.Decode(buffer, true, len.mValue);
			}
			else {
				// sdpMLineIndex is matched by universal tag 2 (INTEGER) and is also required.
				throw new Asn1MissingRequiredException(buffer);
			}


			/* Decode bDone */

			if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, len, true)) {
				// bDone is optional; when tag [1] is absent it stays null rather than false.
				bDone = new Asn1Boolean();
				bDone.Decode(buffer, false, len.mValue);
			}

			// Remaining components go to extElem1 unless one carries tag 12, 2 or [1], which marks
			// a known component as repeated or misplaced and raises Asn1SeqOrderException.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2)
					|| tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1)) {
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
			// here.
			if (explicitTagging && totalLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		/// <summary>
		/// Returns the bytes written; fields are emitted from bDone back to pipelineID so the
		/// buffer reads in decode order.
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


			// bDone is written only when set, content first and then tag [1] with its length.
			if (bDone != null) {
				sublen = bDone.Encode(buffer, false);
				totalLength += sublen;
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, sublen);
			}



			// The five required components are encoded without null checks, each with its own
			// universal tag, so every one must be set before Encode.
			sublen = sdpMLineIndex.Encode(buffer, true);
			totalLength += sublen;



			sublen = sdpMid.Encode(buffer, true);
			totalLength += sublen;



			sublen = candidate.Encode(buffer, true);
			totalLength += sublen;



			sublen = elementID.Encode(buffer, true);
			totalLength += sublen;



			sublen = pipelineID.Encode(buffer, true);
			totalLength += sublen;



			// The SEQUENCE header is added only when explicitly tagged: a 100-byte body gets a
			// 2-byte short-form header, so 102 is returned.
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Writes an indented block in declaration order, skipping null fields and placing children
		/// one level deeper.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (pipelineID != null) {
				pipelineID.Print(_out, "pipelineID", _level + 1);
			}

			if (elementID != null) {
				elementID.Print(_out, "elementID", _level + 1);
			}

			if (candidate != null) {
				candidate.Print(_out, "candidate", _level + 1);
			}

			if (sdpMid != null) {
				sdpMid.Print(_out, "sdpMid", _level + 1);
			}

			if (sdpMLineIndex != null) {
				sdpMLineIndex.Print(_out, "sdpMLineIndex", _level + 1);
			}

			if (bDone != null) {
				bDone.Print(_out, "bDone", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
