/*
 * Holds one ranking result for a session agent and converts it to and from BER. Decode reads three
 * mandatory elements in order: the agent URI, the current points and the cumulated points. It then
 * reads an optional group ID under the class-128 tag 0 and gathers any trailing components into
 * extElem1. Encode writes the same fields in reverse, because the buffer is filled back to front,
 * and Print dumps the non-null fields as an indented tree. The three-argument constructors leave
 * the group ID null, so it is omitted when encoding.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	// Ranking::RankSessionAgentResult
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRankingRankSessionAgentResult : Asn1Type 
    {
		/// <summary>
		/// Mandatory. Encode calls into this field and the two integer fields with no null check,
		/// so all three must be set before encoding.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSessionAgentURI;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iCurrentPoints;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iCumulatedAgentPoints;
		/// <summary>
		/// Optional: null means the element was absent on decode and is left out on encode.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSessionGroupID;
		/// <summary>
		/// Holds any components found after the known fields, so that Encode can write them back
		/// out; it is null when there were none.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnRankingRankSessionAgentResult ()
		{
            // Each constructor ends with this same SetKey call on the Ranking values key.
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		
		public AsnRankingRankSessionAgentResult (
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSessionAgentURI_, 
			Com.Garlabex.Asn1.Runtime.Asn1Integer iCurrentPoints_, 
			Com.Garlabex.Asn1.Runtime.Asn1Integer iCumulatedAgentPoints_, 
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSessionGroupID_
		)
		{
			this.u8sSessionAgentURI = u8sSessionAgentURI_;
			this.iCurrentPoints = iCurrentPoints_;
			this.iCumulatedAgentPoints = iCumulatedAgentPoints_;
			this.u8sSessionGroupID = u8sSessionGroupID_;
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public AsnRankingRankSessionAgentResult (
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSessionAgentURI_, 
			Com.Garlabex.Asn1.Runtime.Asn1Integer iCurrentPoints_, 
			Com.Garlabex.Asn1.Runtime.Asn1Integer iCumulatedAgentPoints_
		)
		{
			this.u8sSessionAgentURI = u8sSessionAgentURI_;
			this.iCurrentPoints = iCurrentPoints_;
			this.iCumulatedAgentPoints = iCumulatedAgentPoints_;
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values in new runtime objects: the strings become UTF8String and the longs
		/// become INTEGER.
		/// </summary>
		public AsnRankingRankSessionAgentResult (
			string u8sSessionAgentURI_, 
			long iCurrentPoints_, 
			long iCumulatedAgentPoints_, 
			string u8sSessionGroupID_
		)
		{
			u8sSessionAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSessionAgentURI_);
			iCurrentPoints = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCurrentPoints_);
			iCumulatedAgentPoints = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCumulatedAgentPoints_);
			u8sSessionGroupID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSessionGroupID_);
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public AsnRankingRankSessionAgentResult (
			string u8sSessionAgentURI_, 
			long iCurrentPoints_, 
			long iCumulatedAgentPoints_
		)
		{
			u8sSessionAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSessionAgentURI_);
			iCurrentPoints = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCurrentPoints_);
			iCumulatedAgentPoints = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCumulatedAgentPoints_);
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		/// <summary>
		/// Clears every field, mandatory ones included, so a reused instance carries nothing over
		/// from an earlier decode.
		/// </summary>
		public void Init()
		{
			u8sSessionAgentURI = null;
			iCurrentPoints = null;
			iCumulatedAgentPoints = null;
			u8sSessionGroupID = null;
			extElem1 = null;
		}
			
		public override void Decode(
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, 
			bool explicitTagging, 
			int implicitLength
		) {
			int totalLength;

			// With explicit tagging the outer SEQUENCE tag is matched here and its length is used.
			// Otherwise the caller has already consumed the tag and passes the length in.
			totalLength = explicitTagging 
				? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) 
				: implicitLength;

			// Initialize all optional fields to null
			Init();

			// The context bounds reading to totalLength, so Expired reports when this sequence's
			// contents are used up.
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = 
				new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

			// Elements are matched strictly in order, and a missing mandatory element throws at
			// once instead of being left null.
			if (context.MatchElemTag((short)(0), (short)(0), 12  /* UTF8String  */, lenHolder, false)) {
				u8sSessionAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sSessionAgentURI.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);	//  for mandatory element
			}

			if (context.MatchElemTag((short)(0), (short)(0), 2  /* INTEGER  */, lenHolder, false)) {
				iCurrentPoints = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iCurrentPoints.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);	//  for mandatory element
			}

			if (context.MatchElemTag((short)(0), (short)(0), 2  /* INTEGER  */, lenHolder, false)) {
				iCumulatedAgentPoints = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iCumulatedAgentPoints.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);	//  for mandatory element
			}
			// The group ID carries an implicit class-128 tag 0, so its value is decoded with
			// explicitTagging false and the length taken from the matched tag.
			if (context.MatchElemTag((short)(128), (short)(0), 0, lenHolder, true)) {
				u8sSessionGroupID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sSessionGroupID.Decode(buffer, false, lenHolder.mValue);
			}
			
			// Leftover bytes are treated as extensions. A tag of any known element here means
			// fields arrived out of order and throws; for example, a third INTEGER after both
			// point fields does this.
			if (!context.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals((short)(0), (short)(0), 12  /* UTF8String  */) 
					|| nextTag.Equals((short)(0), (short)(0), 2  /* INTEGER  */) 
					|| nextTag.Equals((short)(128), (short)(0), 0)
				) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();	//  Elements out of order
				}

				// Every remaining component up to the end of the sequence is appended to one open
				// extension object.
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			// When MatchTag returned -9999, the sequence must end with an end-of-contents tag,
			// which is consumed here so the buffer is left after it.
			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}	// End of Decode

		/// <summary>
		/// Returns the total bytes written. The buffer is filled from the end backwards, so the
		/// extension goes first, then the fields in reverse of their order on the wire, and each
		/// tag is written after its content.
		/// </summary>
		public override int Encode (
			Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
			bool explicitTagging
		)
		{
			int totalLength = 0;
			int encodedLength;
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer, false);
				totalLength += encodedLength;
			}

			if (u8sSessionGroupID != null) {
				encodedLength = u8sSessionGroupID.Encode(buffer, false);
				totalLength += encodedLength;
				// The group ID's content is written without a universal tag and then prefixed with
				// its class-128 tag 0 and length; both are counted in the total.
				totalLength += buffer.EncodeTagAndLength(
					(short)(128), (short)(0), (int)(0), encodedLength);
			}

			encodedLength = iCumulatedAgentPoints.Encode(buffer, true);
			totalLength += encodedLength;

			encodedLength = iCurrentPoints.Encode(buffer, true);
			totalLength += encodedLength;

			encodedLength = u8sSessionAgentURI.Encode(buffer, true);
			totalLength += encodedLength;

			// The outer SEQUENCE header uses the summed length of everything written above, so it
			// must come last.
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(
					Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}	// End of Encode


		public override void Print (
			TextWriter _out, string _varName, int _level
		) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			// Null fields are skipped, so a partly built or partly decoded object still prints.
			if (u8sSessionAgentURI != null) {
				u8sSessionAgentURI.Print(_out, "u8sSessionAgentURI", _level + 1);
			}
			if (iCurrentPoints != null) {
				iCurrentPoints.Print(_out, "iCurrentPoints", _level + 1);
			}
			if (iCumulatedAgentPoints != null) {
				iCumulatedAgentPoints.Print(_out, "iCumulatedAgentPoints", _level + 1);
			}
			if (u8sSessionGroupID != null) {
				u8sSessionGroupID.Print(_out, "u8sSessionGroupID", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}	// End of class AsnRankingRankSessionAgentResult

	// End of file
}
