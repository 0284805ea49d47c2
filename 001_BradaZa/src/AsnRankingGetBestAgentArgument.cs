/*
 * Represents a BER SEQUENCE with a required list of UTF8 strings, two optional UTF8 strings under
 * context tags [0] and [1], and unknown trailing extensions in extElem1. Decode reads these in
 * that order, leaves absent optional fields null, and rejects a known tag that shows up after its
 * place. Encode writes the same members back to front, with the optional strings only when they
 * are non-null, and then prepends the SEQUENCE header. Print skips null members.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public	class AsnRankingGetBestAgentArgument : Asn1Type {
	    /// <summary>
	    /// Required member, carried as a universal constructed SEQUENCE (tag 0,32,16) and decoded
	    /// by UTF8StringList.
	    /// </summary>
	    public UTF8StringList u8sGroupIDs;
		/// <summary>
		/// Optional member with context tag [0]; null means the member is absent, both after Decode
		/// and for Encode.
		/// </summary>
		public Asn1UTF8String u8sPreferredAgentURI;
		public Asn1UTF8String u8sPreferredGroupID;
	    public Asn1OpenExt extElem1;

	    public AsnRankingGetBestAgentArgument()
		{
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public AsnRankingGetBestAgentArgument (UTF8StringList u8sGroupIDs_, Asn1UTF8String u8sPreferredAgentURI_, Asn1UTF8String u8sPreferredGroupID_)
		{
			u8sGroupIDs = u8sGroupIDs_;
			u8sPreferredAgentURI = u8sPreferredAgentURI_;
			u8sPreferredGroupID = u8sPreferredGroupID_;
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		/// <summary>
		/// Leaves both optional strings null, so Encode omits them from the output.
		/// </summary>
		public AsnRankingGetBestAgentArgument (UTF8StringList u8sGroupIDs_)
		{
			u8sGroupIDs = u8sGroupIDs_;

			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		/// <summary>
		/// Both optional fields are always wrapped here, so both are non-null and will be encoded.
		/// </summary>
		public AsnRankingGetBestAgentArgument (UTF8StringList u8sGroupIDs_, String u8sPreferredAgentURI_, String u8sPreferredGroupID_)
		{
			u8sGroupIDs = u8sGroupIDs_;
			u8sPreferredAgentURI = new Asn1UTF8String(u8sPreferredAgentURI_);
			u8sPreferredGroupID = new Asn1UTF8String(u8sPreferredGroupID_);

			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public void Init ()
		{
			u8sGroupIDs = null;
			u8sPreferredAgentURI = null;
			u8sPreferredGroupID = null;
			extElem1 = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len;

			len = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			Init ();

			Asn1BerDecodeContext seqCtxt = new Asn1BerDecodeContext(buffer, len);

			IntHolder lenHolder = new IntHolder();

			// The group list is required, so a missing SEQUENCE tag stops decoding with
			// Asn1MissingRequiredException.
			if (seqCtxt.MatchElemTag(0, 32, 16 /* id */, lenHolder, false)) {
				u8sGroupIDs = new UTF8StringList();
				u8sGroupIDs.Decode (buffer, true, lenHolder.mValue);
			}
			else throw (new Asn1MissingRequiredException (buffer));

			// The true flag and Decode(buffer, false, …) mean the context tag [0] replaces the
			// UTF8String tag, so only the string contents are read, using the length in lenHolder;
			// when [0] is absent the field stays null from Init.
			if (seqCtxt.MatchElemTag(128, 0, 0 /* id */, lenHolder, true)) {
				u8sPreferredAgentURI = new Asn1UTF8String();
				((Asn1Type)u8sPreferredAgentURI).Decode (buffer, false, lenHolder.mValue);
			}

			if (seqCtxt.MatchElemTag(128, 0, 1 /* id */, lenHolder, true)) {
				u8sPreferredGroupID = new Asn1UTF8String();
				((Asn1Type)u8sPreferredGroupID).Decode (buffer, false, lenHolder.mValue);
			}

			if (!seqCtxt.Expired()) {
				Asn1Tag lookahead = buffer.PeekTag();
				// Example: if another [0] follows the [1] member, a root tag is out of order and
				// an exception is thrown, whereas an unrecognised tag such as [5] starts the
				// extension list.
				if (lookahead.Equals (0, 32, 16) || lookahead.Equals (128, 0, 0) || lookahead.Equals (128, 0, 1)) {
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

			// The optional members are written [1] first and [0] second because the buffer grows
			// backward, which leaves [0] before [1] in the output; each value is encoded untagged
			// and then prefixed with its context tag and length, matching the implicit decode.
			if (u8sPreferredGroupID != null) {
				_enclen = ((Asn1Type)u8sPreferredGroupID).Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength((short)128 /* tagClass */, (short)0 /* pduNum */, 1 /* id */, _enclen);
			}

			if (u8sPreferredAgentURI != null) {
				_enclen = ((Asn1Type)u8sPreferredAgentURI).Encode(buffer, false);
				totalEncodedLen += _enclen;
				totalEncodedLen += buffer.EncodeTagAndLength((short)128 /* tagClass */, (short)0 /* pduNum */, 0 /* id */, _enclen);
			}

			// u8sGroupIDs must be non-null, because it is encoded unconditionally with its own
			// SEQUENCE header.
			_enclen = u8sGroupIDs.Encode(buffer, true);
			totalEncodedLen += _enclen;

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;

		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sGroupIDs != null) u8sGroupIDs.Print(_out, "u8sGroupIDs", _level+1);
			if (u8sPreferredAgentURI != null) ((Asn1Type)u8sPreferredAgentURI).Print(_out, "u8sPreferredAgentURI", _level+1);
			if (u8sPreferredGroupID != null) ((Asn1Type)u8sPreferredGroupID).Print(_out, "u8sPreferredGroupID", _level+1);
			if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level+1);

			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}
}
