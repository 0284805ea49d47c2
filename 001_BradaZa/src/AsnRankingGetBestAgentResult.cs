/*
 * Represents a BER SEQUENCE with four required members, two UTF8 strings followed by two INTEGERs,
 * plus any unknown trailing extensions in extElem1. Decode reads the members strictly by position,
 * throws if one of them is missing, and collects the remaining elements as extensions. Encode
 * writes the extensions and then the members in reverse order before the SEQUENCE header, so all
 * four members must be set. Print lists the non-null fields at one deeper indent level.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public	class AsnRankingGetBestAgentResult : Asn1Type {
	    public Asn1UTF8String u8sAgentURI;
		public Asn1UTF8String u8sGroupID;
		public Asn1Integer iPublicAgentPresence;
		public Asn1Integer iCumulatedAgentPoints;
	    public Asn1OpenExt extElem1;

	    public AsnRankingGetBestAgentResult()
		{
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public AsnRankingGetBestAgentResult (Asn1UTF8String u8sAgentURI_, Asn1UTF8String u8sGroupID_, Asn1Integer iPublicAgentPresence_, Asn1Integer iCumulatedAgentPoints_)
		{
			u8sAgentURI = u8sAgentURI_;
			u8sGroupID = u8sGroupID_;
			iPublicAgentPresence = iPublicAgentPresence_;
			iCumulatedAgentPoints = iCumulatedAgentPoints_;
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		/// <summary>
		/// Wraps plain values, so all four required members are non-null and the result can be
		/// encoded right away.
		/// </summary>
		public AsnRankingGetBestAgentResult (String u8sAgentURI_, String u8sGroupID_, long iPublicAgentPresence_, long iCumulatedAgentPoints_)
		{
			u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
			u8sGroupID = new Asn1UTF8String(u8sGroupID_);
			iPublicAgentPresence = new Asn1Integer(iPublicAgentPresence_);
			iCumulatedAgentPoints = new Asn1Integer(iCumulatedAgentPoints_);

			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public void Init ()
		{
			u8sAgentURI = null;
			u8sGroupID = null;
			iPublicAgentPresence = null;
			iCumulatedAgentPoints = null;
			extElem1 = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len;

			len = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			Init ();

			Asn1BerDecodeContext seqCtxt = new Asn1BerDecodeContext(buffer, len);

			IntHolder lenHolder = new IntHolder();

			// Both strings share universal tag 12 and both integers share tag 2, so the members
			// are told apart only by their position: the first UTF8String is u8sAgentURI and the
			// second is u8sGroupID.
			if (seqCtxt.MatchElemTag(0, 0, 12 /* id */, lenHolder, false)) {
				u8sAgentURI = new Asn1UTF8String();
				((Asn1Type)u8sAgentURI).Decode (buffer, true, lenHolder.mValue);
			}
			else throw (new Asn1MissingRequiredException (buffer));

			if (seqCtxt.MatchElemTag(0, 0, 12 /* id */, lenHolder, false)) {
				u8sGroupID = new Asn1UTF8String();
				((Asn1Type)u8sGroupID).Decode (buffer, true, lenHolder.mValue);
			}
			else throw (new Asn1MissingRequiredException (buffer));

			// The value is read as a plain INTEGER, and no check on its range is made here.
			if (seqCtxt.MatchElemTag(0, 0, 2 /* id */, lenHolder, false)) {
				iPublicAgentPresence = new Asn1Integer();
				((Asn1Type)iPublicAgentPresence).Decode (buffer, true, lenHolder.mValue);
			}
			else throw (new Asn1MissingRequiredException (buffer));

			if (seqCtxt.MatchElemTag(0, 0, 2 /* id */, lenHolder, false)) {
				iCumulatedAgentPoints = new Asn1Integer();
				((Asn1Type)iCumulatedAgentPoints).Decode (buffer, true, lenHolder.mValue);
			}
			else throw (new Asn1MissingRequiredException (buffer));

			if (!seqCtxt.Expired()) {
				Asn1Tag lookahead = buffer.PeekTag();
				// Example: a fifth element tagged as INTEGER after the four root members raises
				// Asn1SeqOrderException instead of being kept as an extension.
				if (lookahead.Equals (0, 0, 12) || lookahead.Equals (0, 0, 2)) {
					throw (new Asn1SeqOrderException());
				}
				else {
					extElem1 = new Asn1OpenExt();
					while (!seqCtxt.Expired()) {
						extElem1.DecodeComponent(buffer);
					}
				}
			}
			else extElem1 = null;

			if (explicitTagging && len == Asn1Type.INDEFINITE_LEN)
				MatchTag (buffer, Asn1Tag.EOC);
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int _enclen;

			if (extElem1 != null) {
				_enclen = ((Asn1Type)extElem1).Encode(buffer, false);
				totalEncodedLen += _enclen;
			}

			// The members are written in reverse so that the wire order is agent URI, group ID,
			// presence, points; a null member here would stop Encode.
			_enclen = ((Asn1Type)iCumulatedAgentPoints).Encode(buffer, true);
			totalEncodedLen += _enclen;

			_enclen = ((Asn1Type)iPublicAgentPresence).Encode(buffer, true);
			totalEncodedLen += _enclen;

			_enclen = ((Asn1Type)u8sGroupID).Encode(buffer, true);
			totalEncodedLen += _enclen;

			_enclen = ((Asn1Type)u8sAgentURI).Encode(buffer, true);
			totalEncodedLen += _enclen;

			if (explicitTagging) {
				// The length is known only after the contents are written, so the SEQUENCE header
				// comes last in the buffer but first on the wire.
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;

		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sAgentURI != null) ((Asn1Type)u8sAgentURI).Print(_out, "u8sAgentURI", _level+1);
			if (u8sGroupID != null) ((Asn1Type)u8sGroupID).Print(_out, "u8sGroupID", _level+1);
			if (iPublicAgentPresence != null) ((Asn1Type)iPublicAgentPresence).Print(_out, "iPublicAgentPresence", _level+1);
			if (iCumulatedAgentPoints != null) ((Asn1Type)iCumulatedAgentPoints).Print(_out, "iCumulatedAgentPoints", _level+1);
			if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level+1);

			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}
}
