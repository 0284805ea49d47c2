/*
 * Represents a BER SEQUENCE with one required INTEGER, iPoints, followed by any unknown extension
 * elements collected in extElem1. Decode checks the SEQUENCE header, resets the fields through
 * Init, reads the INTEGER and then gathers the leftovers; Encode writes the extensions, the
 * INTEGER and finally the header, back to front. Print writes a brace-delimited dump of the fields
 * that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public	class AsnRankingRankSessionAgentArgument : Asn1Type {
	    public Asn1Integer iPoints;
	    public Asn1OpenExt extElem1;

	    public AsnRankingRankSessionAgentArgument()
		{
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public AsnRankingRankSessionAgentArgument (Asn1Integer iPoints_)
		{
			iPoints = iPoints_;
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public AsnRankingRankSessionAgentArgument (long iPoints_)
		{
			iPoints = new Asn1Integer(iPoints_);
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}

		public void Init ()
		{
			iPoints = null;
			extElem1 = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len;

			len = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			// Resetting first keeps an old extElem1 from surviving into a decoded message that has
			// no extensions.
			Init ();

			Asn1BerDecodeContext seqCtxt = new Asn1BerDecodeContext(buffer, len);

			IntHolder lenHolder = new IntHolder();

			// If the leading INTEGER (tag 0,0,2) is missing, the required member is absent and
			// decoding throws Asn1MissingRequiredException.
			if (seqCtxt.MatchElemTag(0, 0, 2 /* id */, lenHolder, false)) {
				iPoints = new Asn1Integer();
				((Asn1Type)iPoints).Decode (buffer, true, lenHolder.mValue);
			}
			else throw (new Asn1MissingRequiredException (buffer));

			if (!seqCtxt.Expired()) {
				Asn1Tag lookahead = buffer.PeekTag();
				// A second INTEGER after iPoints counts as a root member out of order; any other
				// tag starts the extension list, which is read until the sequence length is used
				// up.
				if (lookahead.Equals (0, 0, 2)) {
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

			// An indefinite-length encoding ends with an end-of-contents marker, which must be
			// consumed so that the next read starts after this value.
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

			// iPoints has to be set before Encode, since it is written unconditionally.
			_enclen = ((Asn1Type)iPoints).Encode(buffer, true);
			totalEncodedLen += _enclen;

			if (explicitTagging) {
				// The header is added after the contents because its length is only known then;
				// the count returned includes it only for explicit tagging.
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;

		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (iPoints != null) ((Asn1Type)iPoints).Print(_out, "iPoints", _level+1);
			if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level+1);

			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}
}
