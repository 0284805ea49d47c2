/*
 * Represents a BER SEQUENCE that holds one required INTEGER, iResult, followed by any unknown
 * extension elements, which are kept in extElem1. Decode reads the SEQUENCE header, clears the
 * fields through Init, reads the INTEGER and then gathers whatever is left. Encode writes the
 * parts in reverse order: extensions first, then the INTEGER, then the SEQUENCE header, so the
 * encode buffer is filled from the back. Print writes an indented, brace-delimited text dump of
 * the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public	class AsnPublicUserSetContactDataResult : Asn1Type {
	    public Asn1Integer iResult;
	    public Asn1OpenExt extElem1;

	    public AsnPublicUserSetContactDataResult()
		{
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnPublicUserSetContactDataResult (Asn1Integer iResult_)
		{
			iResult = iResult_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnPublicUserSetContactDataResult (long iResult_)
		{
			iResult = new Asn1Integer(iResult_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init ()
		{
			iResult = null;
			extElem1 = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len;

			len = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			// Clearing first means a reused instance cannot keep an extElem1 from an earlier
			// message when the current one has no extensions.
			Init ();

			Asn1BerDecodeContext seqCtxt = new Asn1BerDecodeContext(buffer, len);

			IntHolder lenHolder = new IntHolder();

			// Tag (0,0,2) is the universal primitive INTEGER; if it is absent, the only required
			// member is missing and decoding fails.
			if (seqCtxt.MatchElemTag(0, 0, 2 /* id */, lenHolder, false)) {
				iResult = new Asn1Integer();
				((Asn1Type)iResult).Decode (buffer, true, lenHolder.mValue);
			}
			else throw (new Asn1MissingRequiredException (buffer));

			if (!seqCtxt.Expired()) {
				Asn1Tag lookahead = buffer.PeekTag();
				// Any element after the root INTEGER is kept as an extension, unless it carries
				// the INTEGER tag again, which is treated as a root member out of order.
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

			// An indefinite-length SEQUENCE ends with an end-of-contents marker, which has to be
			// consumed here so the buffer is positioned after this value.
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

			// iResult must be set before Encode is called, because it is encoded unconditionally.
			_enclen = ((Asn1Type)iResult).Encode(buffer, true);
			totalEncodedLen += _enclen;

			if (explicitTagging) {
				// The header is written after the contents because only then is the length known;
				// the returned count includes the header only when explicitTagging is true.
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;

		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null) ((Asn1Type)iResult).Print(_out, "iResult", _level+1);
			if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level+1);

			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}
}
