/*
 * Carries the reply to a register-session-agent request: an optional cumulated point total and any
 * extension components, with BER decode, encode and printing. The point total is sent under an
 * implicit class-128 tag 0 rather than a universal INTEGER tag, and everything after it in the
 * sequence is kept in extElem1. Because no field is mandatory, an empty sequence decodes to an
 * object with both fields null. Encoding an empty object writes only a zero-length SEQUENCE header
 * when explicit tagging is on, and nothing at all otherwise.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	// Ranking::RegisterSessionAgentResult
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRankingRegisterSessionAgentResult : Asn1Type 
    {
		/// <summary>
		/// Optional, so Encode and Print both check it for null.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iCumulatedAgentPoints;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnRankingRegisterSessionAgentResult ()
		{
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		
		public AsnRankingRegisterSessionAgentResult (
			Com.Garlabex.Asn1.Runtime.Asn1Integer iCumulatedAgentPoints_
		)
		{
			this.iCumulatedAgentPoints = iCumulatedAgentPoints_;
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public AsnRankingRegisterSessionAgentResult (
			long iCumulatedAgentPoints_
		)
		{
			iCumulatedAgentPoints = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCumulatedAgentPoints_);
            SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public void Init()
		{
			iCumulatedAgentPoints = null;
			extElem1 = null;
		}
			
		public override void Decode(
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, 
			bool explicitTagging, 
			int implicitLength
		) {
			int totalLength;

			totalLength = explicitTagging 
				? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) 
				: implicitLength;

			// Initialize all optional fields to null
			Init();

			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = 
				new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

			// The integer content is decoded with explicitTagging false because the class-128 tag
			// 0 replaces its INTEGER tag.
			if (context.MatchElemTag((short)(128), (short)(0), 0, lenHolder, true)) {
				iCumulatedAgentPoints = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iCumulatedAgentPoints.Decode(buffer, false, lenHolder.mValue);
			}
			
			// A second tag-0 element here throws as out of order; any other tag is taken as
			// extension data.
			if (!context.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals((short)(128), (short)(0), 0)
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
			// When MatchTag returned -9999, the trailing end-of-contents tag is consumed.
			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}	// End of Decode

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

			// The content is written first, then its tag 0 and length, since the buffer grows
			// toward the front.
			if (iCumulatedAgentPoints != null) {
				encodedLength = iCumulatedAgentPoints.Encode(buffer, false);
				totalLength += encodedLength;
				totalLength += buffer.EncodeTagAndLength(
					(short)(128), (short)(0), (int)(0), encodedLength);
			}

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

			if (iCumulatedAgentPoints != null) {
				iCumulatedAgentPoints.Print(_out, "iCumulatedAgentPoints", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}	// End of class AsnRankingRegisterSessionAgentResult

	// End of file
}
