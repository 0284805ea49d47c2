/*
 * Carries a register or unregister request for a session agent and converts it to and from BER.
 * Only iRegisterType is mandatory. The agent URI and group ID are optional and carry implicit
 * class-128 tags 0 and 1. Decode reads the fields in that order and collects any further
 * components into extElem1. Encode writes them back to front into the buffer, and Print lists
 * whatever is non-null. The one-argument constructors set only the type, leaving both strings null
 * so they are omitted.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	// Ranking::RegisterSessionAgentArgument
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRankingRegisterSessionAgentArgument : Asn1Type 
	{
		/// <summary>
		/// Encoded with its universal INTEGER tag. It must be non-null before Encode, which calls
		/// it without a check.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iRegisterType;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAgentURI;
		/// <summary>
		/// Null means absent. Tag 1 tells it apart from the agent URI, so either can appear without
		/// the other.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupID;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnRankingRegisterSessionAgentArgument()
		{
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public AsnRankingRegisterSessionAgentArgument(
			Com.Garlabex.Asn1.Runtime.Asn1Integer iRegisterType_, 
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAgentURI_, 
			Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupID_
		)
		{
			this.iRegisterType = iRegisterType_;
			this.u8sAgentURI = u8sAgentURI_;
			this.u8sGroupID = u8sGroupID_;
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public AsnRankingRegisterSessionAgentArgument(
			Com.Garlabex.Asn1.Runtime.Asn1Integer iRegisterType_
		)
		{
			this.iRegisterType = iRegisterType_;
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public AsnRankingRegisterSessionAgentArgument(
			long iRegisterType_, 
			string u8sAgentURI_, 
			string u8sGroupID_
		)
		{
			iRegisterType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iRegisterType_);
			u8sAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAgentURI_);
			u8sGroupID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sGroupID_);
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public AsnRankingRegisterSessionAgentArgument(
			long iRegisterType_
		)
		{
			iRegisterType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iRegisterType_);
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		/// <summary>
		/// Resets all fields so Decode starts from an empty state.
		/// </summary>
		public void Init()
		{
			iRegisterType = null;
			u8sAgentURI = null;
			u8sGroupID = null;
			extElem1 = null;
		}
			
		public override void Decode(
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, 
			bool explicitTagging, 
			int implicitLength
		) {
			int totalLength;

			// An explicit SEQUENCE tag is matched here; otherwise the caller supplies the contents
			// length.
			totalLength = explicitTagging 
				? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) 
				: implicitLength;

			// Initialize all optional fields to null
			Init();

			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = 
				new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

			// The type must come first; without it decoding fails before any optional field is
			// read.
			if (context.MatchElemTag((short)(0), (short)(0), 2  /* INTEGER  */, lenHolder, false)) {
				iRegisterType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iRegisterType.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);	//  for mandatory element
			}
			// Each optional element is tried only once, in order. If a group ID is placed before
			// the agent URI, the group ID is read and the later URI then trips the order check
			// below.
			if (context.MatchElemTag((short)(128), (short)(0), 0, lenHolder, true)) {
				u8sAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sAgentURI.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.MatchElemTag((short)(128), (short)(0), 1, lenHolder, true)) {
				u8sGroupID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sGroupID.Decode(buffer, false, lenHolder.mValue);
			}
			
			// A remaining tag equal to a known element means a repeated or misordered field and
			// throws; any other tag starts the extension data.
			if (!context.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals((short)(0), (short)(0), 2  /* INTEGER  */) 
					|| nextTag.Equals((short)(128), (short)(0), 0)
					|| nextTag.Equals((short)(128), (short)(0), 1)
				) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();	//  Elements out of order
				}

				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			// When MatchTag returned -9999, the closing end-of-contents tag is consumed here.
			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}	// End of Decode

		/// <summary>
		/// Returns the bytes written, filling the buffer back to front: extension, group ID under
		/// tag 1, agent URI under tag 0, then the type, which therefore ends up first on the wire.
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

			if (u8sGroupID != null) {
				encodedLength = u8sGroupID.Encode(buffer, false);
				totalLength += encodedLength;
				totalLength += buffer.EncodeTagAndLength(
					(short)(128), (short)(0), (int)(1), encodedLength);
			}

			if (u8sAgentURI != null) {
				encodedLength = u8sAgentURI.Encode(buffer, false);
				totalLength += encodedLength;
				totalLength += buffer.EncodeTagAndLength(
					(short)(128), (short)(0), (int)(0), encodedLength);
			}

			encodedLength = iRegisterType.Encode(buffer, true);
			totalLength += encodedLength;

			// The SEQUENCE header wraps the length summed above, so it is written last.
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

			if (iRegisterType != null) {
				iRegisterType.Print(_out, "iRegisterType", _level + 1);
			}
			if (u8sAgentURI != null) {
				u8sAgentURI.Print(_out, "u8sAgentURI", _level + 1);
			}
			if (u8sGroupID != null) {
				u8sGroupID.Print(_out, "u8sGroupID", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}	// End of class AsnRankingRegisterSessionAgentArgument

	// End of file
}
