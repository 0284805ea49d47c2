/*
 * Carries an error report as one BER SEQUENCE. It has two required UTF8String components,
 * pipelineID and elementID. These are followed by optional context-tagged components:
 * errorDescription [0], the integer errorCode [1], errorTimestamp [2] and errorType [3]. Unknown
 * trailing components go to extElem1. Decode resets the object with Init, reads the components in
 * that order and rejects known tags found after the last optional slot. Encode writes the same
 * components last-to-first and returns the byte count, and Print renders the non-null fields as an
 * indented tree.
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
	public class AsnMCUErrorArgument : Asn1Type
	{
		public Asn1UTF8String pipelineID;
		public Asn1UTF8String elementID;
		public Asn1UTF8String errorDescription;
		public Asn1Integer errorCode;
		public Asn1UTF8String errorTimestamp;
		public Asn1UTF8String errorType;

		///<summary> Open type extension element placeholder. </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Each constructor ends with SetKey using the shared _rtkey of
		/// _UC_Server_Access_Protocol_MCUValues.
		/// </summary>
		public AsnMCUErrorArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUErrorArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_, Asn1UTF8String errorDescription_, Asn1Integer errorCode_, Asn1UTF8String errorTimestamp_, Asn1UTF8String errorType_)
		{
			this.pipelineID = pipelineID_;
			this.elementID = elementID_;
			this.errorDescription = errorDescription_;
			this.errorCode = errorCode_;
			this.errorTimestamp = errorTimestamp_;
			this.errorType = errorType_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Fills only the two required components; the four optional ones stay null and are left
		/// out of the encoding.
		/// </summary>
		public AsnMCUErrorArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_)
		{
			this.pipelineID = pipelineID_;
			this.elementID = elementID_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		/// <summary>
		/// Wraps plain values in ASN.1 objects; every optional field is set, so all six components
		/// are encoded.
		/// </summary>
		public AsnMCUErrorArgument(String pipelineID_, String elementID_, String errorDescription_, Int64 errorCode_, String errorTimestamp_, String errorType_)
		{
			this.pipelineID = new Asn1UTF8String(pipelineID_);
			this.elementID = new Asn1UTF8String(elementID_);
			this.errorDescription = new Asn1UTF8String(errorDescription_);
			this.errorCode = new Asn1Integer(errorCode_);
			this.errorTimestamp = new Asn1UTF8String(errorTimestamp_);
			this.errorType = new Asn1UTF8String(errorType_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}
		public AsnMCUErrorArgument(String pipelineID_, String elementID_)
		{
			this.pipelineID = new Asn1UTF8String(pipelineID_);
			this.elementID = new Asn1UTF8String(elementID_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Nulls all seven fields; Decode relies on this so that optional components missing from
		/// the input read as null rather than as stale values.
		/// </summary>
		public void Init()
		{
			pipelineID = null;
			elementID = null;
			errorDescription = null;
			errorCode = null;
			errorTimestamp = null;
			errorType = null;
			extElem1 = null;
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Explicit tagging matches the SEQUENCE tag and takes its length; otherwise
			// implicitLength from the caller limits the contents.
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
				// pipelineID is required and must be the first component; if it is missing,
				// Asn1MissingRequiredException is raised.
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
				// Both leading components share universal tag 12, so they are told apart only by
				// position: the first is pipelineID, the second elementID.
				throw new Asn1MissingRequiredException(buffer);
			}



			/* Decode errorDescription */

			if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, len, true)) {
				// Optional components are tried in tag order 0 to 3, and a skipped tag leaves its
				// field null; e.g. input [0],[2] sets errorDescription and errorTimestamp but
				// leaves errorCode null.
				errorDescription = new Asn1UTF8String();
				errorDescription.Decode(buffer, false, len.mValue);
			}


			/* Decode errorCode */

			if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, len, true)) {
				errorCode = new Asn1Integer();
				// The integer content is read under context tag [1] with explicitTagging false,
				// using the length taken from the matched tag.
				errorCode.Decode(buffer, false, len.mValue);
			}


			/* Decode errorTimestamp */

			if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 2, len, true)) {
				errorTimestamp = new Asn1UTF8String();
				errorTimestamp.Decode(buffer, false, len.mValue);
			}


			/* Decode errorType */

			if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 3, len, true)) {
				errorType = new Asn1UTF8String();
				errorType.Decode(buffer, false, len.mValue);
			}

			// Anything still inside the SEQUENCE is extension data unless it carries a known
			// component's tag; e.g. [1] arriving after [3] breaks the order and throws
			// Asn1SeqOrderException.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0)
					|| tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1) || tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 2)
					|| tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 3)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			// When MatchTag returned -9999, the contents are closed by an EOC tag, which is
			// consumed here.
			if (explicitTagging && totalLength == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}


		/// <summary>
		/// Builds back to front: extensions first, then errorType down to pipelineID, so the
		/// finished bytes start with pipelineID, matching Decode.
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


			// Each present optional value is written first and then preceded by its context tag
			// and the value's length sublen; both counts are added to totalLength.
			if (errorType != null) {
				sublen = errorType.Encode(buffer, false);
				totalLength += sublen;
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 3, sublen);
			}


			if (errorTimestamp != null) {
				sublen = errorTimestamp.Encode(buffer, false);
				totalLength += sublen;
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 2, sublen);
			}


			if (errorCode != null) {
				sublen = errorCode.Encode(buffer, false);
				totalLength += sublen;
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, sublen);
			}


			if (errorDescription != null) {
				sublen = errorDescription.Encode(buffer, false);
				totalLength += sublen;
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, sublen);
			}



			// The required components are encoded with no null check and carry their own universal
			// tag, so pipelineID and elementID must be set before Encode.
			sublen = elementID.Encode(buffer, true);
			totalLength += sublen;



			sublen = pipelineID.Encode(buffer, true);
			totalLength += sublen;



			// The outer SEQUENCE tag and length are added only when explicitly tagged; the
			// returned count then covers both header and body.
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Prints in declaration order, skipping null fields and indenting each child by one more
		/// level.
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

			if (errorDescription != null) {
				errorDescription.Print(_out, "errorDescription", _level + 1);
			}

			if (errorCode != null) {
				errorCode.Print(_out, "errorCode", _level + 1);
			}

			if (errorTimestamp != null) {
				errorTimestamp.Print(_out, "errorTimestamp", _level + 1);
			}

			if (errorType != null) {
				errorType.Print(_out, "errorType", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
